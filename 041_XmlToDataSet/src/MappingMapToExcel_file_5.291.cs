/*
 * Builds, one item per MoveNext call, a sequence of XML nodes taken from a source node. The
 * sequence holds an attribute whose value is "FSI", a node passed in by the caller, one element of
 * eight fixed-text rows, and then one element for each ScheduleFSI element found under the first
 * ITRScheduleFSI child of the source. Each nested class keeps its constructor arguments as fields,
 * and each call to its GetEnumerator returns a new Enumerator. That Enumerator steps an integer
 * state from 1 down to the end state 0, setting Current and incrementing Position once for each
 * item. Outer enumerators build inner sequence objects and pass them to Core.CreateElement as
 * element content, so rows and cells come from nesting these classes. The enumerator of
 * seq3417_join holds an inner enumerator over the ScheduleFSI matches and releases it when the
 * scan ends or on Dispose.
 */
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		/// <summary>
		/// Top-level sequence. Its fields are captured values. var14_current is the node searched
		/// for ScheduleFSI elements. var5 to var13 are passed on to both row builders, seq3418_seq_
		/// and seq3427_seq_.
		/// </summary>
		private class seq3417_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute created in state 1. Its value is the boxed string "FSI".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Node returned as the second item. It is the same object on every walk, because state
			/// 2 only assigns it to Current.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of the wrapper element built in state 3 and of each wrapper built per match in
			/// state 5.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Name given to every row element inside both kinds of wrapper.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Node placed first in all eight fixed rows of seq3418_seq_. seq3427_seq_ receives it
			/// as its third argument and passes it only to its first three rows.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// var6 through var13 each go to one row, row one through row eight in order, in both
			/// row builders. For example, var6 lands in row one of both wrappers.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			/// <summary>
			/// Source node. It is read only in state 4, when the ScheduleFSI search is opened.
			/// </summary>
			private Altova.Mapforce.IMFNode var14_current;
			/// <summary>
			/// QName passed to seq3427_seq_ as its var8. There it replaces the shared node in rows
			/// four to eight.
			/// </summary>
			private Altova.Types.QName var16_create_qname;
			
			/// <summary>
			/// Only stores the values. No node is created and no search runs until the sequence is
			/// enumerated.
			/// </summary>
			public seq3417_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_current, Altova.Types.QName var16_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_current = var14_current;
				this.var16_create_qname = var16_create_qname;
			}
			
			/// <summary>
			/// Each call starts an independent walk at state 1. Walking twice creates the attribute
			/// and elements again and repeats the ScheduleFSI search.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// States 1 to 3 each return one fixed item. State 4 opens the search, state 5 returns
			/// one wrapper per match, state 6 releases the search, and state 0 ends.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Number of items returned so far. With the three fixed items and two ScheduleFSI
				/// matches it ends at 5.
				/// </summary>
				private int pos;
				private seq3417_join closure;
				private int state;
				/// <summary>
				/// Enumerator over the ScheduleFSI matches. It is non-null only from state 4 until
				/// state 6 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var15_filter_elements_qname;

				public Enumerator(seq3417_join closure)
				{
					this.closure = closure;
					// Starts at 1 because state 0 is the end state and would stop the MoveNext
					// loop at once.
					state = 1;
				}
				#region IEnumerator Members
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
				/// The while loop lets states that return nothing continue to the next state within
				/// the same call: state 4, and state 5 once the matches run out. Every state that
				/// produces an item returns true at once.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: an attribute named var1_create_qname whose value is
								// the boxed string "FSI".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("FSI"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Third item: the wrapper element whose content is the eight rows
								// of seq3418_seq_, each ending in a fixed string.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3418_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Filters var14_current for ITRScheduleFSI children and keeps only
								// the first with Core.First. It then filters that node for
								// ScheduleFSI children and stores just the enumerator. If the
								// source has three ITRScheduleFSI children, only the ScheduleFSI
								// elements under the first are visited. The break, not a return,
								// moves straight on to state 5 in the same call.
								var15_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFSI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleFSI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var14_current))).GetEnumerator();
								break;
							case 5:
								// The state stays at 5, so each later call resumes the scan at the
								// next match.
								state = 5;
								if (!var15_filter_elements_qname.MoveNext())
								{
									// No more matches: moving to 6 and looping again runs the
									// cleanup in this same call, which then returns false. With no
									// matches at all, the walk returns exactly three items.
									state = 6;
									break;
								}
								else
								{
									// One wrapper per match. var6 is passed before var5 to fit the
									// parameter order of seq3427_seq_: its var2 gets var6 for row
									// one and its var3 gets var5 as the shared node. The
									// row-specific nodes var6 to var13 therefore appear in the
									// same row order as in the fixed wrapper.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3427_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var15_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var16_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname));
									pos++;
									return true;
								}
							case 6:
								// State 0 is set before the release, so any later MoveNext skips
								// the loop and returns false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);

								// Clearing the field means a later Dispose call passes null
								// instead of the enumerator already released here.
								var15_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when the state was already 0 on entry, after the end or after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// Releases the match enumerator when the caller stops early, for example while
				/// still in state 5.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);

					var15_filter_elements_qname = null;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Sequence of eight row elements, each named var1_create_qname. Each row holds the shared
		/// node var2, one of var3 to var10, and a fixed string. The strings run in order:
		/// CountryName, CountryCode, TaxIdNo, IncHP, IncBP, IncCG, IncOS, TotalIncome.
		/// </summary>
		private class seq3418_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of every row element.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Node placed first in all eight rows. seq3417_join passes its var5 here.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var10 each go to one row, in order, through that row's three-item builder.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			
			public seq3418_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3418_seq_ closure;
				private int state;

				public Enumerator(seq3418_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// No case skips or loops, so every walk returns exactly eight items and the ninth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Row one pairs the shared node with var3 and ends with
								// CountryName.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3419_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Row two: var4, then CountryCode.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3420_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// Row three: var5, then TaxIdNo.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3421_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Row four: var6, then IncHP.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3422_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								// Row five: var7, then IncBP.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3423_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								// Row six: var8, then IncCG.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3424_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								// Row seven: var9, then IncOS.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3425_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								// State 0 is set before the last row is returned. The next call
								// therefore never enters the loop and returns false.
								state = 0;
								// Row eight: var10, then TotalIncome.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3426_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release. This enumerator holds only its closure and the last item
				/// returned.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Content of row one: the shared node, the row-specific node, then the string CountryName.
		/// </summary>
		private class seq3419_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3419_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq3419_seq_ closure;
				private int state;

				public Enumerator(seq3419_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Returns exactly three items, at positions 1, 2 and 3, then false.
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
								// The third item is a plain string, not a node, which is why
								// Current is typed as object. CreateElement receives it mixed in
								// with the two nodes.
								current = "CountryName";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Content of row two: the shared node, the row-specific node, then the string CountryCode.
		/// </summary>
		private class seq3420_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3420_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq3420_seq_ closure;
				private int state;

				public Enumerator(seq3420_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Three items in fixed order; the fourth call returns false.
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
								// A literal string, returned after the two nodes.
								current = "CountryCode";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Content of row three: the shared node, the row-specific node, then the string TaxIdNo.
		/// </summary>
		private class seq3421_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3421_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq3421_seq_ closure;
				private int state;

				public Enumerator(seq3421_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Three items in fixed order; the fourth call returns false.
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
								current = "TaxIdNo";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Content of row four: the shared node, the row-specific node, then the string IncHP.
		/// </summary>
		private class seq3422_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3422_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq3422_seq_ closure;
				private int state;

				public Enumerator(seq3422_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Three items in fixed order; the fourth call returns false.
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
								current = "IncHP";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Content of row five: the shared node, the row-specific node, then the string IncBP.
		/// </summary>
		private class seq3423_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3423_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq3423_seq_ closure;
				private int state;

				public Enumerator(seq3423_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Three items in fixed order; the fourth call returns false.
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
								current = "IncBP";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Content of row six: the shared node, the row-specific node, then the string IncCG.
		/// </summary>
		private class seq3424_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3424_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq3424_seq_ closure;
				private int state;

				public Enumerator(seq3424_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Three items in fixed order; the fourth call returns false.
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
								current = "IncCG";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Content of row seven: the shared node, the row-specific node, then the string IncOS.
		/// </summary>
		private class seq3425_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3425_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq3425_seq_ closure;
				private int state;

				public Enumerator(seq3425_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Three items in fixed order; the fourth call returns false.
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
								current = "IncOS";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Content of row eight: the shared node, the row-specific node, then the string
		/// TotalIncome.
		/// </summary>
		private class seq3426_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3426_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq3426_seq_ closure;
				private int state;

				public Enumerator(seq3426_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Three items in fixed order; the fourth call returns false.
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
								current = "TotalIncome";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Eight row elements for one ScheduleFSI match. Each row builder also receives the matched
		/// node, var4_current. Rows one to three receive the shared node var3 as their second
		/// argument. Rows four to eight receive the QName var8 instead.
		/// </summary>
		private class seq3427_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of every row element, the same name the fixed wrapper uses.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Row one's own node, which is var6 of seq3417_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Shared node, which is var5 of seq3417_join. It reaches only rows one to three.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The ScheduleFSI element this wrapper was built for. All eight rows receive it.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// var5, var6, var7, var9, var10, var11 and var12 are the own nodes of rows two to
			/// eight, in that order. They are var7 to var13 of seq3417_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// QName given to rows four to eight in place of the shared node. It is var16 of
			/// seq3417_join.
			/// </summary>
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			
			public seq3427_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3427_seq_ closure;
				private int state;

				public Enumerator(seq3427_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				#region IEnumerator Members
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
				/// Returns exactly eight items, one row element per case, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Row one: own node var2, shared node var3 and the matched
								// ScheduleFSI node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3428_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// Row two uses var5 as its own node, alongside the shared node and
								// the match.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3429_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								// Row three uses var6, and is the last row that receives the
								// shared node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3430_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								// From row four on, the second argument is the QName var8 rather
								// than the shared node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3431_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								// Row five: own node var9, the QName and the match.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3432_seq_(closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 7;
								// Row six: own node var10.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3433_seq_(closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 7:
								state = 8;
								// Row seven: own node var11.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3434_seq_(closure.var11_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 8:
								// State 0 is set before the last row is returned, so the following
								// call returns false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3435_seq_(closure.var12_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		private partial class seq3428_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The values passed in for row one of seq3427_seq_: var6 of seq3417_join as this row's
			/// own node, here var1.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The shared node, var5 of seq3417_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ScheduleFSI element matched for the enclosing wrapper.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
