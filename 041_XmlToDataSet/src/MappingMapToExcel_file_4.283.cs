/*
 * Builds a lazy sequence of output elements from an input tree, using chained enumerators that
 * each keep an integer state and resume where the last MoveNext call left off. The join enumerator
 * first yields one element whose children are two attribute nodes and a numeric string. It then
 * runs fifteen stages in turn, each guarded by an existence check on the same input, and yields
 * one element per item returned by that stage's filter enumerator. The stage-one filter narrows
 * the input in three chained steps, from ITR4 children with a ScheduleDOA child down to those
 * whose FurnitureFittings has a Rate10 child. Each seq_ class keeps the values given to its
 * constructor and replays them as child items in a fixed order. Every filter enumerator is
 * disposed when it is drained or when its owner is disposed.
 */
namespace XmlToDataSet
{
	using System.Collections;

	using Altova.Mapforce;
	using Altova;

	public partial class MappingMapToExcel_file_4: Altova.TraceProvider	{
		
		
		
		private partial class seq3206_join : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				/// <summary>
				/// Resumes from the saved state. States 2, 7, 12 … 72 (step 5) open a stage, the
				/// state two above each loops over that stage's filter, and the one after it
				/// disposes the filter and jumps to the next stage. Each yield stores the element
				/// in current, increments pos and returns true. The value left in state says where
				/// the next call resumes.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						// The goto jumps chain several states within one call, so a call may pass
						// through many cases before it returns.
						switch(state)
						{
							// First call: yields the opening element, built from var1_create_qname
							// with seq3207_seq_ children that do not depend on the filtered input,
							// and sets state 2 so the next call starts stage one.
							case 1:
							{
								{
									// variable-entry
									// enter sequence-entry
									{
										// enter dataset
										state = 2; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3207_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
										// pos counts the elements yielded so far across every
										// stage, not per stage.
										pos++;
										return true;
									}
									
									
								}
							}
							// Stage one entry. Setting state to 4 before the check records the
							// loop state for the case where the filter is created.
							case 2:
							{
								{
									// variable-entry
									// filter-entry
									state = 4;
									// If var4_filter_elements_qname has no items, no enumerator is
									// created and control jumps straight to stage two's entry, so
									// this stage needs no cleanup.
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 7;
										goto case 7;
									}
									// The filter enumerator is created only when this stage is
									// reached. It is kept in a field so that later calls continue
									// from the same position.
									var5_filter = new seq3208_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 4;
							}
							// Example: if the first filter returns two nodes, calls two and three
							// yield stage-one elements, and the fourth call drains the filter and
							// moves on into stage two within the same call.
							case 4:
							{
								// Each call pulls one item. On a match it yields an element whose
								// children come from seq3211_seq_, using the var6 and var3
								// attribute nodes and the matched node, and keeps state 4 so the
								// next call pulls the next item.
								if(!var5_filter.MoveNext())
								{
									state=5;
									goto case 5;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 4; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3211_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var5_filter.Current));
										pos++;
										return true;
									}
								}
							}
							// Cleanup: the drained enumerator is disposed and its field cleared,
							// so only live enumerators remain in the fields that Dispose walks.
							case 5:
							{
								{
									// variable-entry
									// leave match-entry
									state = 7;
									Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
									var5_filter = null;
								}
								goto case 7;
							}
							// Stage two repeats the pattern with seq3212_filter, seq3215_seq_ and
							// var8. Stage one always ends here, by its skip or by its cleanup, so
							// stage two runs whether or not stage one yielded anything.
							case 7:
							{
								{
									// variable-entry
									// filter-entry
									state = 9;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 12;
										goto case 12;
									}
									var7_filter = new seq3212_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 9;
							}
							case 9:
							{
								// Loop state for stage two; state 9 is kept across yields so the
								// same filter enumerator continues on the next call.
								if(!var7_filter.MoveNext())
								{
									state=10;
									goto case 10;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 9; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3215_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var7_filter.Current));
										pos++;
										return true;
									}
								}
							}
							// Cleanup for stage two, after which control passes to stage three
							// without returning.
							case 10:
							{
								{
									// variable-entry
									// leave match-entry
									state = 12;
									Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
									var7_filter = null;
								}
								goto case 12;
							}
							// Stage three: seq3216_filter feeds elements built from seq3219_seq_
							// with var10.
							case 12:
							{
								{
									// variable-entry
									// filter-entry
									state = 14;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 17;
										goto case 17;
									}
									var9_filter = new seq3216_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 14;
							}
							case 14:
							{
								if(!var9_filter.MoveNext())
								{
									state=15;
									goto case 15;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 14; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3219_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var9_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 15:
							{
								{
									// variable-entry
									// leave match-entry
									state = 17;
									Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
									var9_filter = null;
								}
								goto case 17;
							}
							// Stage four: seq3220_filter with seq3223_seq_ and var12.
							case 17:
							{
								{
									// variable-entry
									// filter-entry
									state = 19;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 22;
										goto case 22;
									}
									var11_filter = new seq3220_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 19;
							}
							case 19:
							{
								if(!var11_filter.MoveNext())
								{
									state=20;
									goto case 20;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 19; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3223_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var11_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 20:
							{
								{
									// variable-entry
									// leave match-entry
									state = 22;
									Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
									var11_filter = null;
								}
								goto case 22;
							}
							// Stage five: seq3224_filter with seq3227_seq_ and var14.
							case 22:
							{
								{
									// variable-entry
									// filter-entry
									state = 24;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 27;
										goto case 27;
									}
									var13_filter = new seq3224_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 24;
							}
							case 24:
							{
								if(!var13_filter.MoveNext())
								{
									state=25;
									goto case 25;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 24; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3227_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var13_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 25:
							{
								{
									// variable-entry
									// leave match-entry
									state = 27;
									Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
									var13_filter = null;
								}
								goto case 27;
							}
							// Stage six: seq3228_filter with seq3231_seq_ and var16.
							case 27:
							{
								{
									// variable-entry
									// filter-entry
									state = 29;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 32;
										goto case 32;
									}
									var15_filter = new seq3228_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 29;
							}
							case 29:
							{
								if(!var15_filter.MoveNext())
								{
									state=30;
									goto case 30;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 29; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3231_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var15_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 30:
							{
								{
									// variable-entry
									// leave match-entry
									state = 32;
									Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
									var15_filter = null;
								}
								goto case 32;
							}
							// Stage seven: seq3232_filter with seq3235_seq_ and var18.
							case 32:
							{
								{
									// variable-entry
									// filter-entry
									state = 34;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 37;
										goto case 37;
									}
									var17_filter = new seq3232_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 34;
							}
							case 34:
							{
								if(!var17_filter.MoveNext())
								{
									state=35;
									goto case 35;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 34; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3235_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var17_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 35:
							{
								{
									// variable-entry
									// leave match-entry
									state = 37;
									Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
									var17_filter = null;
								}
								goto case 37;
							}
							// Stage eight: seq3236_filter with seq3239_seq_ and var20.
							case 37:
							{
								{
									// variable-entry
									// filter-entry
									state = 39;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 42;
										goto case 42;
									}
									var19_filter = new seq3236_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 39;
							}
							case 39:
							{
								if(!var19_filter.MoveNext())
								{
									state=40;
									goto case 40;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 39; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3239_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var19_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 40:
							{
								{
									// variable-entry
									// leave match-entry
									state = 42;
									Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
									var19_filter = null;
								}
								goto case 42;
							}
							// Stage nine: seq3240_filter with seq3243_seq_ and var22.
							case 42:
							{
								{
									// variable-entry
									// filter-entry
									state = 44;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 47;
										goto case 47;
									}
									var21_filter = new seq3240_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 44;
							}
							case 44:
							{
								if(!var21_filter.MoveNext())
								{
									state=45;
									goto case 45;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 44; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3243_seq_(closure.var22_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var21_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 45:
							{
								{
									// variable-entry
									// leave match-entry
									state = 47;
									Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
									var21_filter = null;
								}
								goto case 47;
							}
							// Stage ten: seq3244_filter with seq3247_seq_ and var24.
							case 47:
							{
								{
									// variable-entry
									// filter-entry
									state = 49;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 52;
										goto case 52;
									}
									var23_filter = new seq3244_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 49;
							}
							case 49:
							{
								if(!var23_filter.MoveNext())
								{
									state=50;
									goto case 50;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 49; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3247_seq_(closure.var24_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var23_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 50:
							{
								{
									// variable-entry
									// leave match-entry
									state = 52;
									Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
									var23_filter = null;
								}
								goto case 52;
							}
							// Stage eleven: seq3248_filter with seq3251_seq_ and var26.
							case 52:
							{
								{
									// variable-entry
									// filter-entry
									state = 54;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 57;
										goto case 57;
									}
									var25_filter = new seq3248_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 54;
							}
							case 54:
							{
								if(!var25_filter.MoveNext())
								{
									state=55;
									goto case 55;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 54; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3251_seq_(closure.var26_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var25_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 55:
							{
								{
									// variable-entry
									// leave match-entry
									state = 57;
									Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
									var25_filter = null;
								}
								goto case 57;
							}
							// Stage twelve: seq3252_filter with seq3255_seq_ and var28.
							case 57:
							{
								{
									// variable-entry
									// filter-entry
									state = 59;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 62;
										goto case 62;
									}
									var27_filter = new seq3252_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 59;
							}
							case 59:
							{
								if(!var27_filter.MoveNext())
								{
									state=60;
									goto case 60;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 59; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3255_seq_(closure.var28_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var27_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 60:
							{
								{
									// variable-entry
									// leave match-entry
									state = 62;
									Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
									var27_filter = null;
								}
								goto case 62;
							}
							// Stage thirteen: seq3256_filter with seq3259_seq_ and var30.
							case 62:
							{
								{
									// variable-entry
									// filter-entry
									state = 64;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 67;
										goto case 67;
									}
									var29_filter = new seq3256_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 64;
							}
							case 64:
							{
								if(!var29_filter.MoveNext())
								{
									state=65;
									goto case 65;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 64; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3259_seq_(closure.var30_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var29_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 65:
							{
								{
									// variable-entry
									// leave match-entry
									state = 67;
									Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
									var29_filter = null;
								}
								goto case 67;
							}
							// Stage fourteen: seq3260_filter with seq3263_seq_ and var32.
							case 67:
							{
								{
									// variable-entry
									// filter-entry
									state = 69;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										state = 72;
										goto case 72;
									}
									var31_filter = new seq3260_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 69;
							}
							case 69:
							{
								if(!var31_filter.MoveNext())
								{
									state=70;
									goto case 70;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 69; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3263_seq_(closure.var32_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var31_filter.Current));
										pos++;
										return true;
									}
								}
							}
							case 70:
							{
								{
									// variable-entry
									// leave match-entry
									state = 72;
									Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
									var31_filter = null;
								}
								goto case 72;
							}
							// Stage fifteen, the last: seq3264_filter with seq3267_seq_ and var34.
							// When the existence check fails at every stage, a single call walks
							// through all the entry states and ends here.
							case 72:
							{
								{
									// variable-entry
									// filter-entry
									state = 74;
									if(! Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
										// There is no later stage to jump to, so a failed check
										// ends the whole sequence with state 0.
										state = 0;
										return false;
									}
									var33_filter = new seq3264_filter(closure.var4_filter_elements_qname).GetEnumerator();
								}
								goto case 74;
							}
							case 74:
							{
								if(!var33_filter.MoveNext())
								{
									state=75;
									goto case 75;
								}
								else
								{
									// enter sequence-entry
									{
										// enter dataset
										state = 74; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3267_seq_(closure.var34_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var33_filter.Current));
										pos++;
										return true;
									}
								}
							}
							// Once the last filter is drained, its cleanup ends the sequence.
							// State 0 makes any further MoveNext return false straight away.
							case 75:
							{
								{
									// variable-entry
									// leave match-entry
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
									var33_filter = null;
								}
								return false;
							}
						}
					}
					// Reached only when MoveNext is called with state already 0, because every
					// path inside the loop returns first.
					return false;
				}
				
				/// <summary>
				/// Releases all fifteen filter enumerators, whatever state the enumeration stopped
				/// in. This covers a caller that abandons the loop in the middle of a stage; fields
				/// already cleared by a cleanup state are null by this point.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
					var5_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
					var7_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
					var19_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
					var21_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
					var23_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Child sequence for the opening element: it keeps two attribute nodes and replays them,
		/// followed by a numeric string.
		/// </summary>
		private class seq3207_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Captured at construction and read by each enumerator through closure, so every
			/// enumeration yields the same nodes.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3207_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				

				public Enumerator(seq3207_seq_ closure)
				{
					this.closure = closure;
				}

				
				
				
				/// <summary>
				/// Gives the enumerator access to the nodes captured by the owning sequence.
				/// </summary>
				seq3207_seq_	closure;
				
				/// <summary>
				/// State 1 yields the first item and each step moves to the next. State 0 means
				/// finished.
				/// </summary>
				int state = 1;
				
				object current;
				int  pos;
				

				
				/// <summary>
				/// Setting state to 0 marks the enumerator finished rather than rewinding it, so
				/// MoveNext returns false after Reset. pos is cleared.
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
				
				/// <summary>
				/// Three calls yield, in order, the first attribute node, the second attribute node
				/// and a string. The fourth call returns false because state is then 0.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								{
									// variable-entry
									// enter sequence-entry
									{
										// enter create
										state = 2; current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									}
									
									
								}
							}
							case 2:
							{
								{
									// variable-entry
									// enter sequence-entry
									{
										// enter create
										state = 3; current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									
									
								}
							}
							// The third item is the decimal constant 10, converted to double and
							// then formatted as text by the library. It is not a node.
							case 3:
							{
								{
									// variable-entry
									// enter sequence-entry
									{
										// enter constant
										state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(10));
										pos++;
										return true;
									}
									
									
								}
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Third filtering step: passes through the items of seq3209_filter whose first ScheduleDOA
		/// child has a first FurnitureFittings child with at least one Rate10 child.
		/// </summary>
		private class seq3208_filter : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Handed unchanged to seq3209_filter, so the whole three-step chain reads the same
			/// source.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3208_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				

				public Enumerator(seq3208_filter closure)
				{
					this.closure = closure;
				}

				
				
				
				seq3208_filter	closure;
				
				int state = 1;
				
				object current;
				int  pos;
				
				/// <summary>
				/// Inner enumerator over seq3209_filter. It is null until the first MoveNext and
				/// again after it is drained or disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter = null;

				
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
				/// The first call builds the inner enumerator. Each call then skips items that do
				/// not match and returns the next match, with the inner position kept in
				/// var2_filter for the following call.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								{
									// variable-entry
									// filter-entry
									state = 2;
									var2_filter = new seq3209_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 2;
							}
							case 2:
							{
								// Each pass re-enters state 2. The loop ends either by break on a
								// match or by a jump to cleanup when the inner sequence runs out.
								while(true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state=3;
										goto case 3;
									}
									// Only the first ScheduleDOA and the first FurnitureFittings
									// under it are examined. A Rate10 under a later one does not
									// make the item match.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									{
										break;
									}
								}
								// The matched item itself is returned, not the Rate10 element that
								// was tested, so consumers walk down from it again.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							// Drained: the inner enumerator is disposed and cleared, and state 0
							// makes later calls return false.
							case 3:
							{
								{
									// variable-entry
									// leave filter-entry
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
								}
								return false;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Used when enumeration is abandoned early and the inner enumerator is still live.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Second filtering step: passes through the items of seq3210_filter whose first
		/// ScheduleDOA child has at least one FurnitureFittings child.
		/// </summary>
		private class seq3209_filter : System.Collections.IEnumerable
		{
			
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3209_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				

				public Enumerator(seq3209_filter closure)
				{
					this.closure = closure;
				}

				
				
				
				seq3209_filter	closure;
				
				int state = 1;
				
				object current;
				int  pos;
				
				System.Collections.IEnumerator var2_filter = null;

				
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								{
									// variable-entry
									// filter-entry
									state = 2;
									// The inner source is the first step, so each item that
									// reaches this test already has a ScheduleDOA child.
									var2_filter = new seq3210_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state=3;
										goto case 3;
									}
									// Like the third step's test one level shallower, this checks
									// only the one new level below what the previous step
									// required.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
									{
										break;
									}
								}
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								{
									// variable-entry
									// leave filter-entry
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
								}
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First filtering step: takes only the first item of the input, enumerates its ITR4
		/// children and passes through those with at least one ScheduleDOA child.
		/// </summary>
		private class seq3210_filter : System.Collections.IEnumerable
		{
			
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3210_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				

				public Enumerator(seq3210_filter closure)
				{
					this.closure = closure;
				}

				
				
				
				seq3210_filter	closure;
				
				int state = 1;
				
				object current;
				int  pos;
				
				/// <summary>
				/// Unlike the other two steps, this enumerator walks element nodes directly rather
				/// than another filter.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;

				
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								{
									// variable-entry
									// filter-entry
									state = 2;
									// Only the first input item is searched; any further items of
									// var1_filter_elements_qname are ignored. The ITR4 name is in
									// a different namespace from the names tested below it.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state=3;
										goto case 3;
									}
									// A match needs only one ScheduleDOA child; deeper levels are
									// left to the later steps.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									{
										break;
									}
								}
								// The ITR4 element itself is returned, and it becomes the input
								// the second step tests.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								{
									// variable-entry
									// leave filter-entry
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
								}
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Child sequence for each stage-one element: two attribute nodes, then a number read from
		/// the matched node.
		/// </summary>
		private class seq3211_seq_ : System.Collections.IEnumerable
		{
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node yielded by seq3208_filter, from which the number is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3211_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				

				public Enumerator(seq3211_seq_ closure)
				{
					this.closure = closure;
				}

				
				
				
				seq3211_seq_	closure;
				
				int state = 1;
				
				object current;
				int  pos;
				

				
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
				/// Yields the two attribute nodes and then the converted number, one per call, and
				/// returns false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								{
									// variable-entry
									// enter sequence-entry
									{
										// enter create
										state = 2; current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									}
									
									
								}
							}
							case 2:
							{
								{
									// variable-entry
									// enter sequence-entry
									{
										// enter create
										state = 3; current = closure.var2_create_attribute_qname;
										pos++;
										return true;
									}
									
									
								}
							}
							// Walks ScheduleDOA, FurnitureFittings, Rate10, DepreciationDetail and
							// WDVFirstDay, taking the first element at each level, and reads its
							// text. It parses the text as a decimal and passes it through integer,
							// unsigned long, decimal and double before formatting it, so the value
							// has no fraction once past the unsigned long step. The first three
							// levels were already tested by seq3208_filter, but DepreciationDetail
							// and WDVFirstDay are not tested beforehand.
							case 3:
							{
								{
									// variable-entry
									// enter sequence-entry
									{
										// enter convert
										state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
										pos++;
										return true;
									}
									
									
								}
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because the number is computed within MoveNext itself.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq3212_filter : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Input for the stage-two filter. The join passes every stage the same
			/// var4_filter_elements_qname.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3212_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator each time, so repeated enumeration starts from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				

				public Enumerator(seq3212_filter closure)
				{
					this.closure = closure;
				}

				
				
				
				/// <summary>
				/// Gives the enumerator access to the input captured by the owning filter.
				/// </summary>
				seq3212_filter	closure;
				
				/// <summary>
				/// Starts at 1 like the other filters; 0 means finished.
				/// </summary>
				int state = 1;
				
				object current;
				int  pos;
				
				/// <summary>
				/// Inner enumerator, starting as null.
				/// </summary>
				System.Collections.IEnumerator var2_filter = null;

				
				/// <summary>
				/// As in the other enumerators, Reset marks the enumerator finished instead of
				/// rewinding it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// The number of items returned so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
			}
		}
		
	}
}
