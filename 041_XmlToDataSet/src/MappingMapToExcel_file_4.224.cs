/*
 * Supplies fixed three-item sequences, each a nested class of the mapping class that holds two
 * IMFNode values and yields them followed by one constant string. Each sequence class takes its
 * two nodes in its constructor and hands out a new Enumerator on every GetEnumerator call, so
 * separate loops over one sequence keep separate positions. The Enumerator is a hand-written state
 * machine: state 1 yields the first node, 2 the second, 3 the class's own literal, and 0 ends the
 * run. Items come out typed as object, so a consumer sees two nodes and then a string and must
 * handle both kinds. The classes repeat one pattern and differ in the trailing literal.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Altova.Mapforce;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Web;
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2567_seq_ : IEnumerable
		{
			/// <summary>
			/// Walks the owning sequence's three items, one per MoveNext call, keeping its place in
			/// state and counting delivered items in pos.
			/// </summary>
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2567_seq_ closure;
				/// <summary>
				/// Next step to run: 1 and 2 yield the nodes, 3 yields the literal, and 0 means no
				/// items remain. Starting at 1 makes the first MoveNext yield the first node.
				/// </summary>
				private int state=1;
				/// <summary>
				/// Item delivered by the last successful MoveNext. It is null until the first call,
				/// because nothing assigns it before then.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items delivered so far. It rises 1, 2, 3 across a full run and is never
				/// decremented by MoveNext.
				/// </summary>
				private int pos;
				
				public Enumerator(seq2567_seq_ closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Exposes the delivered-item count: 0 before the first MoveNext and 3 after a full
				/// run.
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
				/// Advances one item and reports whether one was produced. Each case sets the next
				/// state before returning, so the following call resumes where this one stopped.
				/// When state is 0 the loop is skipped and false comes back.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the body runs at most once per call; the loop only
					// decides between stepping and finishing.
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Read from the closure when this step runs. A null node passed to
								// the constructor comes out here as a null item, and MoveNext
								// still returns true.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								// If both constructor arguments are the same node, it is yielded
								// twice, here and at the previous step; nothing filters
								// duplicates.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								// Setting 0 before returning true makes the next call skip the
								// loop and return false.
								state = 0;
								// The last item is a fixed string, so the sequence mixes object
								// items of two kinds: two nodes, then this text.
								current = "InterestDisAllowUs23SMEAct";
								pos++;
								return true; // yield
								
						}
					}
					// Reached once state is 0. current keeps the literal and pos stays 3, so
					// Current and Position after the end still show the last item and the full
					// count.
					return false; // finished
				}
				
				/// <summary>
				/// Holds no resources, so ending a foreach early, which calls Dispose on this
				/// IDisposable enumerator, releases nothing and needs no extra cleanup.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Sequence of the two nodes given to the constructor, followed by the literal DeemIncUs41.
		/// </summary>
		private class seq2568_seq_ : IEnumerable
		{
			/// <summary>
			/// First item of every enumeration. It is set once in the constructor and never
			/// reassigned by the code here, so repeated enumerations give the same items.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes without checks. Null is accepted and later yielded as a null item.
			/// </summary>
			public seq2568_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Returns a new Enumerator per call, so two loops over one sequence, nested or one
				// after the other, each start at the first node and keep separate positions.
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2568_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2568_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// Example with nodes a and b: the first call returns true with Current a and
				/// Position 1; the second returns true, b, 2; the third returns true, DeemIncUs41,
				/// 3. A fourth returns false, with Current still DeemIncUs41 and Position 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "DeemIncUs41";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Holds two nodes and yields them ahead of the literal DeemIncUs3380HHD80IA; enumerating
		/// it again gives the same three items.
		/// </summary>
		private class seq2569_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2569_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2569_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2569_seq_ closure)
				{
					this.closure=closure;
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
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								// Arrives through the same object-typed Current as the nodes, so
								// code that needs an IMFNode must check the item's type before
								// casting.
								current = "DeemIncUs3380HHD80IA";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Same three-step shape, with OthItemDisallowUs28To44DA as the closing item.
		/// </summary>
		private class seq2570_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2570_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2570_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2570_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// With two null nodes this still returns true three times, yielding null, null and
				/// then the literal, because no case checks the value it assigns.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "OthItemDisallowUs28To44DA";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields its two nodes and then AnyOthIncNotInclInExpDisallowPL.
		/// </summary>
		private class seq2571_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2571_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2571_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2571_seq_ closure)
				{
					this.closure=closure;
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
						// Reading Current repeatedly without MoveNext returns the same item,
						// because the getter changes neither state nor pos.
						return current;
						
					}
				}
				
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "AnyOthIncNotInclInExpDisallowPL";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence closing with TotAfterAddToPLDeprOthSpecInc.
		/// </summary>
		private class seq2572_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2572_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2572_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				/// <summary>
				/// Keeps a reference to the sequence rather than to the nodes, so each step looks
				/// the node up through the closure.
				/// </summary>
				public Enumerator(seq2572_seq_ closure)
				{
					this.closure=closure;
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
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "TotAfterAddToPLDeprOthSpecInc";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields its two nodes and then DeductUs32_1_iii.
		/// </summary>
		private class seq2573_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2573_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2573_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2573_seq_ closure)
				{
					this.closure=closure;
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
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								// After this case runs, state is 0, and every later MoveNext
								// returns false without touching current or pos.
								current = "DeductUs32_1_iii";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence closing with DebPLUs35ExcessAmt.
		/// </summary>
		private class seq2574_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2574_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2574_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2574_seq_ closure)
				{
					this.closure=closure;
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
						// Reads 3 once the literal has been delivered, so a caller can compare it
						// with 3 to tell that the whole sequence was consumed.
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
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "DebPLUs35ExcessAmt";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields its two nodes and then AmtDisallUs40NowAllow.
		/// </summary>
		private class seq2575_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2575_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2575_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2575_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// Example: looping with foreach over an instance built from nodes x and y runs the
				/// body three times, with x, y and AmtDisallUs40NowAllow, then stops when this
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "AmtDisallUs40NowAllow";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence closing with AmtDisallUs43BNowAllow.
		/// </summary>
		private class seq2576_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2576_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2576_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2576_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// Because items are typed object, filtering by type with OfType on IMFNode keeps
				/// the first two items, while a cast of every item to string fails on the first
				/// node.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "AmtDisallUs43BNowAllow";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields its two nodes and then DebPL35ACAmt.
		/// </summary>
		private class seq2577_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2577_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2577_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2577_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// The step order is fixed: the first node always precedes the second, and the
				/// literal always comes last.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "DebPL35ACAmt";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence closing with AmtAllowUs35ACt.
		/// </summary>
		private class seq2578_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2578_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2578_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2578_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// Counting the items of a full run always gives 3, even when both nodes are null,
				/// since every step returns true regardless of the value.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "AmtAllowUs35ACt";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields its two nodes and then ExcessAmtDeduct35AC.
		/// </summary>
		private class seq2579_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2579_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2579_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				/// <summary>
				/// Stores only the closure; state starts at 1 from its field initializer, so a new
				/// enumerator is ready to yield the first node.
				/// </summary>
				public Enumerator(seq2579_seq_ closure)
				{
					this.closure=closure;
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
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "ExcessAmtDeduct35AC";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence closing with AnyOthAmtAllDeduct.
		/// </summary>
		private class seq2580_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2580_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2580_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2580_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// Each successful call increments pos exactly once, so Position always equals the
				/// number of true results returned so far.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "AnyOthAmtAllDeduct";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields its two nodes and then TotDeductionAmts.
		/// </summary>
		private class seq2581_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2581_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2581_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2581_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// Stopping after the second call leaves state at 3, so a later MoveNext on the
				/// same enumerator still delivers TotDeductionAmts before finishing.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "TotDeductionAmts";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence closing with PLAftAdjDedBusOthThanSpec.
		/// </summary>
		private class seq2582_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2582_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2582_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2582_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// Between calls, the value of state tells exactly how far the run has gone: 2
				/// after the first node, 3 after the second, 0 after the literal.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "PLAftAdjDedBusOthThanSpec";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields its two nodes and then Section44AD.
		/// </summary>
		private class seq2583_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2583_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2583_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2583_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// Each case reassigns current before returning true, so the previous item is not
				/// kept once the next one is produced.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "Section44AD";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence closing with Section44AE.
		/// </summary>
		private class seq2584_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2584_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2584_seq_ closure;
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2584_seq_ closure)
				{
					this.closure=closure;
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
				
				/// <summary>
				/// An enumerator instance serves one pass; for a second pass, call GetEnumerator
				/// again to get a new one starting at state 1.
				/// </summary>
				public bool MoveNext()
				{
					while(state!=0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true; // yield
								
							case 3:
								state = 0;
								current = "Section44AE";
								pos++;
								return true; // yield
								
						}
					}
					return false; // finished
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		private partial class seq2585_seq_ : IEnumerable
		{
			/// <summary>
			/// First node of the sequence, stored by the constructor below for the enumerator to
			/// read through its closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Takes the two nodes as given, with no null or duplicate checks.
			/// </summary>
			public seq2585_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Returns a new enumerator bound to this instance on each call, so concurrent
				// loops over one sequence do not share state or position.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IDisposable, IEnumerator, IMFEnumerator
			{
				private seq2585_seq_ closure;
				/// <summary>
				/// Starts at 1, the step that delivers the first node, following the same state
				/// scheme as the other enumerators here.
				/// </summary>
				private int state=1;
				private object current;
				private int pos;
				
				public Enumerator(seq2585_seq_ closure)
				{
					this.closure=closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Returns the running count of delivered items, starting at 0.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the last delivered item, or null before anything has been delivered.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
						
					}
				}
			}
			
		}
		
	}
}
