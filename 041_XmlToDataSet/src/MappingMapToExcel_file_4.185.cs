/*
 * Builds short fixed sequences for the enclosing mapping class, with one nested enumerable per
 * sequence. Each seqNNNN_seq_ takes two IMFNode values in its constructor and keeps them.
 * GetEnumerator hands back a new Enumerator bound to that instance. MoveNext steps a small state
 * machine from 1 to 2 to 3 to 0. It yields the first node, then the second node, then a text value
 * fixed in that class, and returns false once the state is 0. Position counts the items produced
 * and Current holds the last one, so a caller reads Current only after MoveNext has returned true.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;
using Altova.Mapforce;

namespace XmlToDataSet 
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq2058_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Keeps both node references exactly as passed, with no null check. A null node is
			/// later produced by MoveNext as an ordinary item with a true result, so callers that
			/// build these sequences decide whether null is allowed.
			/// </summary>
			public seq2058_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			/// <summary>
			/// Every call builds a separate Enumerator starting in state 1, so two loops over the
			/// same sequence do not disturb each other. They do share the two node objects by
			/// reference.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Works as a three-step state machine instead of an iterator block, keeping its
			/// progress in the state and pos fields between calls. The order of items is fixed:
			/// first node, second node, then the constant string.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Typed object because the sequence mixes two IMFNode items with a string, so a
				/// consumer must check the type of each item. It is null until the first successful
				/// MoveNext, and it keeps the string after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items produced so far, ranging from 0 to 3. It grows by one on every
				/// MoveNext that returns true and stays at 3 once the sequence is finished.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Values in use are 1 (nothing produced yet), 2 and 3 (the next item to produce),
				/// and 0 (finished). Loop and switch both depend on 0 meaning finished.
				/// </summary>
				private int state = 1; // _start
				/// <summary>
				/// The owning sequence. Its node fields are read at the moment each step runs, not
				/// copied when the enumerator is created.
				/// </summary>
				seq2058_seq_ closure;

				public Enumerator(seq2058_seq_ closure)
				{

					this.closure = closure;
				}	
				/// <summary>
				/// Moves straight to the finished state, not back to the start. After Reset,
				/// MoveNext returns false at once and Current still holds whatever it held before.
				/// A fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				/// <summary>
				/// Count of items handed out by this enumerator, taken from pos. It is 0 before the
				/// first MoveNext and after Reset.
				/// </summary>
				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				/// <summary>
				/// Returns the value stored by the last successful MoveNext. Reading it never
				/// advances the sequence.
				/// </summary>
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				/// <summary>
				/// Trace: the first call in state 1 stores the first node, sets state 2 and pos 1,
				/// and returns true. The second call stores the second node with pos 2. The third
				/// call stores "LeaveEncash", sets state 0 and pos 3, and returns true. A fourth
				/// call skips the loop and returns false, leaving pos at 3.
				/// </summary>
				public bool MoveNext() {
					// Every case inside returns, so the body runs at most once per call. The loop
					// condition serves as the finished check.
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
							// The next state is set before returning, so the following call
							// continues with the second node.
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							// The third step comes next. The constant string is produced only
							// after both nodes.
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: 
							// Goes to 0 in the same call that yields the last item, so that item
							// still returns true and the next call ends the sequence.
							state = 0; // _end
							current = "LeaveEncash";
							pos++;
							return true;
		
					}
					} // while (state)
					// Reached only when state is 0, that is, after the third item or after Reset.
					return false;
				} // MoveNext()

				/// <summary>
				/// The enumerator holds only references and counters, so there is nothing to
				/// release. A foreach over the sequence can still call Dispose through IDisposable.
				/// </summary>
				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Follows the same three-step pattern as seq2058_seq_. The third item is
		/// "LeaveTravelBenft".
		/// </summary>
		private class seq2059_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Set only in the constructor and read by the Enumerator through its closure
			/// reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2059_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2059_seq_ closure;

				public Enumerator(seq2059_seq_ closure)
				{

					this.closure = closure;
				}	
				/// <summary>
				/// Like every Reset here, this leaves the enumerator finished, so a MoveNext that
				/// follows returns false.
				/// </summary>
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				/// <summary>
				/// Produces the two nodes and then "LeaveTravelBenft". It returns false from the
				/// fourth call on.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							// State is already 0 at this point, so this string is the last item
							// the enumerator yields.
							current = "LeaveTravelBenft";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Yields the two stored nodes followed by "ContToSuperAnnFund", in that order, for each
		/// new enumerator.
		/// </summary>
		private class seq2060_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The node values may be the same object. Each is still produced as its own item,
			/// giving three items in all.
			/// </summary>
			public seq2060_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2060_seq_ closure;

				public Enumerator(seq2060_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				/// <summary>
				/// Equals the number of true results MoveNext has returned, up to 3.
				/// </summary>
				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				/// <summary>
				/// States run 1, 2, 3, 0. The third step yields "ContToSuperAnnFund" and ends the
				/// sequence.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							current = "ContToSuperAnnFund";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Three-item sequence whose constant third item is "ContToPF". Apart from that it matches
		/// seq2058_seq_.
		/// </summary>
		private class seq2061_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2061_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Null until the first successful MoveNext. After the sequence ends it keeps
				/// holding "ContToPF".
				/// </summary>
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2061_seq_ closure;

				public Enumerator(seq2061_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				/// <summary>
				/// pos and state change together in each case, so Position matches the index of the
				/// item just produced, counted from 1.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							// The constant string is stored in Current in place of a node, which
							// is why Current is typed object.
							current = "ContToPF";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Yields the first node, the second node, then "ContToGratFund".
		/// </summary>
		private class seq2062_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2062_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				/// <summary>
				/// Starts at 1 so that the first MoveNext produces the first node.
				/// </summary>
				private int state = 1; // _start
				seq2062_seq_ closure;

				public Enumerator(seq2062_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				/// <summary>
				/// When state is 0, the while test fails straight away and the method returns false
				/// without touching current or pos.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							current = "ContToGratFund";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Same shape as the other sequences, with "ContToOthFund" as its third item.
		/// </summary>
		private class seq2063_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2063_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call means a nested loop over this sequence restarts from
				// the first node.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2063_seq_ closure;

				public Enumerator(seq2063_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					// The switch handles only states 1, 2 and 3, and each of these returns from
					// the method.
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							current = "ContToOthFund";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Produces the two nodes and then "OthEmpBenftExpdr".
		/// </summary>
		private class seq2064_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2064_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2064_seq_ closure;

				public Enumerator(seq2064_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					// Sets the finished state rather than the start state, so the sequence cannot
					// be replayed through this enumerator.
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							// Third and final item. The state was set to 0 just above, so the next
							// call returns false.
							current = "OthEmpBenftExpdr";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Its third item is "TotEmployeeComp", and its item order is the same as in the other
		/// classes.
		/// </summary>
		private class seq2065_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2065_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2065_seq_ closure;

				/// <summary>
				/// Holds the owning sequence so that MoveNext can read its two nodes.
				/// </summary>
				public Enumerator(seq2065_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				/// <summary>
				/// Traced with nodes A and B, successive calls give A, B, "TotEmployeeComp" and
				/// then false. Position reads 1, 2, 3 and stays 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							current = "TotEmployeeComp";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Three-item sequence whose constant third item is "MedInsur".
		/// </summary>
		private class seq2066_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2066_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				/// <summary>
				/// 1 is the start, 2 and 3 are intermediate, and 0 is finished.
				/// </summary>
				private int state = 1; // _start
				seq2066_seq_ closure;

				public Enumerator(seq2066_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
							state = 2;
							// Takes the first node as its first item. A null node would still
							// count as an item.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: 
							state = 0; // _end
							current = "MedInsur";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Yields the two nodes and then "LifeInsur".
		/// </summary>
		private class seq2067_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2067_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2067_seq_ closure;

				public Enumerator(seq2067_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				/// <summary>
				/// Reports pos without changing it, so reading it has no effect on iteration.
				/// </summary>
				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							// Constant final item of this sequence.
							current = "LifeInsur";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Matches seq2058_seq_ except that the third item is "KeyManInsur".
		/// </summary>
		private class seq2068_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2068_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2068_seq_ closure;

				public Enumerator(seq2068_seq_ closure)
				{

					this.closure = closure;
				}	
				/// <summary>
				/// Brings pos back to 0 and stops the enumerator. Current is not cleared.
				/// </summary>
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The second node comes second, before the constant string.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: 
							state = 0; // _end
							current = "KeyManInsur";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Third item is "OthInsur". The two nodes come first.
		/// </summary>
		private class seq2069_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2069_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				/// <summary>
				/// Must start at a non-zero value, or MoveNext would end before producing any item.
				/// </summary>
				private int state = 1; // _start
				seq2069_seq_ closure;

				public Enumerator(seq2069_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							current = "OthInsur";
							pos++;
							return true;
		
					}
					} // while (state)
					// Returns false without changing Current, so Current still holds "OthInsur"
					// after the end.
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Produces the first node, the second node, then "TotInsurances".
		/// </summary>
		private class seq2070_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only references are stored. Changes made to the node objects before iteration are
			/// seen by MoveNext.
			/// </summary>
			public seq2070_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2070_seq_ closure;

				public Enumerator(seq2070_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				/// <summary>
				/// One item per call in a fixed order. Three true results are followed by false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							current = "TotInsurances";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Same three-step shape, with "StaffWelfareExp" as the final item.
		/// </summary>
		private class seq2071_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2071_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2071_seq_ closure;

				public Enumerator(seq2071_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				/// <summary>
				/// Position is 0 before iteration starts, and 3 after all items have been produced.
				/// </summary>
				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							// Yielded after both nodes, in the call that also moves the state to
							// 0.
							current = "StaffWelfareExp";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Yields the two nodes followed by "Entertainment".
		/// </summary>
		private class seq2072_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2072_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2072_seq_ closure;

				public Enumerator(seq2072_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					// After Reset the while loop in MoveNext does not run, so iteration stops.
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				/// <summary>
				/// The loop and switch resume from the stored state. Each call advances by exactly
				/// one item until state 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							current = "Entertainment";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Third item is "Hospitality". Otherwise it behaves like the other sequence classes.
		/// </summary>
		private class seq2073_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2073_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2073_seq_ closure;

				public Enumerator(seq2073_seq_ closure)
				{

					// Every enumerator of this sequence shares the same closure, and only reads
					// from it.
					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							// Final item. pos reaches 3 on this step.
							current = "Hospitality";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Produces the first node, the second node and then "Conference".
		/// </summary>
		private class seq2074_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2074_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				/// <summary>
				/// Begins at state 1. MoveNext changes it to 2, 3 and finally 0.
				/// </summary>
				private int state = 1; // _start
				seq2074_seq_ closure;

				public Enumerator(seq2074_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							current = "Conference";
							pos++;
							return true;
		
					}
					} // while (state)
					// Reached only when state is 0, so callers see exactly three items.
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		/// <summary>
		/// Last class here with a constant third item, "SalePromoExp", produced after the two
		/// nodes.
		/// </summary>
		private class seq2075_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2075_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private int state = 1; // _start
				seq2075_seq_ closure;

				public Enumerator(seq2075_seq_ closure)
				{

					this.closure = closure;
				}	
				public void Reset()
				{
					// Leaves the enumerator finished, matching the Reset of the other classes.
					state = 0; // _end
					pos = 0;
				}

				public int Position {
				 	get {
				 	 return pos;
				 }} 
				
				public object Current {
				 	get {
				 	 return current;
				 }} 
			
				public bool MoveNext() {
					while (state != 0) { // _end
					switch(state) {
						case 1: // _start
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
							state = 0; // _end
							// Produced on the third call, which also sets the finished state.
							current = "SalePromoExp";
							pos++;
							return true;
		
					}
					} // while (state)
					return false;
				} // MoveNext()

				public void Dispose() { }
			} // enumerator
		}

		private partial class seq2076_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Filled only by the constructor and read through the closure reference held by the
			/// Enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two node references unchanged, following the same pattern as the other
			/// sequence classes.
			/// </summary>
			public seq2076_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;			
			}

			/// <summary>
			/// A new Enumerator per call, each starting in state 1 with pos 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the last item produced. It stays null before any item is produced.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items produced by this enumerator. Reset brings it back to 0.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Starts at 1. The value 0 marks the enumerator as finished.
				/// </summary>
				private int state = 1; // _start
				seq2076_seq_ closure;

				public Enumerator(seq2076_seq_ closure)
				{

					this.closure = closure;
				}	
				/// <summary>
				/// Moves to the finished state and zeroes the count. It does not rewind to the
				/// first item.
				/// </summary>
				public void Reset()
				{
					state = 0; // _end
					pos = 0;
				}

				/// <summary>
				/// Reads pos, so it tells how many items this enumerator has counted and changes
				/// nothing.
				/// </summary>
				public int Position {
				 	get {
				 	 return pos;
				 }} 
				

			}
		}

	}
}
