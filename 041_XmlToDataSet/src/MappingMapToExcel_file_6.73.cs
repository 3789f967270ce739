/*
 * Builds output XML elements through pull-style enumerators that each work as a small state
 * machine: MoveNext switches on an integer state, sets the next state, stores one item in current,
 * bumps pos and returns true, and state 0 means finished. seq947_seq_ yields eleven elements that
 * all use one element name, each filled by its own seq948_seq_ to seq958_seq_ object, and those
 * yield two attribute nodes followed by a fixed label string. seq959_join yields elements built
 * from one input node, var4_current, and yields four of them only when a named child element
 * exists in that node. Items are built lazily, one per MoveNext call.
 */
namespace XmlToDataSet
{

	/// <summary>
	/// MapForce mapping class.
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private partial class seq947_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Iterator class.
			/// </summary>
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Walks states 1 to 11 in a fixed order and yields exactly one element per call,
				/// so a full pass gives eleven elements and then false. Every element is named by
				/// closure.var1_create_qname, and its content comes from a different seqNNN_seq_
				/// object that pairs the shared var2 attribute node with one of var3 to var13. For
				/// example, the third call runs case 3, builds the element from seq950_seq_ (the
				/// "OpStock" label), and leaves state at 4.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					// No case here returns without yielding, so the loop only matters for the exit
					// test: once state is 0, the switch is skipped and the method falls through to
					// false.
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							case 1:
								// The next state is stored before the element is built, so if
								// CreateElement throws, the enumerator has already moved past this
								// element.
								state = 2;
								// A new seq948_seq_ is made on each pass, holding the two
								// attribute nodes that become this element's first content items,
								// ahead of the "ItemName" string.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq948_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the items yielded so far, so after this first element
								// Position reads 1.
								pos++;
								return true;
								
							case 2:
								state = 3;
								// Same element name as case 1, but the second attribute is var4
								// and the content object is seq949_seq_, which ends with "Unit".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq949_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
								
							case 3:
								state = 4;
								// Pairs var2 with var5 through seq950_seq_, which ends with
								// "OpStock".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq950_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
								
							case 4:
								state = 5;
								// Pairs var2 with var6 through seq951_seq_, which ends with
								// "Purchase".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq951_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
								
							case 5:
								state = 6;
								// Pairs var2 with var7 through seq952_seq_, which ends with
								// "PreYrConsum".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq952_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
								
							case 6:
								state = 7;
								// Pairs var2 with var8 through seq953_seq_, which ends with
								// "PreYrManufact".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq953_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
								
							case 7:
								state = 8;
								// Pairs var2 with var9 through seq954_seq_, which ends with
								// "SaleQty".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq954_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
								
							case 8:
								state = 9;
								// Pairs var2 with var10 through seq955_seq_, which ends with
								// "ClosingStock".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq955_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
								
							case 9:
								state = 10;
								// Pairs var2 with var11 through seq956_seq_, which ends with
								// "YldFinisProd".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq956_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
								
							case 10:
								state = 11;
								// Pairs var2 with var12 through seq957_seq_, which ends with
								// "PercentYld".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq957_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
								
