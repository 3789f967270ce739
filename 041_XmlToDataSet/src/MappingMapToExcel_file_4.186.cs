/*
 * Defines a batch of small nested sequence classes inside the mapping class, each an IEnumerable
 * that replays a fixed three-item list. For seq2077_seq_ through seq2094_seq_, the constructor
 * stores two IMFNode values. GetEnumerator passes the sequence object to a new Enumerator as its
 * closure. That Enumerator's MoveNext walks a small state machine that yields the first node, then
 * the second node, then a string literal fixed for each class. The items come out typed as object,
 * so a consumer receives two nodes followed by a string and must tell them apart by type. MoveNext
 * must be called before Current is read, and the nodes are read from the closure at the step that
 * yields them.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using Altova;
	using Altova.Mapforce;
	using System.Data.OleDb;

	/**
	* <summary>
	* MapForce mapping application logic.
	* </summary>
	*/
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2076_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// After the last item this keeps returning "Advertisement", because reaching state
				/// 0 never reassigns current.
				/// </summary>
				public object Current { get { return current; } }

				/// <summary>
				/// Advances one item per call and returns true when an item was produced. The order
				/// is fixed: first node, second node, then "Advertisement". A fourth call finds
				/// state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					// For states 1 to 3, the matching case returns during the first pass, so the
					// body runs once per call. The condition's job is to send state 0 straight to
					// the false result.
					while (state != 0) {
						switch (state) {



							// State moves to 2 before the return so the next call yields the
							// second node. pos becomes 1 and counts the items handed out so far.
							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							// The second node is read from the closure now, at yield time, and
							// state is pointed at the literal step.
							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							// State is set to 0 before returning true, so this call still delivers
							// "Advertisement" while the next call ends the sequence. pos is now 3.
							case 3:
							state = 0;
							current = "Advertisement";
							++pos;
							return true;



						}
					}
					// Reached once the three items are used up. Current is not cleared, so it
					// still reads "Advertisement".
					return false;
				}

				/// <summary>
				/// Does no work: state, pos and current are left as they are.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}





		/// <summary>
		/// A three-item sequence ending with the literal "CommissionExpdr". Its code matches
		/// seq2078_seq_ and the later numbered sequences except for that literal.
		/// </summary>
		private class seq2077_seq_ : IEnumerable
		{
			/// <summary>
			/// Only the constructor assigns these two nodes, and the enumerator only reads them, so
			/// every pass yields the same pair in the same order.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the arguments as given without checks. A null node is accepted and is later
			/// yielded as a null item, with MoveNext still returning true.
			/// </summary>
			public seq2077_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call builds a fresh Enumerator starting at state 1. Several passes can
			/// therefore run at once without sharing position; they share only this object's two
			/// node fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// The instance is returned as an IEnumerator, so IMFEnumerator must extend that
			/// interface. Position additionally reports how many items have been handed out.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The owning sequence, consulted at the first two steps to fetch its node fields.
				/// </summary>
				seq2077_seq_ closure;
				/// <summary>
				/// Starts null, so Current reads null before the first MoveNext. Afterwards it
				/// holds either an IMFNode or the literal string.
				/// </summary>
				object current;
				/// <summary>
				/// Item counter: 0 before the first MoveNext, 1 and 2 after the nodes, and 3 once
				/// the literal has been returned.
				/// </summary>
				int pos = 0;

				/// <summary>
				/// States 1 and 2 yield the two nodes, 3 yields the literal, and 0 means finished.
				/// A fresh enumerator starts at 1.
				/// </summary>
				int state = 1;

				public Enumerator(seq2077_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so later MoveNext calls return false without
				/// yielding anything, and Position reads 0. Walking the items again takes another
				/// GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Trace for a fresh enumerator: call 1 gives var1 with Position 1, and call 2
				/// gives var2 with Position 2. Call 3 gives "CommissionExpdr" with Position 3 and
				/// leaves state 0. Call 4 returns false, and Current stays "CommissionExpdr".
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "CommissionExpdr";
							++pos;
							return true;



						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release: the enumerator owns only a reference to its sequence, the
				/// current item and two int counters.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}





		/// <summary>
		/// Yields its first node, its second node, then "HotelBoardLodge". The two nodes are shared
		/// by every enumerator this sequence hands out.
		/// </summary>
		private class seq2078_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2078_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2078_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2078_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Parks the enumerator in the finished state, so further MoveNext calls return
					// false until a new enumerator is taken.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "HotelBoardLodge";
							++pos;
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
		/// The same three-step sequence with "TravelExp" as the final item. Position reaches 3 when
		/// that item is produced.
		/// </summary>
		private class seq2079_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2079_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2079_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2079_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							// Setting state to 0 here, ahead of the return, makes the following
							// call the one that reports the end.
							state = 0;
							current = "TravelExp";
							++pos;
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
		/// The two given nodes followed by "ConveyanceExp". The constructor does no validation of
		/// either node.
		/// </summary>
		private class seq2080_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2080_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2080_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2080_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each true result increments pos exactly once, so Position always equals the
				/// number of items returned so far.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "ConveyanceExp";
							++pos;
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
		/// Ends with "TelephoneExp". Enumerating it twice needs two GetEnumerator calls, and each
		/// one starts again from the first node.
		/// </summary>
		private class seq2081_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2081_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2081_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2081_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							// Advancing state before returning lets the next call resume at the
							// second node without any other bookkeeping.
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "TelephoneExp";
							++pos;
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
		/// Two nodes then "GuestHouseExp". Current is typed object because the items mix IMFNode
		/// and string.
		/// </summary>
		private class seq2082_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2082_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2082_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2082_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "GuestHouseExp";
							++pos;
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
		/// Yields the stored nodes in constructor order, first argument first, then "ClubExp".
		/// </summary>
		private class seq2083_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2083_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2083_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2083_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "ClubExp";
							++pos;
							return true;



						}
					}
					// Returned on every call after the third, since nothing moves state away from
					// 0 again.
					return false;
				}
				
				public void Dispose()
				{
					
				}
			}
		}





		/// <summary>
		/// The final item is "FestivalCelebExp". A fresh Enumerator yields exactly three items
		/// before MoveNext starts returning false.
		/// </summary>
		private class seq2084_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2084_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2084_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2084_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "FestivalCelebExp";
							++pos;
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
		/// Node, node, then "Scholarship". The enumerator reaches the nodes through its closure
		/// reference at yield time.
		/// </summary>
		private class seq2085_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2085_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2085_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2085_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							// Moves to state 3 so the literal comes next; pos goes from 1 to 2 on
							// this step.
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "Scholarship";
							++pos;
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
		/// A three-item sequence closing with "Gift" after its two stored nodes.
		/// </summary>
		private class seq2086_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2086_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2086_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2086_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset leaves current untouched, so Current still returns the last item yielded
				/// before the call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "Gift";
							++pos;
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
		/// Closes with "Donation" after the two nodes passed to the constructor.
		/// </summary>
		private class seq2087_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2087_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2087_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2087_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "Donation";
							++pos;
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
		/// Closes with "RatesTaxesPays" after its two stored nodes.
		/// </summary>
		private class seq2088_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2088_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2088_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2088_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Returns true for the first three calls and false from then on, with no way back
				/// to state 1 from inside this enumerator.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "RatesTaxesPays";
							++pos;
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
		/// Two stored nodes followed by "AuditFee".
		/// </summary>
		private class seq2089_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2089_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2089_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2089_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "AuditFee";
							++pos;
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
		/// Two stored nodes followed by "OtherExpenses".
		/// </summary>
		private class seq2090_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2090_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2090_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2090_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reads from 0 to 3. pos is incremented before each true return, so after a
				/// successful MoveNext it already counts the item now in Current.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "OtherExpenses";
							++pos;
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
		/// Two stored nodes followed by "BadDebt".
		/// </summary>
		private class seq2091_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2091_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2091_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2091_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "BadDebt";
							++pos;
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
		/// Two stored nodes followed by "ProvForBadDoubtDebt".
		/// </summary>
		private class seq2092_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2092_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2092_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2092_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "ProvForBadDoubtDebt";
							++pos;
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
		/// Two stored nodes followed by "OthProvisionsExpdr".
		/// </summary>
		private class seq2093_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2093_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2093_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2093_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "OthProvisionsExpdr";
							++pos;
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
		/// Two stored nodes followed by the literal "PBIDTA", used as written.
		/// </summary>
		private class seq2094_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2094_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				seq2094_seq_ closure;
				object current;
				int pos = 0;

				int state = 1;

				public Enumerator(seq2094_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {



							case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;



							case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							++pos;
							return true;



							case 3:
							state = 0;
							current = "PBIDTA";
							++pos;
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





		private partial class seq2095_seq_ : IEnumerable
		{
			/// <summary>
			/// A pair of IMFNode fields matching, by type and name, those that the sequences above
			/// fill from their constructors.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}
	}
}
