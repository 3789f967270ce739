/*
 * Nested enumerable classes yield a fixed three-item sequence: the two IMFNode values passed to
 * the enumerable's constructor, then one constant string that differs per class. GetEnumerator
 * passes the enumerable itself to a new Enumerator. That Enumerator reads both node fields through
 * this reference each time it advances, so the enumerable is state shared by every enumerator made
 * from it. Each Enumerator is a small state machine: states 1, 2 and 3 pick the next item to
 * yield, and state 0 marks the end. Callers call MoveNext before reading Current, and Position
 * reports how many items have been produced so far.
 */
using XmlToDataSet;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1972_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns the item set by the latest successful MoveNext. It is not cleared when
				/// the sequence ends, so after the third item it keeps returning "Advertisement".
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Trace: the first call yields closure.var1_create_attribute_qname, the second
				/// yields closure.var2_create_attribute_qname, and the third yields
				/// "Advertisement". The fourth and any later call return false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop falls through to return false only once state is 0. States 1 to 3
					// each leave the method through their own return true.
					while (state != 0) {
						switch (state) {
							case 1:
								// State is advanced before current is set, so the next call picks
								// the following item. State 2 means the first node has already
								// been handed out.
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos counts the items produced, so Position reads 1 after this
								// step.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Setting state to 0 makes "Advertisement" the last item. The next
								// MoveNext skips the loop and returns false.
								state = 0;
								current = "Advertisement";
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose does nothing. The enumerator only refers to its closure and the current
				/// item, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields var1_create_attribute_qname, then var2_create_attribute_qname, then the string
		/// "CommissionExpdr", in that order.
		/// </summary>
		private class seq1973_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext. It is null until the first
				/// call because the field has no initializer.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items produced so far, from 0 up to 3. Reset sets it back to 0.
				/// </summary>
				private int pos;
				/// <summary>
				/// The enumerable that created this enumerator. Node values are read from it at
				/// each MoveNext rather than copied when the enumerator is constructed.
				/// </summary>
				private MappingMapToExcel_file_5.seq1973_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node. The value 0 means the
				/// sequence is exhausted.
				/// </summary>
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1973_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets state to 0 rather than 1. After it, MoveNext returns false and
				/// Position reads 0, so another pass over the sequence needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After k successful MoveNext calls this is k, for example 3 once
				/// "CommissionExpdr" has been yielded. It stays 3 when later calls return false.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Each call moves one step through states 1 → 2 → 3 → 0, setting current and
				/// incrementing pos before returning true. A call made in state 0 changes nothing
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First item: the node read from the closure at this moment, which
								// is null if the constructor received null. MoveNext still returns
								// true in that case.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: the other node from the closure. pos becomes 2.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Third and final item is the fixed string "CommissionExpdr", so
								// Current holds a string here rather than an IMFNode.
								state = 0;
								current = "CommissionExpdr";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			/// <summary>
			/// The node yielded first by every enumerator of this instance. Only the constructor
			/// assigns it, so all enumerators from one instance see the same node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both arguments as given. Neither is checked for null.
			/// </summary>
			public seq1973_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new Enumerator starting in state 1. Several enumerations of the
			/// same instance therefore run independently, and each yields all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Same three-step sequence as the classes above, ending with "HotelBoardLodge" as the
		/// third item.
		/// </summary>
		private class seq1974_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1974_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1974_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Trace: calls one to three return true with Position 1, 2 and 3. The third call
				/// sets Current to "HotelBoardLodge", and a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "HotelBoardLodge";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both nodes are kept for the lifetime of this instance. Every enumerator created by
			/// GetEnumerator reads them through its closure reference.
			/// </summary>
			public seq1974_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "TravelExp".
		/// </summary>
		private class seq1975_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1975_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1975_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Calls one to three yield the first node, the second node and "TravelExp", with
				/// Position reaching 1, 2 and 3. Call four returns false and leaves Current at
				/// "TravelExp".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "TravelExp";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1975_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "ConveyanceExp", for three items in total.
		/// </summary>
		private class seq1976_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1976_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1976_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so a following MoveNext returns false instead of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Final item. The state set just above makes the next call report
								// the end of the sequence.
								current = "ConveyanceExp";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1976_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "TelephoneExp".
		/// </summary>
		private class seq1977_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1977_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1977_seq_ closure)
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
					get { return pos; }
				}

				/// <summary>
				/// Before the first MoveNext this returns null, and after the third it stays
				/// "TelephoneExp".
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "TelephoneExp";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1977_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "GuestHouseExp".
		/// </summary>
		private class seq1978_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1978_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1978_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "GuestHouseExp";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The arguments land in the fields that MoveNext reads in states 1 and 2.
			/// </summary>
			public seq1978_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "ClubExp".
		/// </summary>
		private class seq1979_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1979_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1979_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// The node items come first and the string comes last. Consumers that index by
				/// Position see the string at Position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "ClubExp";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1979_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "FestivalCelebExp".
		/// </summary>
		private class seq1980_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1980_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1980_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "FestivalCelebExp";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1980_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A new enumerator per call, so a partly consumed enumerator does not affect another
			/// one.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "Scholarship".
		/// </summary>
		private class seq1981_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1981_seq_ closure;

				/// <summary>
				/// Initial state 1, so the sequence begins with the first node.
				/// </summary>
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1981_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "Scholarship";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1981_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "Gift".
		/// </summary>
		private class seq1982_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1982_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1982_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Trace: Current becomes the first node, then the second node, then "Gift", as
				/// Position counts 1, 2, 3. The next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "Gift";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1982_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "Donation".
		/// </summary>
		private class seq1983_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1983_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1983_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Third item. State 0 ends the sequence after it.
								current = "Donation";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1983_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "RatesTaxesPays".
		/// </summary>
		private class seq1984_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1984_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1984_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded. After the full sequence it is 3 and does not grow
				/// further.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "RatesTaxesPays";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1984_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "AuditFee".
		/// </summary>
		private class seq1985_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1985_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1985_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "AuditFee";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// No validation takes place. Null nodes pass through as null items of the sequence.
			/// </summary>
			public seq1985_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "OtherExpenses".
		/// </summary>
		private class seq1986_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1986_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1986_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "OtherExpenses";
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No resources are held, so disposing early leaves the enumerable usable for new
				/// enumerators.
				/// </summary>
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1986_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "BadDebt".
		/// </summary>
		private class seq1987_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1987_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1987_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Each true result corresponds to one item. Exactly three true results come before
				/// the first false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "BadDebt";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1987_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "ProvForBadDoubtDebt".
		/// </summary>
		private class seq1988_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1988_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1988_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Fixed string yielded last. Position becomes 3 here.
								current = "ProvForBadDoubtDebt";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1988_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "OthProvisionsExpdr".
		/// </summary>
		private class seq1989_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1989_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1989_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After this call the enumerator is exhausted rather than rewound. Use
				/// GetEnumerator again to repeat the items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								current = "OthProvisionsExpdr";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1989_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		/// <summary>
		/// Yields the two stored nodes, then "PBIDTA".
		/// </summary>
		private class seq1990_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1990_seq_ closure;

				private int state = 1;
				public Enumerator( MappingMapToExcel_file_5.seq1990_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Third and final item. The next MoveNext returns false.
								current = "PBIDTA";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1990_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a fresh enumerator bound to this instance's two nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } 
		}

		private partial class seq1991_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node pair held by this enumerable, in the same form as the classes above. The first
			/// field corresponds to the first item and the second to the second.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
