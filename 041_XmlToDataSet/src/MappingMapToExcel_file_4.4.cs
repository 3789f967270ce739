/*
 * Builds small fixed sequences that the mapping uses as element content. Each seqNN_seq_ class
 * stores the nodes passed to its constructor. Each GetEnumerator call returns a fresh Enumerator,
 * whose MoveNext steps through states 1, 2 and 3 and then 0. The walk yields the stored nodes in
 * constructor order, followed by one string literal. seq42_seq_ is the nested case: each of its
 * three steps calls Altova.Functions.Core.CreateElement with the same name and a new seq43, seq44
 * or seq45 sequence, so nothing is built until MoveNext runs. seq46_join carries a large set of
 * names and nodes as fields.
 */
using Altova.Mapforce;
using System.Collections;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq36_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				
				/// <summary>
				/// Nothing is released here, so disposing this enumerator leaves the sequence it
				/// walks untouched.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
		}
		
		/// <summary>
		/// Three-item sequence: the first stored node, the second stored node, then the text
		/// AddlnDeprOnLessThan180DayAdditions. The same shape, with a different closing text, is
		/// repeated by the classes below.
		/// </summary>
		private class seq37_seq_ : IEnumerable
		{
			/// <summary>
			/// Both nodes are kept by reference and handed out unchanged as items one and two. A
			/// null passed in is yielded as a null item rather than skipped.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq37_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call starts a new enumerator at state 1. The same sequence can therefore be
			/// walked any number of times, and two walks at once do not disturb each other.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext. It is null before the first
				/// call, and after the end it keeps the closing text.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items yielded so far. Every successful MoveNext adds exactly one, so a
				/// full walk leaves it at 3.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Back reference to the owning sequence. The nodes are read through it at MoveNext
				/// time, not copied when the enumerator is created.
				/// </summary>
				private seq37_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet, 2 and 3 mean one and two items have
				/// been yielded, and 0 means the walk is finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq37_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Example: 0 before any MoveNext, 1 after the first node, 2 after the second node,
				/// 3 after the text.
				/// </summary>
				public int Position
				{ get { return pos; } }
				
				/// <summary>
				/// Typed object because the walk mixes IMFNode values with a plain string in its
				/// third step.
				/// </summary>
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Each case sets the next state before returning true, so every call yields
				/// exactly one item. Three calls give node, node, text. A fourth call finds state
				/// 0, skips the loop and returns false; Current still holds the text and Position
				/// stays at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}				
														
							// Setting state 0 before returning makes this the last item. The next
							// call leaves through the while condition rather than through the
							// switch.
							case 3:
							{	state = 0;
								current = "AddlnDeprOnLessThan180DayAdditions";
								pos++;
								return true;
							}
						
							// Any state other than 1, 2 or 3 ends the walk with false and leaves
							// Current and Position unchanged.
							default:
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release; the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step walk as seq37_seq_ over the two nodes given here, closing with the text
		/// TotalDepreciation.
		/// </summary>
		private class seq38_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq38_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				
				private seq38_seq_ closure;
				int state = 1;
				
				public Enumerator(seq38_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Trace: a first call yields the first node with Position 1, a second yields the
				/// second node with Position 2, and a third yields TotalDepreciation with Position
				/// 3. Later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 3:
							{	state = 0;
								current = "TotalDepreciation";
								pos++;
								return true;
							}
						
							default:
								return false;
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
		/// Same three-step walk over its own two nodes, closing with the text
		/// ExpdrOnTrforSaleAsset.
		/// </summary>
		private class seq39_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq39_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				
				private seq39_seq_ closure;
				int state = 1;
				
				public Enumerator(seq39_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// The literal is set in the final state, so it always comes after both nodes,
				/// never before or between them.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 3:
							{	state = 0;
								current = "ExpdrOnTrforSaleAsset";
								pos++;
								return true;
							}
						
							default:
								return false;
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
		/// Same three-step walk over its own two nodes, closing with the text CapGainUs50.
		/// </summary>
		private class seq40_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq40_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				
				private seq40_seq_ closure;
				int state = 1;
				
				public Enumerator(seq40_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Items come out in constructor-argument order. Swapping the two constructor
				/// arguments swaps the first two items but not the closing text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 3:
							{	state = 0;
								current = "CapGainUs50";
								pos++;
								return true;
							}
						
							default:
								return false;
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
		/// Same three-step walk over its own two nodes, closing with the text WDVLastDay.
		/// </summary>
		private class seq41_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq41_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				
				private seq41_seq_ closure;
				int state = 1;
				
				public Enumerator(seq41_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// After the third item a new walk needs a new enumerator from GetEnumerator, since
				/// this one stays in state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 3:
							{	state = 0;
								current = "WDVLastDay";
								pos++;
								return true;
							}
						
							default:
								return false;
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
		/// Yields three elements that share one name. Each element's content is a nested three-item
		/// sequence: the shared second node, then one of the third, fourth or fifth nodes, then a
		/// closing text.
		/// </summary>
		private class seq42_seq_ : IEnumerable
		{
			/// <summary>
			/// Name used for all three elements, so the result is three sibling elements with the
			/// same name.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Shared first item of every nested sequence. It is passed to seq43, seq44 and seq45
			/// alike.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Each of these three nodes is used by exactly one step: var3 in step 1, var4 in step
			/// 2 and var5 in step 3.
			/// </summary>
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			
			public seq42_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}
			
			/// <summary>
			/// A new enumerator also means new nested sequences and new CreateElement calls.
			/// Walking this sequence twice builds the elements twice.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq42_seq_ closure;
				int state = 1;
				
				public Enumerator(seq42_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Elements are created lazily, one per MoveNext. Stopping after the first item
				/// means only the element built over seq43 is ever created.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								// First element: its content walks var2, var3, then the text
								// AmtDebPL.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq43_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								// Second element: its content walks var2, var4, then the text
								// AmtUs35Allowable.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq44_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}				
														
							case 3:
							{	state = 0;
								// Third and last element: its content walks var2, var5, then the
								// text ExcessAmtOverDebPL. State 0 then ends the walk.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq45_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
						
							default:
								return false;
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
		/// Content of the first element from seq42_seq_: two nodes followed by the text AmtDebPL.
		/// </summary>
		private class seq43_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq43_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				
				private seq43_seq_ closure;
				int state = 1;
				
				public Enumerator(seq43_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Walked when the element built from it reads its content. The items come out as
				/// node, node, AmtDebPL, with Position 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 3:
							{	state = 0;
								current = "AmtDebPL";
								pos++;
								return true;
							}
						
							default:
								return false;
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
		/// Content of the second element from seq42_seq_: two nodes followed by the text
		/// AmtUs35Allowable.
		/// </summary>
		private class seq44_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq44_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				
				private seq44_seq_ closure;
				int state = 1;
				
				public Enumerator(seq44_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 3:
							{	state = 0;
								// The only text this sequence contributes. It always appears after
								// both nodes.
								current = "AmtUs35Allowable";
								pos++;
								return true;
							}
						
							default:
								return false;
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
		/// Content of the third element from seq42_seq_: two nodes followed by the text
		/// ExcessAmtOverDebPL.
		/// </summary>
		private class seq45_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq45_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				
				private seq45_seq_ closure;
				int state = 1;
				
				public Enumerator(seq45_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{ get { return pos; } }
				
				public object Current
				{ get { return current; } }
				
				/// <summary>
				/// Same state walk as the other sequences here: exactly three true results, then
				/// false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{	state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 2:
							{	state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}				
														
							case 3:
							{	state = 0;
								current = "ExcessAmtOverDebPL";
								pos++;
								return true;
							}
						
							default:
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq46_join : IEnumerable
		{
			/// <summary>
			/// Names stored as QName values, separate from the node fields below, which hold
			/// IMFNode values.
			/// </summary>
			private QName var1_create_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Field names ending in element_qname hold element nodes, and those ending in
			/// attribute_qname hold attribute nodes. Both are stored as IMFNode.
			/// </summary>
			private IMFNode var3_create_element_qname;
			private QName var4_create_qname;
			private QName var5_create_qname;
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
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			/// <summary>
			/// The only field typed as IEnumerable rather than a single node or name, so it can
			/// hold any number of items, including none.
			/// </summary>
			private IEnumerable var27_filter_elements_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var29_create_element_qname;
			private IMFNode var30_create_element_qname;
			private IMFNode var31_create_element_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			private IMFNode var34_create_attribute_qname;
			private IMFNode var35_create_attribute_qname;
			private IMFNode var36_create_attribute_qname;
			private IMFNode var37_create_attribute_qname;
			private IMFNode var38_create_attribute_qname;
			private IMFNode var39_create_attribute_qname;
			private IMFNode var40_create_attribute_qname;
			private IMFNode var41_create_attribute_qname;
			private IMFNode var42_create_attribute_qname;
			private IMFNode var43_create_attribute_qname;
			private IMFNode var44_create_attribute_qname;
			private IMFNode var45_create_attribute_qname;
			private IMFNode var46_create_attribute_qname;
			private IMFNode var47_create_attribute_qname;
			private IMFNode var48_create_attribute_qname;
			private IMFNode var49_create_attribute_qname;
			private IMFNode var50_create_attribute_qname;
			private IMFNode var51_create_attribute_qname;
			private IMFNode var52_create_attribute_qname;
			private IMFNode var53_create_attribute_qname;
			private IMFNode var54_create_attribute_qname;
			private IMFNode var55_create_attribute_qname;
			private IMFNode var56_create_attribute_qname;
			private IMFNode var57_create_attribute_qname;
			private IMFNode var58_create_attribute_qname;
			private IMFNode var59_create_attribute_qname;
			/// <summary>
			/// Further element nodes, held alongside the attribute nodes in the same way as the
			/// earlier ones.
			/// </summary>
			private IMFNode var68_create_element_qname;
			private IMFNode var71_create_element_qname;
			private IMFNode var72_create_attribute_qname;
			private IMFNode var73_create_attribute_qname;
			private IMFNode var74_create_attribute_qname;
			private IMFNode var75_create_attribute_qname;
			private IMFNode var76_create_attribute_qname;
			private IMFNode var77_create_attribute_qname;
			private IMFNode var78_create_attribute_qname;
			private IMFNode var79_create_attribute_qname;
			private IMFNode var80_create_attribute_qname;
			private IMFNode var81_create_attribute_qname;
			private IMFNode var82_create_attribute_qname;
			private IMFNode var83_create_attribute_qname;
			private IMFNode var84_create_attribute_qname;
			private IMFNode var85_create_attribute_qname;
			private IMFNode var86_create_attribute_qname;
			private IMFNode var87_create_attribute_qname;
			private IMFNode var88_create_attribute_qname;
			private IMFNode var89_create_attribute_qname;
			private IMFNode var90_create_attribute_qname;
			private IMFNode var91_create_attribute_qname;
			private IMFNode var92_create_attribute_qname;
			private IMFNode var93_create_attribute_qname;
			private IMFNode var94_create_attribute_qname;
			private IMFNode var95_create_attribute_qname;
			private IMFNode var96_create_attribute_qname;
			private IMFNode var97_create_attribute_qname;
			private IMFNode var98_create_attribute_qname;
			private IMFNode var99_create_attribute_qname;
			private IMFNode var100_create_attribute_qname;
			private IMFNode var101_create_attribute_qname;
			private IMFNode var102_create_attribute_qname;
			private IMFNode var103_create_attribute_qname;
			private IMFNode var104_create_attribute_qname;
			private IMFNode var105_create_attribute_qname;
			private IMFNode var106_create_attribute_qname;
			private IMFNode var107_create_attribute_qname;
			private IMFNode var108_create_attribute_qname;
			private IMFNode var109_create_attribute_qname;
			private IMFNode var110_create_attribute_qname;
			private IMFNode var111_create_attribute_qname;
			private IMFNode var112_create_attribute_qname;
			private IMFNode var113_create_attribute_qname;
			private IMFNode var114_create_attribute_qname;
			private IMFNode var115_create_attribute_qname;
			/// <summary>
			/// A run of element nodes sits next to each other here, and another run follows the
			/// three attribute nodes below.
			/// </summary>
			private IMFNode var119_create_element_qname;
			private IMFNode var120_create_element_qname;
			private IMFNode var121_create_element_qname;
			private IMFNode var122_create_element_qname;
			private IMFNode var124_create_attribute_qname;
			private IMFNode var125_create_attribute_qname;
			private IMFNode var126_create_attribute_qname;
			/// <summary>
			/// Last run of element nodes. Like every field in this class, each holds a single
			/// IMFNode reference.
			/// </summary>
			private IMFNode var130_create_element_qname;
			private IMFNode var131_create_element_qname;
			private IMFNode var132_create_element_qname;
			private IMFNode var133_create_element_qname;
			private IMFNode var134_create_element_qname;
			private IMFNode var135_create_element_qname;
			private IMFNode var136_create_element_qname;
			private IMFNode var137_create_element_qname;
			private IMFNode var138_create_element_qname;
			private IMFNode var139_create_element_qname;
			private IMFNode var140_create_element_qname;
			private IMFNode var141_create_element_qname;
			private IMFNode var142_create_element_qname;
			private IMFNode var143_create_element_qname;
			private IMFNode var144_create_element_qname;
		}
	}
}
