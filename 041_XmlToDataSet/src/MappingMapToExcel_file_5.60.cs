/*
 * Builds sixteen private enumerable sequences inside the mapping class, plus one holder class with
 * fields. Each sequence yields exactly three items: the two IMFNode values given to its
 * constructor, in that order, and then one fixed string literal that differs from sequence to
 * sequence. A caller gets a sequence's enumerator through GetEnumerator. That enumerator reads the
 * sequence's two stored nodes as it steps, so the constructor must run before enumeration. The
 * only state is a small counter machine inside each enumerator and the node pair stored in each
 * sequence. seq645_join declares only fields: one IEnumerable, two QName values and thirty IMFNode
 * references.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Types;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		#region Inline sequence driving class

		private partial class seq629_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that enumerators later yield as the first and second items. No
			/// argument is checked, so a null node is yielded as a null Current while MoveNext
			/// still returns true.
			/// </summary>
			internal seq629_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call creates a new Enumerator that starts in state 1. Several foreach loops
			/// over one instance therefore run independently, and all of them read the same stored
			/// node pair.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new seq629_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// A three-step state machine. state names the next item to yield (1, 2 or 3), and 0
			/// means the sequence is finished. pos counts the items yielded so far.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq629_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// The owning sequence. Its node fields are read inside MoveNext, so each node is
				/// fetched when it is yielded, not when the enumerator is built.
				/// </summary>
				seq629_seq_ closure;
				/// <summary>
				/// Starts at 0 and goes up by one on each successful MoveNext. It reaches 3 after
				/// the string is yielded and stays at 3 once MoveNext returns false.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Null until the first MoveNext. After that it keeps the most recently yielded
				/// item, and it still holds the string after the sequence ends.
				/// </summary>
				object current;

				/// <summary>
				/// Starts at 1 rather than 0 so that the first MoveNext enters the loop. While
				/// state is 0, MoveNext returns false at once.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After a successful MoveNext this is the 1-based index of Current; before the
				/// first MoveNext it is 0.
				/// </summary>
				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				/// <summary>
				/// Trace: call 1 yields the first node with Position 1. Call 2 yields the second
				/// node with Position 2. Call 3 yields the string with Position 3 and sets state to
				/// 0. Call 4 returns false and leaves Current and Position as they were.
				/// </summary>
				public bool MoveNext()
				{
				 	// Every case returns, so the loop body runs at most once per call. The loop
				 	// only decides whether any item remains to be yielded.
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          // Moving state forward before returning is what lets the next call go on to
			          // the next item. Without it, the same node would be yielded on every call.
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          // The last item is a string, not an IMFNode. Code that consumes Current must
			          // therefore accept both kinds of object. Setting state to 0 here ends the
			          // sequence after this item.
			          current = "TotalLTCGUS112NotEx";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			// Reached only once state is 0. Neither pos nor current is changed on this
		 			// path.
		 			return false;
				}
				
				/// <summary>
				/// Has nothing to release, because the enumerator holds only a reference to its
				/// sequence and the current item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Same three-item shape as seq629_seq_: the first constructor node, then the second, then
		/// the string "LT10_1".
		/// </summary>
		private class seq630_seq_ : IEnumerable
		{
			internal seq630_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// These two fields are assigned only in the constructor here. Every enumerator of one
			/// instance therefore sees the same pair, in the same order.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq630_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq630_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq630_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          // Third and final item. A consumer that stops after two items never sees
			          // this string and never brings state to 0.
			          current = "LT10_1";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Yields its two constructor nodes and then "LT10_2". Only this closing literal sets it
		/// apart from the neighbouring sequences.
		/// </summary>
		private class seq631_seq_ : IEnumerable
		{
			internal seq631_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq631_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq631_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq631_seq_ closure;
				int pos = 0;
				object current;

				/// <summary>
				/// As in every enumerator here, starting at 1 makes the first node come out on the
				/// first MoveNext rather than being skipped.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "LT10_2";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Three items in order: first node, second node, then "LT10_3". Swapping the constructor
		/// arguments swaps the first two items.
		/// </summary>
		private class seq632_seq_ : IEnumerable
		{
			internal seq632_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq632_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq632_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq632_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          // This string is what Current holds from here on. It stays there even after
			          // a fourth MoveNext returns false.
			          current = "LT10_3";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Yields its two nodes followed by "LT10_4", using the same state walk from 1 through 3 to
		/// 0.
		/// </summary>
		private class seq633_seq_ : IEnumerable
		{
			internal seq633_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq633_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq633_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq633_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	// With state at 0 the loop is skipped and false is returned. Repeated calls
				 	// after the end are harmless and keep returning false.
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "LT10_4";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Two constructor nodes and then "LT20_1", so a full enumeration always produces exactly
		/// three items.
		/// </summary>
		private class seq634_seq_ : IEnumerable
		{
			internal seq634_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq634_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq634_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq634_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          // Reads the node from the sequence at this moment, so a change to that field
			          // before this call would show up here.
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "LT20_1";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Yields the pair of nodes and then "LT20_2". Each GetEnumerator call gives a fresh walk
		/// over these three items.
		/// </summary>
		private class seq635_seq_ : IEnumerable
		{
			internal seq635_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq635_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq635_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq635_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          // Returning true with a null node is possible if null was passed to the
			          // constructor. Callers that read Current must allow for that.
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "LT20_2";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Same pattern, with "LT20_3" as the closing literal after the two stored nodes.
		/// </summary>
		private class seq636_seq_ : IEnumerable
		{
			internal seq636_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq636_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq636_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq636_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          // Setting state to 0 together with yielding the last item means the end is
			          // reported on the following call, not this one.
			          state = 0;
			          current = "LT20_3";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// First node, second node, then "LT20_4". Position runs 1, 2, 3 across the three
		/// successful calls.
		/// </summary>
		private class seq637_seq_ : IEnumerable
		{
			internal seq637_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq637_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq637_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq637_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				/// <summary>
				/// Read Current only after MoveNext has returned true. Before that it is null, and
				/// after the end it is still the string.
				/// </summary>
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "LT20_4";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Yields its two nodes and then the fixed string "FullConsiderationSlump" as the third
		/// item.
		/// </summary>
		private class seq638_seq_ : IEnumerable
		{
			internal seq638_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq638_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq638_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq638_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				/// <summary>
				/// Three successful calls and then false, exactly as in the other sequences. Only
				/// the literal in the third case differs.
				/// </summary>
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "FullConsiderationSlump";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Yields its two nodes and then "NetWorthOfUTDivnSlump", using the same state walk as the
		/// others.
		/// </summary>
		private class seq639_seq_ : IEnumerable
		{
			internal seq639_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq639_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq639_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq639_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "NetWorthOfUTDivnSlump";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Two nodes followed by "CGSlumpSaleSlump". Nothing is computed; every item is either
		/// stored or a constant.
		/// </summary>
		private class seq640_seq_ : IEnumerable
		{
			internal seq640_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq640_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq640_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq640_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "CGSlumpSaleSlump";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Yields its two nodes and then "DednUs54sSlump", in that fixed order.
		/// </summary>
		private class seq641_seq_ : IEnumerable
		{
			internal seq641_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq641_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq641_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq641_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "DednUs54sSlump";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// First node, second node, then "NetCGSlumpSale". Its enumerators share the two node
		/// fields and copy nothing.
		/// </summary>
		private class seq642_seq_ : IEnumerable
		{
			internal seq642_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq642_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq642_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq642_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "NetCGSlumpSale";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Two nodes and then "LT10_5" as the third item. The state machine matches the other
		/// sequences.
		/// </summary>
		private class seq643_seq_ : IEnumerable
		{
			internal seq643_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq643_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq643_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq643_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "LT10_5";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		#region Inline sequence driving class

		/// <summary>
		/// Yields its two stored nodes and then "LT20_5". After the third item its enumerator
		/// reports false from then on.
		/// </summary>
		private class seq644_seq_ : IEnumerable
		{
			internal seq644_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public IEnumerator GetEnumerator()
			{
				return new seq644_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq644_seq_ closure)
				{
					this.closure = closure;
				}
				
				seq644_seq_ closure;
				int pos = 0;
				object current;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position{
					get{
						return pos;
					}
				}
		
				public Object Current
				{
					get
					{
						return current;
					}
				}
		
				public bool MoveNext()
				{
				 	while (state != 0) 
				 	{
				 		switch (state)
				 		{
				 			case 1:
			         {
			          state = 2;
			          current = closure.var1_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 2:
			         {
			          state = 3;
			          current = closure.var2_create_attribute_qname;
			          pos++;
			          return true;
			         }
				 			case 3:
			         {
			          state = 0;
			          current = "LT20_5";
			          pos++;
			          return true;
			         }
				 		}
				 	}
		 			return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		#endregion
		
		private partial class seq645_join : IEnumerable
		{
			/// <summary>
			/// Typed only as IEnumerable, so each of its items reaches code as an object.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of the two QName fields; the other is var5_create_qname.
			/// </summary>
			QName var3_create_qname;
			/// <summary>
			/// IMFNode fields run from here: var4, then var7 through var63 in steps of two, thirty
			/// in all.
			/// </summary>
			IMFNode var4_create_attribute_qname;
			QName var5_create_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var23_create_attribute_qname;
			IMFNode var25_create_attribute_qname;
			IMFNode var27_create_attribute_qname;
			IMFNode var29_create_attribute_qname;
			IMFNode var31_create_attribute_qname;
			IMFNode var33_create_attribute_qname;
			IMFNode var35_create_attribute_qname;
			IMFNode var37_create_attribute_qname;
			IMFNode var39_create_attribute_qname;
			IMFNode var41_create_attribute_qname;
			IMFNode var43_create_attribute_qname;
			IMFNode var45_create_attribute_qname;
			IMFNode var47_create_attribute_qname;
			IMFNode var49_create_attribute_qname;
			IMFNode var51_create_attribute_qname;
			IMFNode var53_create_attribute_qname;
			IMFNode var55_create_attribute_qname;
			IMFNode var57_create_attribute_qname;
			IMFNode var59_create_attribute_qname;
			IMFNode var61_create_attribute_qname;
			IMFNode var63_create_attribute_qname;
		}
	}
}
