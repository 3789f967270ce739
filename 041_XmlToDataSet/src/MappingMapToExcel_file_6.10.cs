/*
 * Builds small fixed sequences for the mapping class. Each seqNN_seq_ type stores two IMFNode
 * values from its constructor. When enumerated, it yields the first node, then the second node,
 * then a constant string, and then stops. GetEnumerator returns a new Enumerator that keeps a
 * reference to its sequence and reads the two node fields only as MoveNext reaches them. The
 * Enumerator is a state machine: state starts at 1, and each successful MoveNext sets Current,
 * increments Position and moves to the next state, with 0 meaning finished.
 */
using System.Web;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet 
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq60_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Steps through states 1, 2 and 3. The first call yields
				/// closure.var1_create_attribute_qname, the second yields
				/// var2_create_attribute_qname and the third yields the string "Ayear", each
				/// returning true. From then on state is 0, so the loop is skipped and every later
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case ends in a return, so the loop body runs at most once per call;
					// the condition only separates the finished state from the others.
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos counts items yielded so far, so it reads 1 after the first
								// call and 3 after the last one.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// State drops to 0 before the last item is returned, so the
								// following call ends the sequence while Current still holds
								// "Ayear".
								state = 0;
								current = "Ayear";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields three items: the two constructor nodes, then "Fname". Each enumeration starts
		/// over because GetEnumerator builds a new state machine every time.
		/// </summary>
		private class seq61_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Set only in the constructor and read by the enumerator's first MoveNext, which
			/// yields it as item one.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both nodes are stored as given without a null check, so a null node would come back
			/// as a null Current while MoveNext still returns true.
			/// </summary>
			public seq61_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator in state 1, so two loops over the same sequence
			/// keep separate positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq61_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Typed object because the items are two IMFNode values followed by a string; it
				/// stays null until the first MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq61_seq_ closure;
				/// <summary>
				/// 1 means the next item is the first node, 2 the second node, 3 the literal, and 0
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq61_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Exposes pos, so Position is 1 while the first item is current, not 0.
				/// </summary>
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// For example, three calls return true with Current set to var1, var2 and "Fname",
				/// and the fourth call returns false with pos left at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The last item is a string constant rather than a node, so
								// consumers of Current must handle both types.
								current = "Fname";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Same pattern as the other sequences; the third item here is "MName".
		/// </summary>
		private class seq62_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The enumerator yields the two nodes in the same order they are passed here.
			/// </summary>
			public seq62_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq62_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq62_seq_ closure;
				/// <summary>
				/// Every new Enumerator begins at 1, the first-node state.
				/// </summary>
				private int state = 1;

				public Enumerator(seq62_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// The states advance 1 to 2 to 3 to 0, one per call. Once state reaches 0, this
				/// method returns false on every call without changing pos.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// This runs on the third successful call, when pos becomes 3.
								current = "MName";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields the two constructor nodes and then "LName", three items in all.
		/// </summary>
		private class seq63_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq63_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq63_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the last yielded value even after MoveNext has returned false.
				/// </summary>
				private object current;
				private int pos;
				private seq63_seq_ closure;
				private int state = 1;

				public Enumerator(seq63_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Each call yields at most one item. The while loop only guards the finished state
				/// and never loops a second time, since every case returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Reaching state 3 means both nodes have been yielded; this branch
							// marks the end and yields the constant.
							case 3:
								state = 0;
								current = "LName";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item sequence ending in "Dob"; the first two items are whatever nodes the
		/// constructor received.
		/// </summary>
		private class seq64_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Nothing here copies the nodes, so the sequence yields the same node references it
			/// was given.
			/// </summary>
			public seq64_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq64_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq64_seq_ closure;
				/// <summary>
				/// Drives which item the next MoveNext yields; it only moves forward.
				/// </summary>
				private int state = 1;

				public Enumerator(seq64_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: the first call sets state 2 and yields var1 with pos 1, the second sets
				/// state 3 and yields var2 with pos 2, and the third sets state 0 and yields "Dob"
				/// with pos 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "Dob";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields two nodes, then "DomesticCompFlag".
		/// </summary>
		private class seq65_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq65_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq65_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Back-reference through which MoveNext reaches the two node fields of the owning
				/// sequence.
				/// </summary>
				private seq65_seq_ closure;
				private int state = 1;

				public Enumerator(seq65_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Because state 0 is checked before the switch, any call after the third returns
				/// false at once.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The string is yielded as the final item; no node is produced in
								// this state.
								current = "DomesticCompFlag";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three items: the first node, the second node, then "AreaCode".
		/// </summary>
		private class seq66_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq66_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call keeps nested or repeated loops over this sequence
				// independent.
				return new seq66_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq66_seq_ closure;
				private int state = 1;

				public Enumerator(seq66_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Same three-step walk as the other sequences, ending with "AreaCode" when pos
				/// reaches 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AreaCode";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields the two constructor nodes followed by "AOType".
		/// </summary>
		private class seq67_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq67_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq67_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Incremented once per returned item and never decremented here.
				/// </summary>
				private int pos;
				private seq67_seq_ closure;
				private int state = 1;

				public Enumerator(seq67_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// The first two calls return the stored nodes in constructor order; the third
				/// returns "AOType" and sets the finished state.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AOType";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item sequence whose last element is "Ward".
		/// </summary>
		private class seq68_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq68_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq68_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq68_seq_ closure;
				/// <summary>
				/// The value 1 makes the first MoveNext yield var1_create_attribute_qname.
				/// </summary>
				private int state = 1;

				public Enumerator(seq68_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// For example, after two calls Current is var2_create_attribute_qname and Position
				/// is 2; one more call gives "Ward" and Position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "Ward";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields the two nodes and then "RangeCode".
		/// </summary>
		private class seq69_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq69_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq69_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Lets MoveNext read the node fields lazily, at the moment each item is yielded.
				/// </summary>
				private seq69_seq_ closure;
				private int state = 1;

				public Enumerator(seq69_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Returns true exactly three times per enumerator, then false from the fourth call
				/// onward.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "RangeCode";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Same shape as its neighbours, with "AONo" as the third item.
		/// </summary>
		private class seq70_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq70_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq70_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq70_seq_ closure;
				/// <summary>
				/// Advances 1, 2, 3, then 0; no case moves it backwards.
				/// </summary>
				private int state = 1;

				public Enumerator(seq70_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Each case records the next state before returning, so the following call resumes
				/// at the right item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AONo";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields the first node, the second node, then "Status".
		/// </summary>
		private class seq71_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq71_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq71_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// After the end it stays at 3, the total number of items this sequence yields.
				/// </summary>
				private int pos;
				private seq71_seq_ closure;
				private int state = 1;

				public Enumerator(seq71_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Items come out in the fixed order var1, var2, "Status"; there is no branch on
				/// node content.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "Status";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item sequence ending with "AsseseeRepFlg".
		/// </summary>
		private class seq72_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq72_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq72_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Null before the first MoveNext; afterwards it holds either an IMFNode or the
				/// string.
				/// </summary>
				private object current;
				private int pos;
				private seq72_seq_ closure;
				private int state = 1;

				public Enumerator(seq72_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// The three calls map to states 1, 2 and 3; the finished state 0 skips the switch
				/// entirely.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AsseseeRepFlg";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields two nodes followed by "RepName".
		/// </summary>
		private class seq73_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq73_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this lets the new enumerator read the stored nodes.
				return new seq73_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq73_seq_ closure;
				private int state = 1;

				public Enumerator(seq73_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Walks the two stored nodes and then the literal "RepName", one per call,
				/// returning false after the third.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "RepName";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields the two nodes, then "RepAddress".
		/// </summary>
		private class seq74_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq74_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq74_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq74_seq_ closure;
				/// <summary>
				/// Starting at 1 rather than 0 is what makes the first MoveNext return true.
				/// </summary>
				private int state = 1;

				public Enumerator(seq74_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Like the other enumerators here, pos increases only alongside a true result, so
				/// Position always equals the number of items returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "RepAddress";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three items ending with "RepPAN".
		/// </summary>
		private class seq75_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq75_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq75_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq75_seq_ closure;
				/// <summary>
				/// Values in use are 1, 2, 3 and 0; 0 marks the end.
				/// </summary>
				private int state = 1;

				public Enumerator(seq75_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// First call: var1, pos 1. Second call: var2, pos 2. Third call: "RepPAN", pos 3,
				/// state 0. Fourth call: false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "RepPAN";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields two nodes and then "AssesseeVerName".
		/// </summary>
		private class seq76_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq76_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq76_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The item most recently returned; callers read it only after MoveNext returns
				/// true.
				/// </summary>
				private object current;
				private int pos;
				private seq76_seq_ closure;
				private int state = 1;

				public Enumerator(seq76_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// The same three-state walk, ending with "AssesseeVerName".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AssesseeVerName";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item sequence whose last element is "FatherName".
		/// </summary>
		private class seq77_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq77_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq77_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq77_seq_ closure;
				/// <summary>
				/// Holds the next item to yield; state 0 ends the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq77_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Each successful call yields one item and advances the state, and the third call
				/// yields "FatherName".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "FatherName";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields the two constructor nodes and then "AssesseeVerPAN".
		/// </summary>
		private class seq78_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq78_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq78_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq78_seq_ closure;
				/// <summary>
				/// Begins at the first-node state, so iteration always starts with
				/// var1_create_attribute_qname.
				/// </summary>
				private int state = 1;

				public Enumerator(seq78_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Returns true for var1, var2 and "AssesseeVerPAN" in that order, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AssesseeVerPAN";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

		}

		private partial class seq79_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first of the two nodes this sequence holds for its enumerator; it is set once in
			/// the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes as given, with no null check and no copying.
			/// </summary>
			public seq79_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call creates a new seq79_seq_.Enumerator bound to this instance, so separate
			/// enumerations don't share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq79_seq_.Enumerator(this);
			}
		}

	}

}
