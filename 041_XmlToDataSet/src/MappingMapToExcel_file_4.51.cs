/*
 * Supplies the lazily evaluated child sequences that Altova.Functions.Core.CreateElement consumes
 * to build output elements. Each class stores the values given to its constructor. GetEnumerator
 * returns a new Enumerator that reads those values through its closure field. MoveNext is a state
 * machine: each state sets Current, raises Position and names the next state, and state 0 means
 * finished. seq565_seq_ and seq577_join yield whole elements, each built from one of the smaller
 * sequence classes, and most of those smaller classes yield two nodes followed by one fixed
 * string.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{

		private partial class seq565_seq_ : IEnumerable
		{

			/// <summary>
			/// Walks the closure of seq565_seq_ and yields 13 items:
			/// closure.var1_create_element_qname, three elements,
			/// closure.var7_create_element_qname, then eight more elements. Every element gets the
			/// same name, closure.var2_create_qname, and the same first child node,
			/// closure.var3_create_attribute_qname. Only the second node and the fixed string
			/// differ, and both come from the seq566_seq_ to seq576_seq_ class used in that state.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest successful MoveNext. It is not cleared
				/// when the sequence ends, so after MoveNext returns false it still holds the
				/// thirteenth item.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so it reads 1 after the first item and 13 after
				/// the last.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Names the state to run next. It starts at 1, and 0 means the sequence is
				/// exhausted.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Points to the seq565_seq_ instance whose fields feed every state.
				/// </summary>
				private MappingMapToExcel_file_4.seq565_seq_ closure;

				/// <summary>
				/// Keeps only the reference, so the closure's values are read when each state runs,
				/// not when the enumerator is made.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq565_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than back to 1, so a later MoveNext returns false at
				/// once. Iterating again needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Gives the one-based index of Current as counted by MoveNext, and 0 before the
				/// first call or after Reset.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Runs the pending state, stores its item in current, records the state to run
				/// next and returns true. Once state is 0 the loop is skipped and false is
				/// returned. Each element is created only when its state is reached, so
				/// CreateElement runs once per call and never for items the caller does not ask
				/// for.
				/// </summary>
				public bool MoveNext()
				{
					// Every case below returns, so each call yields exactly one item or ends.
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// Yields the first item straight from the closure; this enumerator
							// does not build it.
							current = closure.var1_create_element_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							// Builds an element from seq566_seq_, whose children are the shared
							// node var3, the node var4 and the string NameOfEmployer.
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq566_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 4;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq567_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 4:
							this.state = 5;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq568_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 5:
							this.state = 6;
							// Passes a closure value through unchanged as the fifth item, between
							// the three elements before it and the eight after it.
							current = closure.var7_create_element_qname;
							this.pos = pos+1;
							return true;
						case 6:
							this.state = 7;
							// From here to state 13, each state pairs var3 with the next of var8
							// to var15 and with its own sequence class. For example, state 6 uses
							// var8 with seq569_seq_, whose string is StateCode, and state 13 uses
							// var15 with seq576_seq_.
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq569_seq_(closure.var3_create_attribute_qname, closure.var8_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 7:
							this.state = 8;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq570_seq_(closure.var3_create_attribute_qname, closure.var9_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 8:
							this.state = 9;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq571_seq_(closure.var3_create_attribute_qname, closure.var10_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 9:
							this.state = 10;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq572_seq_(closure.var3_create_attribute_qname, closure.var11_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 10:
							this.state = 11;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq573_seq_(closure.var3_create_attribute_qname, closure.var12_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 11:
							this.state = 12;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq574_seq_(closure.var3_create_attribute_qname, closure.var13_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 12:
							this.state = 13;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq575_seq_(closure.var3_create_attribute_qname, closure.var14_create_attribute_qname));
							this.pos = pos+1;
							return true;
						case 13:
							// Sets state to 0 before returning, so this item is still delivered
							// and the following MoveNext returns false.
							this.state = 0;
							current = Functions.Core.CreateElement(closure.var2_create_qname, new seq576_seq_(closure.var3_create_attribute_qname, closure.var15_create_attribute_qname));
							this.pos = pos+1;
							return true;
						}
					}
					// Reached only when state is already 0, either after the thirteenth item or
					// after Reset.
					return false;
				}

				#region IDisposable Members

				/// <summary>
				/// The enumerator owns nothing but a reference to its closure, so disposal has no
				/// effect and skipping it loses nothing.
				/// </summary>
				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}

		}

		/// <summary>
		/// Child sequence for the element that seq565_seq_ yields in state 2. It yields exactly
		/// three items in a fixed order: the node passed first, the node passed second, then the
		/// string NameOfEmployer.
		/// </summary>
		private class seq566_seq_ : IEnumerable
		{
			/// <summary>
			/// First child, filled from seq565_seq_'s var3_create_attribute_qname, which every
			/// sibling class also receives.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second child, the node that differs per element; here it is seq565_seq_'s
			/// var4_create_attribute_qname.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both references as given, with no checks, so a null argument only shows up as
			/// a null Current when the enumerator reaches it.
			/// </summary>
			public seq566_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator starting at state 1. This is the only
			/// way to iterate again after Reset.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Three-state machine: state 1 yields the first node, state 2 the second, and state 3
			/// the string, after which it ends.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq566_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq566_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence rather than rewinding it, as in the other enumerators here.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Uses the same step scheme as seq565_seq_'s enumerator, so Position reads 3 once
				/// the string has been yielded.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							// Fixed text placed after the two nodes. It is the only item in this
							// class that does not come from the constructor.
							current = "NameOfEmployer";
							this.pos = pos+1;
							return true;
						}
					}
					// Returned from the fourth call onward, or at once after Reset.
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Same shape as seq566_seq_, used by seq565_seq_ in state 3 with var5 as the second node.
		/// Its fixed string is PANofEmployer.
		/// </summary>
		private class seq567_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The first argument is the shared var3 node and the second is seq565_seq_'s var5.
			/// </summary>
			public seq567_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq567_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq567_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							// This is the same local name that seq577_join looks for among the
							// child elements of its source node before yielding its second
							// element.
							current = "PANofEmployer";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in state 4, the last element before the pass-through var7 item. Its
		/// second node comes from var6 and its trailing string is AddrDetail.
		/// </summary>
		private class seq568_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq568_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq568_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq568_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							// Yielded on the third call. state is set to 0 first, so the fourth
							// call returns false.
							current = "AddrDetail";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in state 6, the first element after the pass-through var7 item. Its
		/// second node comes from var8 and its string is StateCode.
		/// </summary>
		private class seq569_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// As in the sibling classes, the first argument is always the shared var3 node; only
			/// the second one changes from class to class.
			/// </summary>
			public seq569_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq569_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq569_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							current = "StateCode";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in state 7 with var9 as the second node, followed by the string
		/// PinCode.
		/// </summary>
		private class seq570_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq570_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq570_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq570_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							current = "PinCode";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in state 8 with var10 as the second node, followed by the string
		/// Salary.
		/// </summary>
		private class seq571_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq571_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq571_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq571_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							current = "Salary";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in state 9 with var11 as the second node, followed by the string
		/// AllowancesExemptUSection10.
		/// </summary>
		private class seq572_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq572_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq572_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq572_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							current = "AllowancesExemptUSection10";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in state 10 with var12 as the second node, followed by the string
		/// AllowancesNotExempt.
		/// </summary>
		private class seq573_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq573_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq573_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq573_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							current = "AllowancesNotExempt";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in state 11 with var13 as the second node, followed by the string
		/// ValueOfPerquisites.
		/// </summary>
		private class seq574_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq574_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq574_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq574_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							current = "ValueOfPerquisites";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in state 12 with var14 as the second node, followed by the string
		/// ProfitsinLieuOfSalary.
		/// </summary>
		private class seq575_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq575_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq575_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq575_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							current = "ProfitsinLieuOfSalary";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Used by seq565_seq_ in its final state 13 with var15 as the second node, followed by the
		/// string IncomeFromSalary.
		/// </summary>
		private class seq576_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq576_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq576_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq576_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos = pos+1;
							return true;
						case 3:
							this.state = 0;
							// As in every sibling class, this third item ends the sequence,
							// because state is already 0 when it is returned.
							current = "IncomeFromSalary";
							this.pos = pos+1;
							return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields the elements built for one source node, var4_current. It yields twelve elements,
		/// all named var1_create_qname, each filled by its own class from seq578_seq_ to
		/// seq589_seq_. Every one of those classes also receives var4_current. Only eleven are
		/// yielded when that node has no PANofEmployer child.
		/// </summary>
		private class seq577_join : IEnumerable
		{
			/// <summary>
			/// Element name shared by every element this sequence creates.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Shared second argument for the first six child sequences, seq578_seq_ to
			/// seq583_seq_; var11 plays that role for the last six.
			/// </summary>
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node handed unchanged to every child sequence and tested in state 2.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;

			/// <summary>
			/// Stores all sixteen arguments as given. The first is a QName and the rest are nodes.
			/// </summary>
			public seq577_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname)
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
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Runs states 1, 2 and 5 to 14. There are no states 3 or 4, and state 2 either yields
			/// or falls through to state 5.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_4.seq577_join closure;

				public Enumerator(MappingMapToExcel_file_4.seq577_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence instead of restarting it, like every enumerator here.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each pass of the loop runs one state. A state that yields returns true, while
				/// state 2 may break out of the switch; in that case the while loop runs state 5
				/// within the same call, so the caller never sees a gap.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state!=0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// First element, built from var2, the shared var3 and the source node.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq578_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 2:
							this.state = 5;
							// Looks for child elements of var4_current named PANofEmployer in the
							// namespace given here, and skips this element when there are none.
							// For example, for a source node without that child, the second call
							// returns the seq580_seq_ element, and Position ends at 11 instead of
							// 12.
							if (!(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PANofEmployer", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current))))
							{
								// The break leaves only the switch, not the loop, so control goes
								// straight on to case 5 with no item yielded.
								this.state = 5;
								break;
							}
							// Built only when the child exists, from var5, the shared var3 and the
							// source node.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq579_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 5:
							this.state = 6;
							// Reached either after the conditional element or directly from state
							// 2, so this element is always yielded. It uses var6.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq580_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 6:
							this.state = 7;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq581_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 7:
							this.state = 8;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq582_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 8:
							this.state = 9;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq583_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 9:
							this.state = 10;
							// From here the shared second argument switches from var3 to var11,
							// used by this and the remaining five elements with var12 to var16.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq584_seq_(closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 10:
							this.state = 11;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq585_seq_(closure.var12_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 11:
							this.state = 12;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq586_seq_(closure.var13_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 12:
							this.state = 13;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq587_seq_(closure.var14_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 13:
							this.state = 14;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq588_seq_(closure.var15_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						case 14:
							// Last element. state is set to 0 first, so the next call returns
							// false.
							this.state = 0;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq589_seq_(closure.var16_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
							this.pos = pos+1;
							return true;
						}
					}
					// Reached only once state is 0, after the final element or a Reset.
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					// nothing to do
				}

				#endregion
			}
		}

		private partial class seq578_seq_ : IEnumerable
		{
			/// <summary>
			/// Receives seq577_join's var2_create_attribute_qname for the first element that join
			/// yields.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the shared node, seq577_join's var3_create_attribute_qname.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Receives the source node that seq577_join tests and passes to every one of its child
			/// sequences.
			/// </summary>
			private IMFNode var3_current;
		}
	}
}
