/*
 * Builds short fixed sequences inside MappingMapToExcel_file_6, each holding two IMFNode values
 * followed by one constant string. Each sequence class takes its two nodes in its constructor.
 * GetEnumerator gives a new Enumerator a reference to that sequence object, which the enumerator
 * reads through its closure field. The enumerator is a state machine driven by MoveNext: state 1
 * yields the first node, state 2 the second, state 3 the class's constant string, and state 0 ends
 * the sequence. Callers must call MoveNext before reading Current, and Position counts the items
 * yielded so far.
 */
using System.Collections;

using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2235_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Steps through three items and then reports the end. Each case moves state
				/// forward before it returns, so the next call resumes at the following item. The
				/// fields it uses (state, current, pos and closure) are declared in this
				/// enumerator's other part.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. The loop
					// condition is what makes a finished enumerator (state 0) fall through to
					// return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node is handed out as is; if it is null, Current is
								// null but MoveNext still reports true.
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
								// The last item is a plain string rather than an IMFNode, so
								// consumers of Current must handle both kinds of object.
								current = "DednUs54s";
								pos++;
								return true;
						}
					}
					// Reached only once state is 0. Current and pos keep the values from the last
					// item, so after the end Current still holds the constant string and pos is 3.
					return false;
				}
				
				/// <summary>
				/// Holds no resources, so there is nothing to release.
				/// </summary>
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose constant is "NetCGSlumpSale". The sequence can be enumerated
		/// more than once, because each GetEnumerator call starts a new enumerator at state 1.
		/// </summary>
		private class seq2236_seq_ : IEnumerable
		{
			/// <summary>
			/// First item of the sequence. It is read from here on each pass, so a later change to
			/// this field shows up in enumerators that have not yet reached state 2.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes without checking them; null values are accepted and simply come
			/// back as null items.
			/// </summary>
			public seq2236_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call creates its own enumerator with its own state and position. Enumerators
			/// share only the two node fields of this object.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Works as the IEnumerator that GetEnumerator returns, and adds a Position count on
			/// top of MoveNext, Current and Reset.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2236_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 0 before the first MoveNext, then 1, 2 and 3. It
				/// stays at 3 after MoveNext returns false.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
					
				}
				
				/// <summary>
				/// Returns whatever the last successful MoveNext stored. Before the first MoveNext
				/// it is null, because the field has never been set.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
					
				}
				
				/// <summary>
				/// Typed as object because the sequence mixes two IMFNode items with a string item.
				/// </summary>
				private object current;
				
				private int pos;
				
				/// <summary>
				/// Link back to the owning sequence, used to read the two nodes at the moment each
				/// step runs.
				/// </summary>
				private seq2236_seq_ closure;
				
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. The values used
				/// are 1, 2 and 3 for the next item to yield, and 0 for finished.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Trace: call one sets state to 2, current to the first node and pos to 1, then
				/// returns true. Call two sets state to 3, current to the second node and pos to 2.
				/// Call three sets state to 0, current to "NetCGSlumpSale" and pos to 3. Call four
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1: 
								// The state is advanced before the return so that the next call
								// picks up the second node. Without this step the enumerator would
								// yield the first node forever.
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
								// Setting state to 0 here makes this the final item; the next
								// MoveNext skips the loop and returns false.
								state = 0;
								current = "NetCGSlumpSale";
								pos++;
								return true;
						}
					}
					// Only reached when the enumerator has already yielded all three items.
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step shape, with "FullConsiderationOtherAsset" as its closing item.
		/// </summary>
		private class seq2237_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2237_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2237_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2237_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Yields the first node, the second node and then "FullConsiderationOtherAsset",
				/// returning true three times and false from the fourth call onward.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "FullConsiderationOtherAsset";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in "AquisitCost", with the spelling kept exactly as it
		/// appears in the code.
		/// </summary>
		private class seq2238_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2238_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2238_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2238_seq_ closure;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								// Consumers compare or print this text as written, so changing its
								// spelling changes what the mapping emits.
								current = "AquisitCost";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "ImproveCost".
		/// </summary>
		private class seq2239_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2239_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2239_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2239_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// With both nodes null, this still returns true three times, yielding null, null
				/// and then "ImproveCost".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "ImproveCost";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "ExpOnTrans".
		/// </summary>
		private class seq2240_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2240_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2240_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2240_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Position after each true return is 1, 2 and 3 in turn, which matches the index
				/// of the item just placed in Current.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "ExpOnTrans";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "TotalDedn".
		/// </summary>
		private class seq2241_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2241_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2241_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2241_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Two enumerators from the same sequence advance independently; stepping one does
				/// not move the other, since state, pos and current live in each enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "TotalDedn";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "BalanceCG".
		/// </summary>
		private class seq2242_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2242_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2242_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2242_seq_ closure;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								// Assigned as a constant literal, so every enumeration of this
								// class ends with the same text regardless of the nodes passed in.
								current = "BalanceCG";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "LossSec94of7Or94of8".
		/// </summary>
		private class seq2243_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2243_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2243_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2243_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// The order is fixed by the state values: nodes always come before the string, and
				/// the first constructor argument comes before the second.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "LossSec94of7Or94of8";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "ExemptionOrDednUs54s".
		/// </summary>
		private class seq2244_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2244_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2244_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2244_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Each call does constant work, with no loops over data, so enumerating the
				/// sequence costs three calls plus one final call that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "ExemptionOrDednUs54s";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in "BalCG", a different constant from the "BalanceCG" class
		/// above, so the two are not interchangeable.
		/// </summary>
		private class seq2245_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2245_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2245_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2245_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Yields the first node, the second node and then "BalCG", then returns false from
				/// the fourth call onward.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "BalCG";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "DeemedSTCGDeprAsset".
		/// </summary>
		private class seq2246_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2246_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2246_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2246_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Reads both nodes through the closure when their step runs, not when the
				/// enumerator is created.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "DeemedSTCGDeprAsset";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "AmtDeemedCGSec54".
		/// </summary>
		private class seq2247_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2247_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2247_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2247_seq_ closure;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								// Third and last item. Its state change to 0 comes first, so a
								// caller that stops here still leaves the enumerator marked as
								// finished.
								current = "AmtDeemedCGSec54";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "TotalSTCG".
		/// </summary>
		private class seq2248_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2248_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2248_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2248_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Returns true for exactly three calls; a caller that counts items before taking
				/// the string finds it at Position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "TotalSTCG";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "STCGSec111A".
		/// </summary>
		private class seq2249_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2249_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2249_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2249_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Walks state 1, 2, 3 and then 0, storing the first node, the second node and then
				/// "STCGSec111A" in Current.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "STCGSec111A";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in "STCGNotSec111A". Apart from that constant it is identical
		/// in structure to the "STCGSec111A" class.
		/// </summary>
		private class seq2250_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2250_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2250_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2250_seq_ closure;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								// Only this literal tells this class apart from its neighbours, so
								// editing it changes what this sequence emits.
								current = "STCGNotSec111A";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "STT1", the first of three classes ending in
		/// "STT1", "STT2" and "STT3".
		/// </summary>
		private class seq2251_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2251_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2251_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2251_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Yields the two nodes and then "STT1"; Current keeps "STT1" after the final false
				/// return.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "STT1";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "STT2".
		/// </summary>
		private class seq2252_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2252_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2252_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2252_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// After the last item pos is 3 and state is 0; later calls return false and change
				/// neither value.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "STT2";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "STT3".
		/// </summary>
		private class seq2253_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq2253_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq2253_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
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
				
				private object current;
				
				private int pos;
				
				private seq2253_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Yields the two nodes and then "STT3", returning true three times and false from
				/// the fourth call onward.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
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
								current = "STT3";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
		}
		
		private partial class seq2254_seq_ : IEnumerable
		{
			/// <summary>
			/// Holds the first node for this sequence. Its constructor and enumerator are declared
			/// in the class's other part.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Holds the second node for this sequence.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
		}
	}
}