							case 11:
								// State 0 marks the end, so the element built here is the last
								// one, and the next MoveNext returns false without building
								// anything.
								state = 0;
								// The eleventh and final element pairs var2 with var13 through
								// seq958_seq_, which ends with "AnyShortExcess".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq958_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
								
						}
					}
					// Reached only when state is already 0, that is, after all eleven elements
					// have been yielded.
					return false;
				}
				
				/// <summary>
				/// Nothing is held that needs releasing, so disposing has no effect on state or
				/// pos.
				/// </summary>
				void System.IDisposable.Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq948_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first attribute node yielded, and the first content item of the element that
			/// wraps this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second attribute node yielded, right after the first.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the two nodes. Nothing is read or built until an enumerator is advanced.
			/// </summary>
			public seq948_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator that starts at state 1 and shares this
				// object's two nodes, so several passes can run side by side without affecting one
				// another.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Stays null until the first MoveNext, so reading Current before that gives null.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Counts the items handed out. It goes 1, 2, 3 over a full pass and is reported
				/// through Position.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The owning sequence, read for its two attribute nodes in states 1 and 2.
				/// </summary>
				private seq948_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node. 0 means the
				/// pass is over.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq948_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields exactly three items in order (the first node, the second node, then the
				/// string "ItemName") and returns false on the fourth call and on every call after
				/// it.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								// Moving to state 2 first means the next call yields the second
								// node.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								// Setting state 0 here makes this string the last item.
								state = 0;
								// A fixed string with no input, so every element built from this
								// sequence ends with the same text.
								current = "ItemName";
								pos++;
								return true;
								
						}
					}
					// Reached only when state is 0, after all three items have been given out.
					return false;
				}
				
				/// <summary>
				/// Sets state to the end value 0, not back to 1, and clears pos. Further MoveNext
				/// calls return false, so a new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				void System.Collections.IEnumerator.Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				/// <summary>
				/// Reports how many items this enumerator has yielded, read from pos.
				/// </summary>
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				/// <summary>
				/// Returns the item stored by the latest successful MoveNext. After the last item
				/// it keeps returning that item.
				/// </summary>
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq949_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first attribute node yielded by this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second attribute node, yielded right after the first.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the two nodes for later reading. This sequence differs from seq948_seq_ only
			/// in its closing string.
			/// </summary>
			public seq949_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Gives a new enumerator at state 1 on every call, bound to this object's nodes.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq949_seq_ closure;
				/// <summary>
				/// A value of 1 means nothing has been yielded yet, and 0 means the pass is done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq949_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields three items: the first node, the second node, then "Unit". After that it
				/// returns false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								// The last state. Setting state to 0 here makes the following
								// MoveNext return false.
								state = 0;
								// Fixed closing text for the element made from this sequence.
								current = "Unit";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				/// <summary>
				/// Jumps to the end state and clears the count, so this enumerator yields nothing
				/// more.
				/// </summary>
				void System.Collections.IEnumerator.Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq950_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the nodes only. Building happens lazily during enumeration.
			/// </summary>
			public seq950_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new independent enumerator per call, starting at state 1.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq950_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq950_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Three-step pass: the first node, the second node, then "OpStock". Every later
				/// call returns false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								state = 0;
								// Fixed closing text. It does not depend on either node.
								current = "OpStock";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				/// <summary>
				/// Leaves the enumerator finished (state 0, pos 0). Get a new enumerator to iterate
				/// again.
				/// </summary>
				void System.Collections.IEnumerator.Reset()
				{
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq951_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq951_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator with its own state and pos.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq951_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq951_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields the two stored nodes, then "Purchase", and returns false on the fourth
				/// call.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								// The final transition. State 0 ends the sequence after this item.
								state = 0;
								current = "Purchase";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Sets the finished state rather than the start state, so MoveNext keeps
					// returning false afterwards.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq952_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first node in the yielded order.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second node in the yielded order.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq952_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Starts a new pass at state 1 that shares this object's nodes.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq952_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq952_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields the first node, the second node, then "PreYrConsum", and then returns
				/// false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								state = 0;
								// Fixed text that ends this sequence. The matching input check in
								// seq959_join spells the name differently ("PrevYrConsum").
								current = "PreYrConsum";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Ends the pass: state 0 and pos 0.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq953_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq953_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator per call. Passes do not share progress.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq953_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq953_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields two nodes, then "PreYrManufact", and then false on every later call.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								state = 0;
								// The last item. State 0 was set just above.
								current = "PreYrManufact";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Moves to the end state and clears the count.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq954_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq954_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator at state 1 on each call.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq954_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq954_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields the first node, the second node, then "SaleQty", and then false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								state = 0;
								// Fixed text that closes this sequence.
								current = "SaleQty";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Leaves this enumerator finished, so no further items come from it.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq955_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq955_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives a separate pass over the same two nodes.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq955_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq955_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields two nodes, then "ClosingStock", and then false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								state = 0;
								// The last item of the pass. It is the same on every pass.
								current = "ClosingStock";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Puts the enumerator in the end state with a zero count.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq956_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq956_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, starting at state 1.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq956_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq956_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields the first node, the second node, then "YldFinisProd", and then false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								state = 0;
								// Fixed closing text. Its capitalisation differs from the
								// "yldFinisProd" name that seq959_join checks for.
								current = "YldFinisProd";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Sets state 0 and pos 0, so this enumerator stays finished.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq957_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq957_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator with its own progress.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq957_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq957_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields two nodes, then "PercentYld", and then false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								state = 0;
								// Fixed text. The same local name is tested for existence in
								// seq959_join.
								current = "PercentYld";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Ends the pass rather than rewinding it.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private class seq958_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq958_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new pass at state 1 on each call.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq958_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq958_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields the first node, the second node, then "AnyShortExcess", and then false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							// XPath element or attribute selection
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							// XPath element or attribute selection
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
								
							// String constant
							case 3:
								state = 0;
								// The closing text of the eleventh sequence that seq947_seq_
								// wraps.
								current = "AnyShortExcess";
								pos++;
								return true;
								
						}
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Leaves the enumerator finished. Call GetEnumerator for a new pass.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for left joins
		/// </summary>
		private class seq959_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The name given to every element this join yields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Used only in state 1, passed as the first value to seq960_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Shared by the first two elements (states 1 and 2) as their second value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The input node that the existence checks inspect. It is also passed to every content
			/// sequence as its last argument.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// Used only in state 2, passed to seq961_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// Used only in state 3, passed to seq962_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Passed, together with var4_current, to every content sequence from state 3 on, in
			/// place of var3.
			/// </summary>
			private Altova.Types.QName var7_create_qname;
			/// <summary>
			/// Used only in state 4, passed to seq963_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			/// <summary>
			/// Used only when the "PrevYrConsum" child exists, passed to seq964_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Used only when the "PrevyrManfact" child exists, passed to seq965_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Used in state 11, passed to seq966_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Used in state 12, passed to seq967_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Used only when the "yldFinisProd" child exists, passed to seq968_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			/// <summary>
			/// Used only when the "PercentYld" child exists, passed to seq969_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// Used in the final state 19, passed to seq970_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			
			/// <summary>
			/// Captures all fifteen values. Nothing is checked or built until enumeration starts.
			/// </summary>
			public seq959_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives a new enumerator at state 1, so each pass re-runs the existence
				// checks against var4_current.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Iterator class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq959_join closure;
				private int state = 1;
				
				public Enumerator(seq959_join closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Yields between seven and eleven elements per pass. States 1, 2, 3, 4, 11, 12 and
				/// 19 always yield, and states 5, 8, 13 and 16 yield only if var4_current has the
				/// named child element. A failed check breaks out of the switch, and the loop moves
				/// on to the next state in the same call. For example, if only "PercentYld" is
				/// missing, state 16 moves to 19 and that same call yields the state 19 element,
				/// for ten elements in all.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					// Needed because of the conditional cases: a skipped state does not return, so
					// control must come back to the switch to handle the next state.
					while(this.state != 0)
					{
						switch(this.state)
						{
							
							case 1:
								state = 2;
								// The first element's content is built from var2 and var3, plus
								// the current node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq960_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
								
							case 2:
								state = 3;
								// Same shape as state 1, but the first value is var5. var3 is
								// still the second value.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq961_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
								
							case 3:
								state = 4;
								// From here on the second argument is the QName var7 instead of an
								// attribute node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq962_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								pos++;
								return true;
								
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq963_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								pos++;
								return true;
								
							case 5:
								// The next state is set before the test, so whether or not the
								// element is yielded, processing continues at state 8.
								state = 8;
								
								// Function call 'exists'
								if(Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									// Built only when the test passed. Its values come from var9,
									// var7 and the current node.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq964_seq_(closure.var9_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
									pos++;
									return true;
								}
								// Leaves the switch without yielding, and the while loop then runs
								// case 8 in the same MoveNext call.
								break;
								
							case 8:
								// Moving to state 11 first means a missing child skips straight to
								// the unconditional state 11.
								state = 11;
								
								// Function call 'exists'
								if(Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									// Built only if the "PrevyrManfact" child exists, using var10.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq965_seq_(closure.var10_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
									pos++;
									return true;
								}
								// The skip path: no element, and the loop continues at state 11.
								break;
								
							case 11:
								// Always yielded, whatever the earlier checks found.
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq966_seq_(closure.var11_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								pos++;
								return true;
								
							case 12:
								// Always yielded. It comes next, at state 13, where "yldFinisProd"
								// is checked.
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq967_seq_(closure.var12_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								pos++;
								return true;
								
							case 13:
								// Set before the test, so a missing child goes on to the
								// "PercentYld" check at state 16.
								state = 16;
								
								// Function call 'exists'
								if(Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									// Built only if the "yldFinisProd" child exists, using var13.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq968_seq_(closure.var13_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
									pos++;
									return true;
								}
								// Skips this element, and the loop continues with state 16.
								break;
								
							case 16:
								// Whatever the test finds, the final state 19 comes next.
								state = 19;
								
								// Function call 'exists'
								if(Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									// Built only if the "PercentYld" child exists, using var14.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq969_seq_(closure.var14_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
									pos++;
									return true;
								}
								// Skips this element, and the loop goes on to the unconditional
								// state 19.
								break;
								
							case 19:
								// State 0 ends the pass, so this element is always the last one.
								state = 0;
								// The final element uses var15 and is yielded even when every
								// conditional element was skipped.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq970_seq_(closure.var15_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								pos++;
								return true;
								
						}
					}
					// Reached once state is 0, after the state 19 element has been yielded.
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					// Sets the end state and clears pos. A new pass needs a new enumerator, which
					// re-runs the checks.
					this.state = 0;
					pos = 0;
				}
				
				void System.IDisposable.Dispose()
				{
				}
				
				/// <summary>
				/// Counts only the elements actually yielded, so skipped states do not raise it. A
				/// pass with every check failing ends at 7.
				/// </summary>
				int Altova.Mapforce.IMFEnumerator.Position
				{
					get { return this.pos; }
				}
				
				/// <summary>
				/// Holds the last element yielded. It is not cleared when a state is skipped.
				/// </summary>
				object System.Collections.IEnumerator.Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Iterator class for regular unfiltered Function calls
		/// </summary>
		private partial class seq960_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first value handed to this sequence, taken from the join's var2.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second value, taken from the join's shared var3.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The join's input node, stored so enumeration can read from it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three values without reading the node.
			/// </summary>
			public seq960_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Iterator method.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new Enumerator bound to this instance on every call, so each pass
				// starts over.
				return new Enumerator(this);
			}
		}
	}
}
