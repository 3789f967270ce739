/*
 * Builds small fixed sequences for the partial MappingMapToExcel_file_2 class. A sequence object
 * holds two IMFNode values, and its enumerator returns those two nodes in order and then one
 * constant string literal, which is different in every class. GetEnumerator passes the sequence
 * instance to a new Enumerator as its closure, and MoveNext reads the nodes from that closure at
 * the moment each one is returned. The enumerator is a four-state machine: states 1, 2 and 3 each
 * return one item and move to the next state, and state 0 ends the sequence. Position counts the
 * items returned so far.
 */
using System;
using System.Collections;

using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{

		
				private partial class seq1188_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Every call creates a new Enumerator that starts in state 1. Two foreach loops over
			/// the same seq1188_seq_ instance therefore each get all three items. The enumerators
			/// share the closure's nodes but keep their own progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Enumerator for seq1188_seq_. Each call to MoveNext returns one item as it walks
			/// states 1, 2 and 3. Once it reaches state 0, MoveNext returns false on every later
			/// call.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				/// <summary>
				/// Keeps a reference to the owning sequence, not copies of its nodes. States 1 and
				/// 2 read the node fields through this reference when MoveNext gets to them.
				/// </summary>
				public Enumerator(seq1188_seq_ closure)
				{
					this.closure = closure;
				}

				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far. It is 0 before the first MoveNext and 1, 2, 3
				/// after the three successful calls. It stays at 3 after that because the end state
				/// does not increment it.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Typed as object because the sequence mixes two IMFNode values with a string. It
				/// is null until the first MoveNext. After the end it still holds the last string,
				/// because state 0 does not touch it.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			
				/// <summary>
				/// The loop never makes a second pass, because every case either returns or jumps
				/// to result. Trace for a new enumerator: call 1 returns the first node (state 2,
				/// pos 1), call 2 the second node (state 3, pos 2), call 3 "SF6" (state 0, pos 3),
				/// and call 4 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 0:
							goto result;
						case 1:
							state = 2;
							// Read from the closure now, not when the enumerator was created. A
							// null node is still returned as an item and still increments the
							// position.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Setting state 0 before returning makes the literal the final item.
							// The next call lands in case 0 and reports the end.
							state = 0;
							current = "SF6";
							pos++;
							return true;
						}
					}
				result:
					return false;
				}
			
				private object current = null;
				/// <summary>
				/// Starts at 1 rather than 0 because 0 is the end state. A new enumerator must
				/// first produce the first node.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq1188_seq_ closure;
			

				#region IDisposable Members

				/// <summary>
				/// Nothing to release: the enumerator holds only references to its sequence and to
				/// the current item.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}

		}
	  
	/// <summary>
	/// Returns the two nodes given to the constructor, followed by "ST6". The nodes are stored
	/// once, and every enumerator made from this instance reads them.
	/// </summary>
	private class seq1189_seq_ : System.Collections.IEnumerable
	{
	  
		  /// <summary>
		  /// The arguments are stored without a null check. A null node shows up later as a null
		  /// Current at position 1 or 2, not as an error here.
		  /// </summary>
		  public seq1189_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			/// <summary>
			/// The closure link is what lets states 1 and 2 reach the nodes this sequence was built
			/// with.
			/// </summary>
			public Enumerator(seq1189_seq_ closure)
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
			/// Same walk as the seq1188_seq_ enumerator. Three true results give node one, node two
			/// and "ST6", and every call after that returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Returned third, so Position reads 3 while this string is Current.
						current = "ST6";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1189_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			/// <summary>
			/// First item of the sequence, read by the enumerator in state 1.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item, read in state 2, just before the literal.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	}

				/// <summary>
				/// Returns the two constructor nodes and then "LT6". Apart from that literal it has
				/// the same structure as the sequences before and after it.
				/// </summary>
				private class seq1190_seq_ : System.Collections.IEnumerable
		{
	  
		  /// <summary>
		  /// Nodes are stored in the order given, and that order is the order the enumerator
		  /// returns them.
		  /// </summary>
		  public seq1190_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				public Enumerator(seq1190_seq_ closure)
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
				/// Returns true exactly three times for a new enumerator. When it first returns
				/// false, Position is 3 and Current still holds "LT6".
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 0:
							goto result;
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
							current = "LT6";
							pos++;
							return true;
						}
					}
				result:
					return false;
				}
			
				private object current = null;
				/// <summary>
				/// The enumerator's own state, separate from other enumerators over the same
				/// sequence.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq1190_seq_ closure;
			

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "RACE6".
	/// </summary>
	private class seq1191_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1191_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1191_seq_ closure)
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
			/// Case 0 is both the exit for a finished walk and the only path that returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// The literal is a new constant on every pass and does not depend on the
						// nodes, so it is the same for every instance of this class.
						current = "RACE6";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1191_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			/// <summary>
			/// Node returned first by any enumerator of this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	}
	/// <summary>
	/// Returns the two constructor nodes and then "DT5".
	/// </summary>
	private class seq1192_seq_ : System.Collections.IEnumerable
	{
	  
		  /// <summary>
		  /// The sequence never changes these fields after construction. Enumerators created at
		  /// different times therefore see the same two nodes.
		  /// </summary>
		  public seq1192_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1192_seq_ closure)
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
			/// Order of results: first node, second node, "DT5". Position after each call is 1, 2,
			/// 3.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Third and last item. State 0 was set just above, so no further items
						// follow.
						current = "DT5";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1192_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	}
	/// <summary>
	/// Returns the two constructor nodes and then "HPLS5".
	/// </summary>
	private class seq1193_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1193_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		/// <summary>
		/// No enumeration work happens here. All stepping is done lazily in MoveNext.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1193_seq_ closure)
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
			/// A caller that stops after two calls never sees "HPLS5", because the literal is
			/// produced only when the third call runs.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						current = "HPLS5";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			/// <summary>
			/// Incremented only on successful steps. This is why it equals the number of true
			/// results from MoveNext.
			/// </summary>
			private int pos = 0;
			private seq1193_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	}
	/// <summary>
	/// Returns the two constructor nodes and then "BP5".
	/// </summary>
	private class seq1194_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1194_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1194_seq_ closure)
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
			/// From state 1: returns the first node and moves to state 2. From state 2: the second
			/// node and state 3. From state 3: "BP5" and state 0. From state 0: false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Current is set before pos is incremented, and both happen before true is
						// returned, so a caller reading Current after a true result gets this
						// string.
						current = "BP5";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1194_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "BS5".
	/// </summary>
	private class seq1195_seq_ : System.Collections.IEnumerable
	{
	  
		  /// <summary>
		  /// Holds the two nodes that the enumerator later returns as items one and two.
		  /// </summary>
		  public seq1195_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1195_seq_ closure)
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
			/// Case 0 sits at the top of the switch but is reached last, once case 3 has set the
			/// end state.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						current = "BS5";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			/// <summary>
			/// Null until the first successful MoveNext, which is what Current returns before
			/// iteration begins.
			/// </summary>
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1195_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "SF5".
	/// </summary>
	private class seq1196_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1196_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1196_seq_ closure)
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
			/// Like the other enumerators here, it produces exactly three items and then stops.
			/// Calling it again after the end keeps returning false without changing Current or
			/// Position.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Constant third item for this sequence.
						current = "SF5";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1196_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "ST5".
	/// </summary>
	private class seq1197_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1197_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			/// <summary>
			/// The enumerator depends on this reference for both node items. It is assigned once
			/// and never changed.
			/// </summary>
			public Enumerator(seq1197_seq_ closure)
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
			/// Trace: pos goes 0 → 1 → 2 → 3 across the three true results, and states go 1 → 2 → 3
			/// → 0.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Last value before the end state.
						current = "ST5";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1197_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "LT5".
	/// </summary>
	private class seq1198_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1198_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1198_seq_ closure)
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
			/// Each true return leaves exactly one new item in Current. The false return leaves
			/// Current unchanged.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// After this, state is 0 and every later call falls through to result.
						current = "LT5";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1198_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			/// <summary>
			/// Returned first. Its value is whatever was passed as the constructor's first
			/// argument.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "RACE5".
	/// </summary>
	private class seq1199_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1199_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1199_seq_ closure)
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
			/// States 1 and 2 both read the closure, and state 3 uses only a constant. Changing the
			/// fields would therefore change only the first two items.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Third item, returned with Position 3.
						current = "RACE5";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1199_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "DT4".
	/// </summary>
	private class seq1200_seq_ : System.Collections.IEnumerable
	{
	  
		  /// <summary>
		  /// Both arguments are kept as given, with no copy and no check, for the enumerator to
		  /// return later.
		  /// </summary>
		  public seq1200_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1200_seq_ closure)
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
			/// Three successful steps in fixed order: two nodes, then "DT4". The fourth and later
			/// calls return false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						current = "DT4";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1200_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "HPLS4".
	/// </summary>
	private class seq1201_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1201_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1201_seq_ closure)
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
			/// Walk: state 1 returns the first node, state 2 the second node, state 3 "HPLS4", and
			/// state 0 returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						current = "HPLS4";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			/// <summary>
			/// Starting at 1 skips the end state, so the first MoveNext returns the first node.
			/// </summary>
			private int state = 1;
			private int pos = 0;
			private seq1201_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "BP4".
	/// </summary>
	private class seq1202_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1202_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1202_seq_ closure)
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
			/// Returns true three times and false afterwards. Position never goes past 3.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Final item of this sequence.
						current = "BP4";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1202_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "BS4".
	/// </summary>
	private class seq1203_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1203_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1203_seq_ closure)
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
			/// Same four-state machine as the other enumerators, with "BS4" as the constant last
			/// item.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						current = "BS4";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			/// <summary>
			/// Keeps the most recent item, so after the end it still returns "BS4".
			/// </summary>
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1203_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "SF4".
	/// </summary>
	private class seq1204_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1204_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1204_seq_ closure)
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
			/// The first two calls return the stored nodes, the third returns "SF4", and later
			/// calls return false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Returned third, after both nodes.
						current = "SF4";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1204_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	/// <summary>
	/// Returns the two constructor nodes and then "ST4".
	/// </summary>
	private class seq1205_seq_ : System.Collections.IEnumerable
	{
	  
		  public seq1205_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			public Enumerator(seq1205_seq_ closure)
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
			/// Trace: calls 1 to 3 return true with Position 1, 2, 3. Call 4 finds state 0 and
			/// returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
					case 0:
						goto result;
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
						// Constant last item for this sequence.
						current = "ST4";
						pos++;
						return true;
					}
				}
			result:
				return false;
			}
		
			private object current = null;
			private int state = 1;
			private int pos = 0;
			private seq1205_seq_ closure;
		

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion
		}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	private partial class seq1206_seq_ : System.Collections.IEnumerable
	{
	  
		  /// <summary>
		  /// Stores the two nodes that this sequence's enumerator reads through its closure
		  /// reference.
		  /// </summary>
		  public seq1206_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	      {
		  this.var1_create_attribute_qname = var1_create_attribute_qname;
		  this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

		/// <summary>
		/// Hands this instance to a new Enumerator, which starts with state 1 and pos 0.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		
			/// <summary>
			/// Keeps the owning sequence so that its two node fields can be reached during
			/// enumeration.
			/// </summary>
			public Enumerator(seq1206_seq_ closure)
			{
				this.closure = closure;
			}

			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Reports the count kept in pos. It starts at 0 for a new enumerator.
			/// </summary>
			public int Position
			{
				get { return pos; }
			}

			/// <summary>
			/// Returns the stored current item, which is null until an item has been produced.
			/// </summary>
			public object Current
			{
				get { return current; }
			}
		
			private object current = null;
			/// <summary>
			/// Starts at 1, the state that comes before the first node. 0 is the end state in the
			/// sibling enumerators.
			/// </summary>
			private int state = 1;
			private int pos = 0;
			private seq1206_seq_ closure;
		}
			/// <summary>
			/// The first node this sequence holds; the second is stored in the next field.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
