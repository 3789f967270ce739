/*
 * Builds parts of an output XML tree lazily for the Altova mapping runtime: each nested class
 * stores its constructor arguments and hands out a fresh Enumerator whose MoveNext is a small
 * state machine that yields one item per call. The yielded nodes, strings and elements become
 * content for Altova.Functions.Core.CreateElement and CreateAttribute. seq1731_filter keeps the
 * ITR3 children that hold a ScheduleFA child. seq1739_join emits a fixed header and then one
 * element per DetailsFinancialInterest found under those inputs. seq1732_seq_ builds six sibling
 * elements, each filled by one of seq1733_seq_ to seq1738_seq_ from the same source node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields a fixed three-item sequence: the two stored nodes in constructor order, then the
		/// string "PeakBalance".
		/// </summary>
		private class seq1730_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first; stored once, so every enumerator of this object yields the same node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1730_seq_(
				 Altova.Mapforce.IMFNode var1_create_attribute_qname,
				 Altova.Mapforce.IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			/// <summary>
			/// Each GetEnumerator call creates a new instance, so separate passes over the sequence
			/// do not share state or position.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; it is an object because one sequence can mix nodes
				/// and plain strings.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so it reads 3 after the last item; Position
				/// returns it.
				/// </summary>
				private int pos;
				private seq1730_seq_ closure;
				/// <summary>
				/// State 1 is the start and 0 means finished; the while loop in MoveNext only runs
				/// while the state is not 0.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1730_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				/// <summary>
				/// Each case sets the next state before returning, so calls go 1 to 2 to 3 to 0.
				/// The fourth and every later call find state 0, skip the loop and return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// Unlike the first two items, the last one is a string, not an
							// IMFNode, so code reading Current must not assume a node type.
							this.current = "PeakBalance";
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
				}
				#endregion
			}

		}

		/// <summary>
		/// Yields each ITR3 child of the first node of the input sequence that has at least one
		/// ScheduleFA child. Nothing is read until the first MoveNext.
		/// </summary>
		private class seq1731_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item is used; it is cast to IMFNode when enumeration starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1731_filter(
				 IEnumerable var1_filter_elements_qname
			) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1731_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR3 children; it is opened in state 1 and released in
				/// state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1731_filter closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				/// <summary>
				/// Works as a loop: a case that breaks instead of returning sends control back
				/// through the while loop. Candidates that fail the filter are skipped within the
				/// same call until one passes or the children run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// Opens the child enumeration by QName (local name plus namespace).
							// The break instead of a return lets the same call go straight into
							// state 2.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							// Staying in state 2 makes the loop test the next ITR3 child after a
							// rejected one. Example: with three ITR3 children where only the
							// second has ScheduleFA, the first call returns the second child, pos
							// becomes 1, and the next call ends.
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Exists is true when the ScheduleFA child sequence has at least one
							// element, so a child with several ScheduleFA elements is still
							// yielded only once.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								this.current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							// Rejected child; the loop comes back to state 2 for the next
							// candidate.
							break;
							case 3:
							state = 0;
							// Once the children run out, the inner enumerator is released and the
							// field nulled before false is returned, so the finished state holds
							// no open enumerator.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Releases the inner enumerator when a consumer stops before the end; nulling the
				/// field marks it as released.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}

		}

		/// <summary>
		/// Yields six elements that all share the QName var1_create_qname and the second attribute
		/// var3 and source node var4. Each element gets a different first attribute and a different
		/// value taken from var4_current.
		/// </summary>
		private class seq1732_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node whose child elements give the text values of all six elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			public seq1732_seq_(
				 Altova.Types.QName var1_create_qname,
				 Altova.Mapforce.IMFNode var2_create_attribute_qname,
				 Altova.Mapforce.IMFNode var3_create_attribute_qname,
				 Altova.Mapforce.IMFNode var4_current,
				 Altova.Mapforce.IMFNode var5_create_attribute_qname,
				 Altova.Mapforce.IMFNode var6_create_attribute_qname,
				 Altova.Mapforce.IMFNode var7_create_attribute_qname,
				 Altova.Mapforce.IMFNode var8_create_attribute_qname,
				 Altova.Mapforce.IMFNode var9_create_attribute_qname
			) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1732_seq_ closure;
				private int state = 1;
				public Enumerator(seq1732_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				/// <summary>
				/// One element per call, in the fixed order seq1733 to seq1738; after six calls pos
				/// is 6 and later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// The content sequence is passed to CreateElement as an object, so its
							// children are taken from a new seq1733_seq_ enumeration and not from
							// any shared state.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1733_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							case 2:
							state = 3;
							// Same pattern as the previous state, with var5 as the leading
							// attribute and the CountryCode value.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1734_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							case 3:
							state = 4;
							// Uses var6 as the leading attribute and takes the Bankname value from
							// the source node.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1735_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							case 4:
							state = 5;
							// Uses var7 as the leading attribute with the AddressOfBank value.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1736_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							case 5:
							state = 6;
							// Uses var8 as the leading attribute with the NameAsInAccount value.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1737_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
							case 6:
							state = 0;
							// Moves straight to state 0 because this is the last of the six
							// elements.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1738_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
				}
				#endregion
			}

		}

		/// <summary>
		/// Content for the first of the six elements: two attribute nodes followed by the text of
		/// the source node's first CountryName child.
		/// </summary>
		private class seq1733_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node; only its CountryName children are read, and only when the third item is
			/// requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1733_seq_(
				 Altova.Mapforce.IMFNode var1_create_attribute_qname,
				 Altova.Mapforce.IMFNode var2_create_attribute_qname,
				 Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1733_seq_ closure;
				private int state = 1;
				public Enumerator(seq1733_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				/// <summary>
				/// Yields the two attributes in order, then the text value. The child lookup is
				/// deferred to the third call, so an enumeration that stops early never touches the
				/// source node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// First takes the earliest matching child in document order, so if
							// there are several CountryName children only the first one's text is
							// used.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
				}
				#endregion
			}

		}

		/// <summary>
		/// Content for the second element: the two attribute nodes, then the text of the source
		/// node's first CountryCode child.
		/// </summary>
		private class seq1734_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1734_seq_(
				 Altova.Mapforce.IMFNode var1_create_attribute_qname,
				 Altova.Mapforce.IMFNode var2_create_attribute_qname,
				 Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1734_seq_ closure;
				private int state = 1;
				public Enumerator(seq1734_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				/// <summary>
				/// Follows the same three-step order as seq1733_seq_; only the child element name
				/// in the last step differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// Looks up the CountryCode child by local name and namespace; a child
							// with the same local name in another namespace does not match.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
				}
				#endregion
			}

		}

		/// <summary>
		/// Content for the third element: the two attribute nodes, then the text of the first
		/// Bankname child.
		/// </summary>
		private class seq1735_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1735_seq_(
				 Altova.Mapforce.IMFNode var1_create_attribute_qname,
				 Altova.Mapforce.IMFNode var2_create_attribute_qname,
				 Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1735_seq_ closure;
				private int state = 1;
				public Enumerator(seq1735_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// The Bankname match depends on exact case because QName comparison
							// compares the local name as given.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Bankname", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
				}
				#endregion
			}

		}

		/// <summary>
		/// Content for the fourth element: the two attribute nodes, then the text of the first
		/// AddressOfBank child.
		/// </summary>
		private class seq1736_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1736_seq_(
				 Altova.Mapforce.IMFNode var1_create_attribute_qname,
				 Altova.Mapforce.IMFNode var2_create_attribute_qname,
				 Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1736_seq_ closure;
				private int state = 1;
				public Enumerator(seq1736_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// The text is passed on as found, with no numeric parsing, unlike the
							// PeakBalanceDuringYear value in seq1738_seq_.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfBank", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
				}
				#endregion
			}

		}

		/// <summary>
		/// Content for the fifth element: the two attribute nodes, then the text of the first
		/// NameAsInAccount child.
		/// </summary>
		private class seq1737_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1737_seq_(
				 Altova.Mapforce.IMFNode var1_create_attribute_qname,
				 Altova.Mapforce.IMFNode var2_create_attribute_qname,
				 Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1737_seq_ closure;
				private int state = 1;
				public Enumerator(seq1737_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// The string value taken from the child node becomes the element's
							// text content.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameAsInAccount", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
				}
				#endregion
			}

		}

		/// <summary>
		/// Content for the sixth element: the two attribute nodes, then the PeakBalanceDuringYear
		/// value rewritten as an integer string.
		/// </summary>
		private class seq1738_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1738_seq_(
				 Altova.Mapforce.IMFNode var1_create_attribute_qname,
				 Altova.Mapforce.IMFNode var2_create_attribute_qname,
				 Altova.Mapforce.IMFNode var3_current
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1738_seq_ closure;
				private int state = 1;
				public Enumerator(seq1738_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// Reads the child's text, parses it as a decimal, converts it to an
							// integer, then to an unsigned long and back to a decimal before
							// formatting. The output therefore carries no fractional part, and the
							// unsigned-long step bounds the values that can pass.
							this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PeakBalanceDuringYear", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				public void Dispose()
				{
				}
				#endregion
			}

		}

		/// <summary>
		/// Yields the whole content of one output element: a marker attribute, a given element, a
		/// header element, and then one element for each DetailsFinancialInterest record. The
		/// records are found under the first ScheduleFA of each node that seq1744_filter yields
		/// from var12.
		/// </summary>
		private class seq1739_join : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// The input node sequence; enumeration stops after the header when it is empty.
			/// </summary>
			private IEnumerable var12_filter_elements_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			public seq1739_join(
				 Altova.Types.QName var1_create_qname,
				 Altova.Mapforce.IMFNode var2_create_element_qname,
				 Altova.Types.QName var3_create_qname,
				 Altova.Mapforce.IMFNode var4_create_element_qname,
				 Altova.Mapforce.IMFNode var5_create_element_qname,
				 Altova.Mapforce.IMFNode var6_create_element_qname,
				 Altova.Types.QName var7_create_qname,
				 Altova.Mapforce.IMFNode var8_create_attribute_qname,
				 Altova.Mapforce.IMFNode var9_create_attribute_qname,
				 Altova.Mapforce.IMFNode var10_create_attribute_qname,
				 Altova.Mapforce.IMFNode var11_create_attribute_qname,
				 IEnumerable var12_filter_elements_qname,
				 Altova.Mapforce.IMFNode var15_create_attribute_qname,
				 Altova.Mapforce.IMFNode var16_create_attribute_qname,
				 Altova.Mapforce.IMFNode var17_create_attribute_qname
			) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}


			#region IEnumerable implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1739_join closure;
				/// <summary>
				/// Outer enumerator over the seq1744_filter results; it is open from state 4 until
				/// state 7.
				/// </summary>
				private System.Collections.IEnumerator var13_filter;
				/// <summary>
				/// Inner enumerator over the DetailsFinancialInterest children of the current outer
				/// node; a new one is opened for each outer node and released in state 9.
				/// </summary>
				private System.Collections.IEnumerator var14_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1739_join closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}

				/// <summary>
				/// States 1 to 3 return one fixed item each. State 4 either stops or opens the
				/// outer loop. States 6, 8 and 9 form a nested loop in which 6 advances the outer
				/// node, 8 yields inner records and 9 closes the inner enumerator. State 7 closes
				/// the outer enumerator and finishes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// An attribute named by var1_create_qname whose value is the boxed
							// string "ForeignFinInterest".
							this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ForeignFinInterest"));
							pos++;
							return true;
							case 2:
							state = 3;
							this.current = closure.var2_create_element_qname;
							pos++;
							return true;
							case 3:
							state = 4;
							// The header element uses var3_create_qname, the same QName as the
							// record elements yielded later, and shares var7 to var11 with them.
							this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1740_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
							case 4:
							state = 6;
							// When var12 has no items the enumeration ends after three items and
							// no filter enumerator is ever created.
							if (!Altova.Functions.Core.Exists(closure.var12_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var13_filter = new seq1744_filter(closure.var12_filter_elements_qname).GetEnumerator();
							break;
							case 6:
							state = 8;
							// When the outer filter runs out, state 7 releases it. Otherwise state
							// 8 starts reading this node's records.
							if (!var13_filter.MoveNext())
							{
								state = 7;
								break;
							}
							// Takes only the first ScheduleFA child of the outer node, so records
							// under any later ScheduleFA siblings are not reached.
							var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsFinancialInterest", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var13_filter.Current))).GetEnumerator();
							break;
							case 7:
							state = 0;
							MFEnumerator.Dispose(var13_filter);
							var13_filter = null;
							return false;
							case 8:
							// Stays in state 8 so that each call yields the next record of the
							// same outer node until its records run out.
							state = 8;
							if (!var14_filter_elements_qname.MoveNext())
							{
								state = 9;
								break;
							}
							// The record node is passed as the fourth argument, and the remaining
							// arguments are captured nodes shared by all records. Example: two
							// outer nodes with 2 and 1 records give 3 record elements after the
							// three fixed items, so pos ends at 6.
							this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1745_join(closure.var7_create_qname, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
							case 9:
							// Returning to state 6 moves on to the next outer node; an outer node
							// with no records yields nothing and only passes through states 6, 8
							// and 9.
							state = 6;
							MFEnumerator.Dispose(var14_filter_elements_qname);
							var14_filter_elements_qname = null;
							break;
						}
					}
					return false;
				}
				#endregion

				#region IDisposable implementation
				/// <summary>
				/// Releases the inner enumerator before the outer one, the reverse of the order in
				/// which they were opened, for consumers that stop partway through.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
				}
				#endregion
			}

		}

		private partial class seq1740_seq_ : IEnumerable
		{
			/// <summary>
			/// First of three element nodes this sequence holds as content for the header element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			/// <summary>
			/// QName that seq1739_join also passes to seq1745_join, so the header and the record
			/// elements share it.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Attribute nodes var5 to var8 are the same var8 to var11 values that seq1739_join
			/// passes to every record element.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			public seq1740_seq_(
				 Altova.Mapforce.IMFNode var1_create_element_qname,
				 Altova.Mapforce.IMFNode var2_create_element_qname,
				 Altova.Mapforce.IMFNode var3_create_element_qname,
				 Altova.Types.QName var4_create_qname,
				 Altova.Mapforce.IMFNode var5_create_attribute_qname,
				 Altova.Mapforce.IMFNode var6_create_attribute_qname,
				 Altova.Mapforce.IMFNode var7_create_attribute_qname,
				 Altova.Mapforce.IMFNode var8_create_attribute_qname
			) {
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}


			#region IEnumerable implementation
			/// <summary>
			/// A new Enumerator starting in state 1 is created on each call, so the header content
			/// can be enumerated more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item, typed as object like the other enumerators.
				/// </summary>
				private object current;
				private int pos;
				private seq1740_seq_ closure;
				/// <summary>
				/// Starts at 1 like every other enumerator here, with 0 meaning finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1740_seq_ closure)
				{
					this.closure = closure;
				}

				#region MFEnumerator methods
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region IEnumerator implementation
				public object Current {
					get { return this.current; }
				}
				#endregion
			}

		}
	}
}
