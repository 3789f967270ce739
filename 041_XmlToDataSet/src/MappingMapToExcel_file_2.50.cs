/*
 * Builds, on demand, the item sequences that Altova.Functions.Core.CreateElement uses as element
 * content inside MappingMapToExcel_file_2. Each nested class pairs an IEnumerable, which keeps its
 * constructor arguments in fields, with an Enumerator whose MoveNext steps through a fixed chain
 * of integer states. Each step stores one item in current, increments pos and returns true, and
 * the chain ends when state is 0. seq528_seq_ yields two captured nodes and eleven created
 * elements, whose contents come from seq529_seq_ through seq539_seq_; each of those yields two
 * attribute nodes and then a fixed text. seq540_join yields up to twelve elements built around
 * var4_current and skips one of them when that node has no PANofEmployer child.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Xml.Xsl;
using System.Web;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.Versioning;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{ 
		private partial class seq528_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IEnumerator Members
				/// <summary>
				/// Runs one state per call. State 1 yields var1_create_element_qname, states 2–4
				/// yield elements named var2_create_qname, state 5 yields
				/// var7_create_element_qname, and states 6–13 yield eight more such elements. Every
				/// created element gets var3_create_attribute_qname plus its own second attribute
				/// node (var4–var6, var8–var15), wrapped in its own sequence class. The thirteenth
				/// call still returns true; the fourteenth returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so each call runs exactly one case; once state is 0 the
					// loop is skipped and the method falls through to return false.
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Yields the captured node itself rather than creating an element,
								// so pos is 1 after the first call.
								current = closure.var1_create_element_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								// A new seq529_seq_ is built for this element alone; its items are
								// produced only when CreateElement enumerates it, not here.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq529_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname)); pos++; return true;
							}
							case 3:
							{
								state = 4;
								// Same element name as the previous step; only the second
								// attribute node (var5) and the content class seq530_seq_ differ.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq530_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname)); pos++; return true;
							}
							case 4:
							{
								state = 5;
								// Third created element; after this call pos is 4.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq531_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname)); pos++; return true;
							}
							case 5:
							{
								state = 6;
								// Second plain node, yielded between the third and fourth created
								// elements; tracing states 1 to 5 gives pos 5 here.
								current = closure.var7_create_element_qname; pos++; return true;
							}
							case 6:
							{
								state = 7;
								// From here to state 13 each step again builds an element named
								// var2_create_qname, with content classes seq532_seq_ to
								// seq539_seq_ in that order.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq532_seq_(closure.var3_create_attribute_qname, closure.var8_create_attribute_qname)); pos++; return true;
							}
							case 7:
							{
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq533_seq_(closure.var3_create_attribute_qname, closure.var9_create_attribute_qname)); pos++; return true;
							}
							case 8:
							{
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq534_seq_(closure.var3_create_attribute_qname, closure.var10_create_attribute_qname)); pos++; return true;
							}
							case 9:
							{
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq535_seq_(closure.var3_create_attribute_qname, closure.var11_create_attribute_qname)); pos++; return true;
							}
							case 10:
							{
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq536_seq_(closure.var3_create_attribute_qname, closure.var12_create_attribute_qname)); pos++; return true;
							}
							case 11:
							{
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq537_seq_(closure.var3_create_attribute_qname, closure.var13_create_attribute_qname)); pos++; return true;
							}
							case 12:
							{
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq538_seq_(closure.var3_create_attribute_qname, closure.var14_create_attribute_qname)); pos++; return true;
							}
							case 13:
							{
								state = 0;
								// State is set to 0 before returning, so this item is still
								// delivered as the last one, with pos at 13; the next call returns
								// false.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq539_seq_(closure.var3_create_attribute_qname, closure.var15_create_attribute_qname)); pos++; return true;
							}
						}
					}
					// Reached when the sequence is finished and also on any call after Reset,
					// because Reset sets state to 0.
					return false;
				}
				#endregion
				#region IDisposable Members
				/// <summary>
				/// Empty because the enumerator holds no resources, only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Content for the first element created by seq528_seq_: the two attribute nodes passed to
		/// the constructor, in that order, then the text NameOfEmployer.
		/// </summary>
		private class seq529_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext and keeps it after the
				/// sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far; 0 before the first call and 3 after the last
				/// successful one.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read for its attribute fields on each step; enumerators
				/// from the same instance share it.
				/// </summary>
				private seq529_seq_ closure;
				/// <summary>
				/// Starts at 1, meaning not yet started; 2 and 3 pick the next item, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq529_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				/// <summary>
				/// Sets state to 0 rather than 1, so a reset enumerator reports no further items;
				/// call GetEnumerator again to read the sequence anew.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three calls return true, yielding the first attribute node, the second attribute
				/// node and then the text; the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Yields the attribute node stored in var1_create_attribute_qname,
								// which seq528 fills with its shared var3 attribute.
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// The fixed text is always the final item, after both attribute
								// nodes.
								current = "NameOfEmployer"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			/// <summary>
			/// Set only in the constructor; the enumerator reads it through closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Argument order fixes yield order: the first argument is yielded first, the second
			/// argument second.
			/// </summary>
			public seq529_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator at state 1 over the same stored nodes, so the
			/// sequence can be read more than once this way.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content for seq528's second created element: the two stored attribute nodes, then the
		/// text PANofEmployer.
		/// </summary>
		private class seq530_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq530_seq_ closure;
				private int state = 1;
				public Enumerator(seq530_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				/// <summary>
				/// As in the other sequences, Reset ends the enumeration instead of restarting it.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields attribute, attribute, text across three calls; the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Fixed text for this element; it is the only line that differs
								// from seq529_seq_.
								current = "PANofEmployer"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Receives seq528's shared var3 attribute first and var5 second.
			/// </summary>
			public seq530_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content for seq528's third created element, ending with the text AddrDetail.
		/// </summary>
		private class seq531_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq531_seq_ closure;
				private int state = 1;
				public Enumerator(seq531_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same three-step chain as the sibling sequences; pos ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Last of the three items; state 0 stops the chain.
								current = "AddrDetail"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Called with var3 and var6 from seq528_seq_.
			/// </summary>
			public seq531_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content for the first element after var7_create_element_qname in seq528: two attribute
		/// nodes, then StateCode.
		/// </summary>
		private class seq532_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq532_seq_ closure;
				private int state = 1;
				public Enumerator(seq532_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Walks states 1, 2 and 3 and stops at 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Fixed text item that follows the two attributes.
								current = "StateCode"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Receives var3 and var8 from seq528_seq_.
			/// </summary>
			public seq532_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content pairing var3 and var9 with the text PinCode.
		/// </summary>
		private class seq533_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq533_seq_ closure;
				private int state = 1;
				public Enumerator(seq533_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three items, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Last item; after it, Position reports 3.
								current = "PinCode"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq533_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content with the text Salary after the two attribute nodes.
		/// </summary>
		private class seq534_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq534_seq_ closure;
				private int state = 1;
				public Enumerator(seq534_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same one-case-per-call chain as the other content sequences.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Text item; state 0 ends the sequence.
								current = "Salary"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores var3 and var10 from seq528_seq_.
			/// </summary>
			public seq534_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content with the text AllowancesExemptUSection10 after the two attribute nodes.
		/// </summary>
		private class seq535_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq535_seq_ closure;
				private int state = 1;
				public Enumerator(seq535_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields two attributes and then the text, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Fixed text, the third and last item.
								current = "AllowancesExemptUSection10"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores var3 and var11 from seq528_seq_.
			/// </summary>
			public seq535_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content with the text AllowancesNotExempt.
		/// </summary>
		private class seq536_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq536_seq_ closure;
				private int state = 1;
				public Enumerator(seq536_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three successful calls, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Text item closing the sequence.
								current = "AllowancesNotExempt"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores var3 and var12 from seq528_seq_.
			/// </summary>
			public seq536_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content with the text ValueOfPerquisites.
		/// </summary>
		private class seq537_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq537_seq_ closure;
				private int state = 1;
				public Enumerator(seq537_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same state chain as the siblings: 1, then 2, then 3, then 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Final text item.
								current = "ValueOfPerquisites"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores var3 and var13 from seq528_seq_.
			/// </summary>
			public seq537_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content with the text ProfitsinLieuOfSalary.
		/// </summary>
		private class seq538_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq538_seq_ closure;
				private int state = 1;
				public Enumerator(seq538_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields attribute, attribute, text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Last item; state 0 afterwards.
								current = "ProfitsinLieuOfSalary"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores var3 and var14 from seq528_seq_.
			/// </summary>
			public seq538_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Content for seq528's last created element, ending with the text IncomeFromSalary.
		/// </summary>
		private class seq539_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq539_seq_ closure;
				private int state = 1;
				public Enumerator(seq539_seq_ closure) { this.closure = closure; }
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three items, then false, as in every sibling sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;
							}
							case 3:
							{
								state = 0;
								// Final text item of the last content sequence.
								current = "IncomeFromSalary"; pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores var3 and var15 from seq528_seq_.
			/// </summary>
			public seq539_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		/// <summary>
		/// Yields elements that are all named var1_create_qname, one per state. Each element's
		/// content is a separate sequence class that also receives var4_current. The second element
		/// appears only when var4_current has a PANofEmployer child.
		/// </summary>
		private class seq540_join : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq540_join closure;
				/// <summary>
				/// Valid values are 1, 2 and 5 through 14, plus 0 for finished; states 3 and 4 are
				/// never assigned.
				/// </summary>
				private int state = 1;
				public Enumerator(seq540_join closure) { this.closure = closure; }
				#region IEnumerator Members
				/// <summary>
				/// Setting state to 0 ends enumeration here too, so Reset does not replay the
				/// elements.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns up to twelve elements: state 1, optionally state 2, then states 5 to 14.
				/// When the PANofEmployer test fails, a single call goes from state 2 to state 5
				/// and yields that element instead, so there are eleven items.
				/// </summary>
				public bool MoveNext()
				{
					// The loop matters here: the continue in state 2 re-enters the switch at state
					// 5 within the same call instead of returning false.
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// First element; its content sequence seq541_seq_ gets var2, var3
								// and the current node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq541_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							}
							case 2:
							{
								// State is set to 5 before the test so that both branches resume
								// at state 5.
								state = 5;
								// Exists over FilterElements checks for child elements of
								// var4_current with that local name and namespace. Example: with
								// no such child, the second call yields the seq543_seq_ element
								// and pos becomes 2 instead of 3.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofEmployer", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current))) { state = 5; continue; }
								// Built only when the child exists; it uses var5 as the first
								// attribute node and keeps var3 as the second.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq542_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							}
							case 5:
							{
								state = 6;
								// Runs on every enumeration, whether or not the state 2 element
								// was yielded.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq543_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							}
							case 6:
							{
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq544_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							}
							case 7:
							{
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq545_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							}
							case 8:
							{
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq546_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							}
							case 9:
							{
								state = 10;
								// From here to state 14 the second argument is var11_create_qname,
								// a QName, instead of the var3 attribute node used above.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq547_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current)); pos++; return true;
							}
							case 10:
							{
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq548_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current)); pos++; return true;
							}
							case 11:
							{
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq549_seq_(closure.var13_create_attribute_qname, closure.var11_create_qname, closure.var4_current)); pos++; return true;
							}
							case 12:
							{
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq550_seq_(closure.var14_create_attribute_qname, closure.var11_create_qname, closure.var4_current)); pos++; return true;
							}
							case 13:
							{
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq551_seq_(closure.var15_create_attribute_qname, closure.var11_create_qname, closure.var4_current)); pos++; return true;
							}
							case 14:
							{
								state = 0;
								// Final element; pos is 12 here, or 11 when the PANofEmployer
								// element was skipped.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq552_seq_(closure.var16_create_attribute_qname, closure.var11_create_qname, closure.var4_current)); pos++; return true;
							}
						}
					}
					return false;
				}
				#endregion
				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			/// <summary>
			/// Name given to every element this sequence yields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Second argument to the first six content sequences (seq541_seq_ to seq546_seq_).
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node passed to every content sequence and tested for a PANofEmployer child in
			/// state 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// QName passed as the second argument to seq547_seq_ through seq552_seq_.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			/// <summary>
			/// Stores all sixteen arguments by position; swapping arguments of the same type
			/// compiles but pairs different attribute nodes with different elements.
			/// </summary>
			public seq540_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
			}
			/// <summary>
			/// Each call starts a new enumeration at state 1; the PANofEmployer test runs again on
			/// each enumeration.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		private partial class seq541_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item from the latest MoveNext of a seq541_seq_ enumerator.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning seq541_seq_, whose three fields supply the items.
				/// </summary>
				private seq541_seq_ closure;
			}
			/// <summary>
			/// Receives seq540_join's var2_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the var3 attribute node that seq540_join shares with its first six content
			/// sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node taken from seq540_join, available to the enumerator through closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Argument order matches the fields: the two attribute nodes, then the current node.
			/// </summary>
			public seq541_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns a new enumerator over this instance's stored nodes on every call.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
	}
}
