/*
 * Builds a mapping's output as lazy node sequences: a filter picks the ITR6 elements of an input
 * document that carry an ITRScheduleFSI child, and a join turns one such element into a table-like
 * block. That block is an attribute with the value FSI, a caller-supplied element, a header row of
 * eight cells, and then one row element for each ScheduleFSI entry. Every nested class has the
 * same two parts. An IEnumerable stores its constructor arguments, and a private Enumerator reads
 * them through its closure field while stepping through an integer state machine. Nothing is
 * computed until MoveNext runs. The join passes its captured nodes down to the header-row and cell
 * sequences, so those nodes end up shared across all the elements built from them.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using Functions = Altova.Functions;
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3941_seq_ : IEnumerable
		{
			/// <summary>
			/// Each call returns a new Enumerator over the same closure, so several passes can run
			/// side by side without sharing a position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Works through a fixed three-step state machine: state 1 is the start, each yield
			/// moves to the next state, and state 0 ends the sequence.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last MoveNext that returned true; it is null before the
				/// first call and keeps the last item after the end.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so Position reads 3 once all three items have
				/// been produced.
				/// </summary>
				private int pos;
				/// <summary>
				/// Starts at 1 so that the first MoveNext enters case 1; any later value of 0 stops
				/// the while loop, and MoveNext then returns false.
				/// </summary>
				private int state = 1;
				private seq3941_seq_ closure;
				public Enumerator(seq3941_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false at once
				/// instead of replaying the items.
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Yields the two attribute nodes from the closure in order, then a string. A
				/// fourth call finds state 0 and returns false without changing current.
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
								// First keeps only the first NameMentionedInAccnt child of
								// var3_current, so a repeated element contributes just one value,
								// and NodeToString turns that node into its text.
								current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NameMentionedInAccnt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Stores two attribute nodes and a source node. Its enumerator emits the two attributes
		/// and then the whole-number text of the source's PeakBalanceOrInvestment child.
		/// </summary>
		private class seq3942_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			/// <summary>
			/// Only stores the references; the child element is not looked up until the enumerator
			/// reaches its third step.
			/// </summary>
			public seq3942_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				/// <summary>
				/// Points back to the owning sequence so that every enumerator reads the same three
				/// captured nodes.
				/// </summary>
				private seq3942_seq_ closure;
				public Enumerator(seq3942_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Same three-state walk as the other simple sequences, with the numeric conversion
				/// done only when the third item is requested.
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
								// Parses the child's text as a decimal, truncates it to a whole
								// number, then converts it to ulong and back to decimal before
								// formatting. For example, "2500.75" becomes 2500 and is emitted
								// as the string "2500".
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PeakBalanceOrInvestment", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Takes only the first node of the supplied sequence and lazily yields those of its ITR6
		/// children that have at least one ITRScheduleFSI child; children without one are skipped.
		/// </summary>
		private class seq3943_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq3943_filter(IEnumerable var1_filter_elements_qname)
			{
				// The sequence is stored unevaluated; its first node is read only on the first
				// MoveNext.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq3943_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext and
				/// released when the children run out or when the enumerator is disposed.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq3943_filter closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Case 1 creates the child enumerator and then scans exactly as case 2 does. Each
				/// scan leaves state at 2 when it stops on a match, or sets it to 3 when no
				/// children remain.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the captured sequence is used as the
								// parent, so any further items in it are never looked at.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								do
								{
									state = 2;
									// Running out of children sets state to 3 and leaves the loop.
									// The break after the if then leaves the switch, so the while
									// loop handles case 3 within the same call.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Exists needs just one ITRScheduleFSI child, so an ITR6
									// element with two of them is still yielded only once.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
								} while (true);
								// If state is still 2, the loop stopped on a match, so that child
								// is yielded. The next call resumes in case 2 with the following
								// child.
								if (state == 2)
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
									break;
							// Continues the scan from just after the last yielded child; the child
							// enumerator itself keeps the position between calls.
							case 2:
								do
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
								} while (true);
								if (state == 2)
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
									break;
							// Reached only when the children are used up. The child enumerator is
							// disposed and set to null, so a later Dispose has nothing left to
							// release.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when a caller stops before the end; after a full
				/// pass the field is already null.
				/// </summary>
				void IDisposable.Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields one output block: an FSI attribute, the supplied element, a header row, and then
		/// one row for each ScheduleFSI found under the first ITRScheduleFSI child of
		/// var14_current. For example, with two ScheduleFSI entries it yields five items in total.
		/// </summary>
		private class seq3944_join : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of the element that wraps the header row and every data row.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Passed down as the name of each cell element built inside the header row.
			/// </summary>
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			/// <summary>
			/// Source node whose first ITRScheduleFSI child supplies the ScheduleFSI entries that
			/// become data rows.
			/// </summary>
			private IMFNode var14_current;
			/// <summary>
			/// Passed only to the data-row sequences and never to the header.
			/// </summary>
			private QName var16_create_qname;
			
			public seq3944_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_current, QName var16_create_qname)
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
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq3944_join closure;
				
				/// <summary>
				/// Enumerator over the ScheduleFSI elements. It is opened in state 4 and disposed
				/// in state 6 or by Dispose.
				/// </summary>
				private IEnumerator var15_filter_elements_qname;
				
				public Enumerator(seq3944_join closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Order of output: states 1 to 3 each yield a fixed item, state 4 opens the entry
				/// enumerator without yielding, state 5 yields one row per entry, and state 6
				/// finishes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is a new attribute named var1_create_qname whose
								// value is the literal FSI.
								current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("FSI"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The header row is built from the same cell name and attributes
								// that the data rows use, so the header cells and data cells line
								// up column by column.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3945_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Only the first ITRScheduleFSI child is searched, so ScheduleFSI
								// elements under any later ITRScheduleFSI sibling are never
								// reached.
								var15_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ITRScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var14_current))).GetEnumerator();
								// Uses break rather than return because no item is produced here,
								// so the while loop goes straight into state 5 in the same call.
								break;
							case 5:
								// The state stays at 5 after each row, so the following call asks
								// the entry enumerator for the next ScheduleFSI.
								state = 5;
								if (!var15_filter_elements_qname.MoveNext())
								{
									// With no ScheduleFSI entries at all, this is hit on the first
									// pass, and the block ends after the three fixed items.
									state = 6;
									break;
								}
								else
								{
									// The arguments are positional: var6 is passed before var5
									// here, unlike in the header call, and the current ScheduleFSI
									// node comes fourth. Any change to the row constructor's
									// parameter order must be mirrored here.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3954_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var15_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var16_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname));
									pos++;
									return true;
								}
							case 6:
								// Disposing here and setting the field to null keeps a later
								// Dispose call from releasing the enumerator twice.
								state = 0;
								MFEnumerator.Dispose(var15_filter_elements_qname); var15_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				void IDisposable.Dispose()
				{
					MFEnumerator.Dispose(var15_filter_elements_qname); var15_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Produces the eight header cells in a fixed order. Every cell is an element named
		/// var1_create_qname that holds the shared attribute var2, one column attribute from var3
		/// to var10, and a text label.
		/// </summary>
		private class seq3945_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			/// <summary>
			/// The last column attribute, used only by the eighth cell.
			/// </summary>
			private IMFNode var10_create_attribute_qname;
			
			public seq3945_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname)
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
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq3945_seq_ closure;
				public Enumerator(seq3945_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Yields exactly eight cell elements; a ninth call finds state 0 and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Each case pairs the shared attribute with one column attribute.
								// For example, case 1 uses var3 with the CountryName label, and
								// case 2 uses var4 with the CountryCode label.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3946_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3947_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// The third column gets the TaxIdNo label and var5; its position
								// in this order must match the order of the data-row cells.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3948_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3949_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								// Fifth column, labelled IncBP and paired with var7.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3950_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3951_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3952_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								// Goes straight to state 0, since this is the last column of the
								// header row.
								state = 0;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3953_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Content of the first header cell: the shared attribute, the column attribute, and then
		/// the literal CountryName as text.
		/// </summary>
		private class seq3946_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq3946_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private seq3946_seq_ closure;
				public Enumerator(seq3946_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Three items in fixed order: two attribute nodes and then a string that becomes
				/// the cell's text.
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
								current = "CountryName";
								pos++;
								return true;
						}
					}
					return false;
				}
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Content of the second header cell, with the text CountryCode after the two attributes.
		/// </summary>
		private class seq3947_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq3947_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private seq3947_seq_ closure;
				public Enumerator(seq3947_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Same three-step walk as the first cell; only the literal label differs.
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
								current = "CountryCode";
								pos++;
								return true;
						}
					}
					return false;
				}
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Content of the third header cell, with the label TaxIdNo.
		/// </summary>
		private class seq3948_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq3948_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private seq3948_seq_ closure;
				public Enumerator(seq3948_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Yields the two stored attributes and then the label; after that, pos stays at 3
				/// and MoveNext returns false.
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
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Content of the fourth header cell, with the label IncHP.
		/// </summary>
		private class seq3949_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq3949_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private seq3949_seq_ closure;
				public Enumerator(seq3949_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// The label is a constant string, so every pass over this cell yields the same
				/// text.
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
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Content of the fifth header cell, with the label IncBP.
		/// </summary>
		private class seq3950_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq3950_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private seq3950_seq_ closure;
				public Enumerator(seq3950_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Follows the same order as the other cell sequences: attributes first, then text.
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
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Content of the sixth header cell, with the label IncCG.
		/// </summary>
		private class seq3951_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq3951_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private seq3951_seq_ closure;
				public Enumerator(seq3951_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Yields the shared attribute, then the column attribute for this cell, then the
				/// label.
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
				void IDisposable.Dispose() { }
			}
		}
		
		/// <summary>
		/// Content of the seventh header cell, with the label IncOS.
		/// </summary>
		private class seq3952_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq3952_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private seq3952_seq_ closure;
				public Enumerator(seq3952_seq_ closure)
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
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Three steps, ending at state 0 after the label has been yielded.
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
				void IDisposable.Dispose() { }
			}
		}
		
		private partial class seq3953_seq_ : IEnumerable
		{
			/// <summary>
			/// The shared attribute that every header cell receives, passed on from the header row.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The column attribute of the eighth header cell.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			public seq3953_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// A new enumerator on each call, in the same way as the other cell sequences.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1 like the other enumerators, so the first read begins at the first
				/// item.
				/// </summary>
				private int state = 1;
				private seq3953_seq_ closure;
				public Enumerator(seq3953_seq_ closure)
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
					// Reports how many items have been yielded so far in this pass.
					get { return pos; }
				}
				object System.Collections.IEnumerator.Current
				{
					get { return current; }
				}
			}
		}
	}
}
