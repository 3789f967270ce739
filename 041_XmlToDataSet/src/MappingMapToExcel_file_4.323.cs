/*
 * Builds element content lazily through hand-written enumerator state machines, each item
 * appearing only when MoveNext asks for it. The seq3614_seq_ enumerator yields six elements under
 * one shared name; each gets its children from a seq36xx_seq_ sequence that yields two attribute
 * nodes and then a fixed text string. seq3621_join runs six phases in order over one source
 * sequence. In the first phase, seq3622_filter picks the "ITR4" elements under the first source
 * node that have a "Schedule80_IA" child, and seq3623_seq_ turns each match into two attributes
 * plus a number read from that child. In every enumerator `state` names the next step, 0 means
 * finished, `pos` counts the items yielded and `current` holds the last one.
 */
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Mapping code
		#region User-defined functions
		#endregion
		#region Mapping
		#region seq3614_seq_
		private partial class seq3614_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns whatever the last successful MoveNext stored. The sixth step stores an
				/// element before it sets state to 0, and later calls never touch `current`, so
				/// after MoveNext returns false this still holds the sixth element.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Each call runs one case of the switch and returns from inside it, so the while
				/// loop never goes round twice. States 1 to 6 each yield one element and move on to
				/// the next state. The seventh call finds state 0, skips the loop and returns
				/// false, and so does every call after it. Example: the third call runs case 3,
				/// yields the element built from seq3617_seq_ and leaves state at 4.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// All six elements share the name in var1_create_qname and the
								// attribute var2_create_attribute_qname as their first child. Only
								// the second attribute (var3 to var8) and the text class differ
								// from one element to the next.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3615_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3616_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3617_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3618_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							case 5:
							{
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3619_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}
							case 6:
							{
								// The state is set to 0 before the return, so the next call leaves
								// the loop at once and reports the end.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3620_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
			
				/// <summary>
				/// Does nothing, because this enumerator opens no nested enumerators that would
				/// need releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion
		#region seq3615_seq_
		/// <summary>
		/// Content for the first element that seq3614_seq_ yields: the first attribute node, then
		/// the second, then the text "DeductProfUs80_IA_4_i". Each GetEnumerator call makes a new
		/// enumerator over the same two stored nodes, so the content can be walked more than once
		/// and each walk starts at the first item.
		/// </summary>
		private class seq3615_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq3615_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq3615_seq_ closure;
				/// <summary>
				/// Every enumerator starts at step 1, and state 0 marks the end of the sequence.
				/// </summary>
				int state = 1;
			
				public Enumerator(seq3615_seq_ closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Reset sets state to 0, not 1, so a MoveNext after Reset returns false at once
				/// instead of starting over. The `current` field is left as it was.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			
				/// <summary>
				/// Counts the items yielded so far. It is 1 after the first attribute and 3 after
				/// the text, and it stays at 3 once the sequence has ended.
				/// </summary>
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the two attribute nodes and then the text, in that order, one item per
				/// call. The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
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
								// The last item is a plain string, not a node. The caller passes
								// it to CreateElement together with the two attribute nodes.
								current = "DeductProfUs80_IA_4_i";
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
		#region seq3616_seq_
		/// <summary>
		/// Same three-item content as seq3615_seq_, but the text is "DeductProfUs80_IA_4_ii".
		/// seq3614_seq_ builds its second element from this class.
		/// </summary>
		private class seq3616_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq3616_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq3616_seq_ closure;
				int state = 1;
			
				public Enumerator(seq3616_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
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
								current = "DeductProfUs80_IA_4_ii";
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
		#region seq3617_seq_
		/// <summary>
		/// Same three-item pattern. It ends with the text "DeductProfUs80_IA_4_iii" and gives the
		/// content of the third element.
		/// </summary>
		private class seq3617_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq3617_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq3617_seq_ closure;
				int state = 1;
			
				public Enumerator(seq3617_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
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
								current = "DeductProfUs80_IA_4_iii";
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
		#region seq3618_seq_
		/// <summary>
		/// Same three-item pattern. It ends with the text "DeductProfUs80_IA_4_iv" and gives the
		/// content of the fourth element.
		/// </summary>
		private class seq3618_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq3618_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq3618_seq_ closure;
				int state = 1;
			
				public Enumerator(seq3618_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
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
								current = "DeductProfUs80_IA_4_iv";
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
		#region seq3619_seq_
		/// <summary>
		/// Same three-item pattern. It ends with the text "DeductProfUs80_IA_4_v" and gives the
		/// content of the fifth element.
		/// </summary>
		private class seq3619_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq3619_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq3619_seq_ closure;
				int state = 1;
			
				public Enumerator(seq3619_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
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
								current = "DeductProfUs80_IA_4_v";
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
		#region seq3620_seq_
		/// <summary>
		/// Same three-item pattern. It ends with the text "TotSchedule80_IA" and gives the content
		/// of the sixth and last element of seq3614_seq_.
		/// </summary>
		private class seq3620_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq3620_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq3620_seq_ closure;
				int state = 1;
			
				public Enumerator(seq3620_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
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
								current = "TotSchedule80_IA";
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
		#region seq3621_join
		/// <summary>
		/// Joins six phases into one sequence of elements, all named var3_create_qname. Each phase
		/// filters the same source sequence with its own filter class and yields one element for
		/// each node that filter returns. var5_create_attribute_qname goes into every phase. var4,
		/// var7, var9, var11, var13 and var15 each go into one phase only, in that order.
		/// </summary>
		private class seq3621_join : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
		
			public seq3621_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3621_join closure;
				/// <summary>
				/// Holds one filter enumerator per phase. Each is created when its phase starts and
				/// set back to null once it has been disposed, so at most one is open at any time.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
				System.Collections.IEnumerator var10_filter;
				System.Collections.IEnumerator var12_filter;
				System.Collections.IEnumerator var14_filter;
				int state = 1;
			
				public Enumerator(seq3621_join closure)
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
				/// Every phase has three states. The entry state (1, 6, 11, 16, 21 or 26) skips to
				/// the next phase when the source has no items and otherwise opens the filter. The
				/// loop state (3, 8, 13, 18, 23 or 28) yields one element for each filtered node.
				/// The end state disposes the filter. The goto jumps let one call pass through
				/// empty phases without returning. Example: with an empty source, the first call
				/// goes through all six entry states and returns false without yielding anything.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// The loop state is written first and replaced by the next phase's
								// entry state only when the source is empty.
								state = 3;
								// The same source sequence is checked for items again at the start
								// of each phase.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									goto case 6;
								}
								var2_filter = new seq3622_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;
							}
							case 3:
							{
								// The state stays 3, so the next call comes back here and pulls
								// the next filtered node.
								state = 3;
								if (!var2_filter.MoveNext())
								{
									state = 4;
								}
								else
								{
									// The matched node is passed as the third constructor
									// argument. seq3623_seq_ reads the numeric text for this
									// element from it.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3623_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
									pos++;
									return true;
								}
								// Reached only when the filter has run out. Control falls through
								// to disposal and then to the next phase.
								goto case 4;
							}
							case 4:
							{
								state = 6;
								// The filter is released and set to null before the next phase
								// starts, so that the Dispose method below never hands this
								// enumerator over a second time.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								goto case 6;
							}
							case 6:
							{
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									goto case 11;
								}
								var6_filter = new seq3624_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							}
							case 8:
							{
								state = 8;
								if (!var6_filter.MoveNext())
								{
									state = 9;
								}
								else
								{
									// The second phase works like the first but uses
									// seq3624_filter, the var7 attribute and seq3625_seq_ for the
									// content. The later phases follow the same pattern with their
									// own filter, attribute and content classes.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3625_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
									pos++;
									return true;
								}
								goto case 9;
							}
							case 9:
							{
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								goto case 11;
							}
							case 11:
							{
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									goto case 16;
								}
								var8_filter = new seq3626_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							}
							case 13:
							{
								state = 13;
								if (!var8_filter.MoveNext())
								{
									state = 14;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3627_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
									pos++;
									return true;
								}
								goto case 14;
							}
							case 14:
							{
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								goto case 16;
							}
							case 16:
							{
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									goto case 21;
								}
								var10_filter = new seq3628_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							}
							case 18:
							{
								state = 18;
								if (!var10_filter.MoveNext())
								{
									state = 19;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3629_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
									pos++;
									return true;
								}
								goto case 19;
							}
							case 19:
							{
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								goto case 21;
							}
							case 21:
							{
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									goto case 26;
								}
								var12_filter = new seq3630_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							}
							case 23:
							{
								state = 23;
								if (!var12_filter.MoveNext())
								{
									state = 24;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3631_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
									pos++;
									return true;
								}
								goto case 24;
							}
							case 24:
							{
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								goto case 26;
							}
							case 26:
							{
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// This is the last phase and nothing comes after it, so an
									// empty source ends the sequence here with state 0.
									state = 0;
									return false;
								}
								var14_filter = new seq3632_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							}
							case 28:
							{
								state = 28;
								if (!var14_filter.MoveNext())
								{
									state = 29;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3633_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
									pos++;
									return true;
								}
								goto case 29;
							}
							case 29:
							{
								// State 0 is set after the last filter is released, so later calls
								// return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								return false;
							}
						}
					}
					// Reached only when the loop is entered with state already 0, that is, after
					// the sequence has finished or after Reset.
					return false;
				}
			
				/// <summary>
				/// Lets a caller stop part way through. Whichever phase filter is still open is
				/// released here, and filters that already finished are null by now.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
				}
			}
		}
		#endregion
		#region seq3622_filter
		/// <summary>
		/// Yields the elements named "ITR4" under the first node of the source that have at least
		/// one element child named "Schedule80_IA". The two names are in different namespaces. Each
		/// call to GetEnumerator starts a new scan.
		/// </summary>
		private class seq3622_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3622_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3622_filter closure;
				/// <summary>
				/// The enumerator over the candidate "ITR4" elements. It stays open across calls
				/// until the scan ends or Dispose runs.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
			
				public Enumerator(seq3622_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the source is looked at, and any further
								// items are ignored. The candidate enumerator is opened once, on
								// the first call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								// Skips candidates that have no "Schedule80_IA" child and stops at
								// the first one that has one. Because state stays 2, the next call
								// continues with the candidate after the one last yielded.
								// Example: with candidates A (no child), B (has one) and C (has
								// one), the first call yields B, the second yields C and the third
								// returns false.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
								}
								// The matching candidate node itself is yielded, not its
								// "Schedule80_IA" child.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Once the candidates run out, the enumerator is released and set
								// to null, so Dispose does not hand it over again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
			
				/// <summary>
				/// Covers a caller that stops before the end, by releasing the candidate enumerator
				/// if it is still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		#endregion
		#region seq3623_seq_
		/// <summary>
		/// Content for one element of the first join phase: two attribute nodes and then a number
		/// read from the matched "ITR4" node.
		/// </summary>
		private class seq3623_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node yielded by seq3622_filter. Only the third item reads from it.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		
			public seq3623_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos;
				seq3623_seq_ closure;
				int state = 1;
			
				public Enumerator(seq3623_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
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
								// Takes the first "Schedule80_IA" child of the matched node and
								// then the first "DeductProfUs80_IA_4_i" child of that. It
								// converts that child's text to a decimal, then to an integer and
								// an unsigned long, back to a decimal, then to a double, and
								// finally to a string. Example: the text "1500" passes through
								// each step as the value 1500 before it is turned back into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductProfUs80_IA_4_i", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
			
				/// <summary>
				/// Does nothing, because this enumerator opens no nested enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion
		#region seq3624_filter
		/// <summary>
		/// Same scan and test as seq3622_filter: "ITR4" children of the first source node that have
		/// a "Schedule80_IA" child. The second join phase reads its matched nodes from this class.
		/// </summary>
		private class seq3624_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3624_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3624_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
			
				public Enumerator(seq3624_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// As in seq3622_filter, only the first source item is searched and
								// the candidate enumerator is opened once.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								// Yields each candidate that has a "Schedule80_IA" child and
								// resumes after the last match on the next call.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Releases the candidates at the end and sets the field to null,
								// so Dispose does not release them again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
			
				/// <summary>
				/// Releases the candidate enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		#endregion
		#region seq3625_seq_
		private partial class seq3625_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first attribute, taken from var7_create_attribute_qname of the join.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute shared by every join phase, taken from var5_create_attribute_qname.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node matched by seq3624_filter in the second join phase.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		
			/// <summary>
			/// Stores the two attributes and the matched node. Each enumerator reads them through
			/// `closure`.
			/// </summary>
			public seq3625_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Gives a new enumerator each time, so every walk starts at step 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3625_seq_ closure;
				/// <summary>
				/// Starts at step 1. State 0 marks the end of the sequence.
				/// </summary>
				int state = 1;
			
				public Enumerator(seq3625_seq_ closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// As in the other enumerators, Reset sets state to 0, so iteration stops instead
				/// of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			
				/// <summary>
				/// The number of items yielded so far by this enumerator.
				/// </summary>
				public int Position { get { return pos; } }
			
				/// <summary>
				/// The item stored by the most recent successful step.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
