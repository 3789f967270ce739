/*
 * Builds, lazily, the rows for a mapping from an ITR6 tax-return document. A join runs seven
 * groups one after another over one source collection. Each group filters the ITR6 elements under
 * the source's first item down to those whose ScheduleEI child holds one particular Corpmaster
 * element. For each match it creates an element whose content sequence carries an attribute node,
 * a second attribute and the matched value as number text. Separate small sequences yield two
 * given nodes followed by a fixed label. Each enumerator keeps a state number, a position count
 * and a reference to the enumerable that holds its inputs, and resumes at the saved state on each
 * call.
 */
using System.Collections;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3695_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call: the first stored node, the second stored node,
				/// then the ProfitFromFirm label. Each case sets the next state before returning
				/// true, so the following call resumes one step later. Trace: calls one to three
				/// return true with pos at 1, 2 and 3; the fourth finds state 0, skips the loop and
				/// returns false, with pos still 3.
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
								// Setting state to 0 before handing out the last item is what
								// makes the next call fall straight through to false instead of
								// yielding again.
								state = 0;
								current = "ProfitFromFirm";
								pos++;
								return true;
						}
					}
			
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerators and only reads
				/// stored values.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step sequence as the ProfitFromFirm one, ending with the label Other; the two
		/// nodes are yielded in the order the constructor received them.
		/// </summary>
		private class seq3696_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first and second items; never read or changed here, only handed out
			/// as Current.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3696_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once; separate enumerators share only the stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded item; it keeps that value after the sequence has ended.
				/// </summary>
				private object __current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int __pos;
				/// <summary>
				/// Enumerable whose two stored nodes are read on the first two steps.
				/// </summary>
				private seq3696_seq_ __closure;
				/// <summary>
				/// Next step to run: 1 and 2 yield the nodes, 3 yields the label, 0 means finished.
				/// </summary>
				private int __state = 1;
				
				public Enumerator(seq3696_seq_ closure)
				{
					this.__closure = closure;
				}
				
				/// <summary>
				/// Does not restart the sequence: with state 0 the next MoveNext returns false at
				/// once, and only the position goes back to 0. A fresh pass needs a new enumerator
				/// from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				/// <summary>
				/// The while loop only guards against state 0; every other reachable state returns
				/// from its case, so the loop body runs at most once per call.
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								__current = __closure.var1_create_attribute_qname;
								__pos++;
								return true;
							case 2:
								__state = 3;
								__current = __closure.var2_create_attribute_qname;
								__pos++;
								return true;
							case 3:
								__state = 0;
								// Third and last item is a plain string, not a node, so a caller
								// reading Current must handle both kinds.
								__current = "Other";
								__pos++;
								return true;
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
		/// Fixed three-item sequence ending with the label Dividend; built and walked exactly like
		/// the Other sequence.
		/// </summary>
		private class seq3697_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3697_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object __current;
				private int __pos;
				private seq3697_seq_ __closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first stored node.
				/// </summary>
				private int __state = 1;
				
				public Enumerator(seq3697_seq_ closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				/// <summary>
				/// Call order is fixed: first node, second node, Dividend, then false on every
				/// later call.
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								__current = __closure.var1_create_attribute_qname;
								__pos++;
								return true;
							case 2:
								__state = 3;
								__current = __closure.var2_create_attribute_qname;
								__pos++;
								return true;
							case 3:
								__state = 0;
								__current = "Dividend";
								__pos++;
								return true;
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
		/// Fixed three-item sequence ending with the label Agriculture.
		/// </summary>
		private class seq3698_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3698_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object __current;
				private int __pos;
				private seq3698_seq_ __closure;
				private int __state = 1;
				
				public Enumerator(seq3698_seq_ closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				/// <summary>
				/// Same step order as the other fixed sequences: two stored nodes, then
				/// Agriculture, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								__current = __closure.var1_create_attribute_qname;
								__pos++;
								return true;
							case 2:
								__state = 3;
								__current = __closure.var2_create_attribute_qname;
								__pos++;
								return true;
							case 3:
								__state = 0;
								__current = "Agriculture";
								__pos++;
								return true;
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
		/// Fixed three-item sequence ending with the label Total.
		/// </summary>
		private class seq3699_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3699_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object __current;
				private int __pos;
				private seq3699_seq_ __closure;
				private int __state = 1;
				
				public Enumerator(seq3699_seq_ closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				/// <summary>
				/// Same step order as the other fixed sequences: two stored nodes, then Total, then
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								__current = __closure.var1_create_attribute_qname;
								__pos++;
								return true;
							case 2:
								__state = 3;
								__current = __closure.var2_create_attribute_qname;
								__pos++;
								return true;
							case 3:
								__state = 0;
								__current = "Total";
								__pos++;
								return true;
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
		/// Concatenates seven groups of new elements. Every group applies its own filter to the
		/// same source and yields one element per matching node, so all rows of the first group
		/// come before any row of the second, and so on.
		/// </summary>
		private class seq3700_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source collection. Each group's filter searches only its first item, and an empty
			/// source makes every group skip.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to every element this join creates, in all seven groups.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute nodes for the groups in order: var4 for the first group, then var7, var9,
			/// var11, var13, var15 and var17 for groups two to seven.
			/// </summary>
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Name handed to every group's content sequence; in the first group it names the
			/// attribute whose value is n.
			/// </summary>
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			
			public seq3700_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object __current;
				private int __pos;
				private seq3700_join __closure;
				/// <summary>
				/// One inner enumerator per group. Each is created when its group starts, then
				/// disposed and set to null when that group runs out.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				/// <summary>
				/// Start states are 1, 6, 11, 16, 21, 26 and 31; loop states are 3, 8, 13, 18, 23,
				/// 28 and 33; end states are 4, 9, 14, 19, 24, 29 and 34; 0 means finished.
				/// </summary>
				private int __state = 1;
				
				public Enumerator(seq3700_join closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				/// <summary>
				/// Each group has a start state that checks the source and opens the group's
				/// filter, a loop state that yields one element per filtered node, and an end state
				/// that disposes the filter and falls into the next start state. Trace with an
				/// empty source: 1, 6, 11, 16, 21, 26 and 31 each fail Exists, and the call returns
				/// false with state 0 without opening any filter.
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								// The loop state is saved before the check, so after a yield the
								// next call resumes in case 3 rather than reopening the filter.
								__state = 3;
								// An empty source skips this group without building its filter.
								// The same check repeats at every start state, so an empty source
								// skips all seven groups.
								if (!Altova.Functions.Core.Exists(__closure.var1_filter_elements_qname)) goto case 6;
								var2_filter = new seq3701_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;
							case 3:
								// Returning true below leaves state 3 in place, so the next call
								// pulls the next filtered node here.
								__state = 3;
								if (!var2_filter.MoveNext())
								{
									__state = 4;
									goto case 4;
								}
								// One element per node that passed the InterestInc filter. Its
								// content comes from seq3703_seq_, which reads the InterestInc
								// value from that same node, so the value it looks for is known to
								// exist.
								__current = Altova.Functions.Core.CreateElement(__closure.var3_create_qname, new seq3703_seq_(__closure.var4_create_attribute_qname, __closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var2_filter.Current)));
								__pos++;
								return true;
							case 4:
								__state = 6;
								// Closing the filter here on normal completion means at most one
								// group filter is open at a time.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								goto case 6;
							case 6:
								__state = 8;
								if (!Altova.Functions.Core.Exists(__closure.var1_filter_elements_qname)) goto case 11;
								var6_filter = new seq3704_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							case 8:
								__state = 8;
								if (!var6_filter.MoveNext())
								{
									__state = 9;
									goto case 9;
								}
								// Second group: nodes whose first ScheduleEI has an
								// LTCGWhereSTTPaid child; same element name and shared name as the
								// first group, with attribute node var7.
								__current = Altova.Functions.Core.CreateElement(__closure.var3_create_qname, new seq3706_seq_(__closure.var7_create_attribute_qname, __closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var6_filter.Current)));
								__pos++;
								return true;
							case 9:
								__state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
								goto case 11;
							case 11:
								__state = 13;
								if (!Altova.Functions.Core.Exists(__closure.var1_filter_elements_qname)) goto case 16;
								var8_filter = new seq3707_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:
								__state = 13;
								if (!var8_filter.MoveNext())
								{
									__state = 14;
									goto case 14;
								}
								// Third group, laid out like the first two, with filter seq3707
								// and content seq3709 using attribute node var9.
								__current = Altova.Functions.Core.CreateElement(__closure.var3_create_qname, new seq3709_seq_(__closure.var9_create_attribute_qname, __closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var8_filter.Current)));
								__pos++;
								return true;
							case 14:
								__state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
								goto case 16;
							case 16:
								__state = 18;
								if (!Altova.Functions.Core.Exists(__closure.var1_filter_elements_qname)) goto case 21;
								var10_filter = new seq3710_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							case 18:
								__state = 18;
								if (!var10_filter.MoveNext())
								{
									__state = 19;
									goto case 19;
								}
								// Fourth group, with filter seq3710 and content seq3712 using
								// attribute node var11.
								__current = Altova.Functions.Core.CreateElement(__closure.var3_create_qname, new seq3712_seq_(__closure.var11_create_attribute_qname, __closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var10_filter.Current)));
								__pos++;
								return true;
							case 19:
								__state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
								goto case 21;
							case 21:
								__state = 23;
								if (!Altova.Functions.Core.Exists(__closure.var1_filter_elements_qname)) goto case 26;
								var12_filter = new seq3713_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							case 23:
								__state = 23;
								if (!var12_filter.MoveNext())
								{
									__state = 24;
									goto case 24;
								}
								// Fifth group, with filter seq3713 and content seq3715 using
								// attribute node var13.
								__current = Altova.Functions.Core.CreateElement(__closure.var3_create_qname, new seq3715_seq_(__closure.var13_create_attribute_qname, __closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var12_filter.Current)));
								__pos++;
								return true;
							case 24:
								__state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
								goto case 26;
							case 26:
								__state = 28;
								if (!Altova.Functions.Core.Exists(__closure.var1_filter_elements_qname)) goto case 31;
								var14_filter = new seq3716_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							case 28:
								__state = 28;
								if (!var14_filter.MoveNext())
								{
									__state = 29;
									goto case 29;
								}
								// Sixth group, with filter seq3716 and content seq3718 using
								// attribute node var15.
								__current = Altova.Functions.Core.CreateElement(__closure.var3_create_qname, new seq3718_seq_(__closure.var15_create_attribute_qname, __closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var14_filter.Current)));
								__pos++;
								return true;
							case 29:
								__state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
								goto case 31;
							case 31:
								__state = 33;
								// The last group has no later group to jump to, so an empty source
								// ends the whole sequence here with state 0.
								if (!Altova.Functions.Core.Exists(__closure.var1_filter_elements_qname)) { __state = 0; return false; }
								var16_filter = new seq3719_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 33;
							case 33:
								__state = 33;
								if (!var16_filter.MoveNext())
								{
									__state = 34;
									goto case 34;
								}
								// Seventh group, with filter seq3719 and content seq3720 using
								// attribute node var17.
								__current = Altova.Functions.Core.CreateElement(__closure.var3_create_qname, new seq3720_seq_(__closure.var17_create_attribute_qname, __closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var16_filter.Current)));
								__pos++;
								return true;
							case 34:
								// After the seventh filter runs out the enumerator is finished,
								// and every later call returns false.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
								return false;
						}
					}
			
					return false;
				}
				
				/// <summary>
				/// Releases whichever group filter is still open when a caller stops early. Filters
				/// never opened, or already closed by their end states, are null by this point.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Keeps the nodes from seq3702_filter whose first ScheduleEI child contains at least one
		/// InterestInc element, both in the Corpmaster namespace. Matching nodes are yielded
		/// unchanged, in source order.
		/// </summary>
		private class seq3701_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3701_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object __current;
				private int __pos;
				private seq3701_filter __closure;
				private System.Collections.IEnumerator var2_filter;
				private int __state = 1;
				
				public Enumerator(seq3701_filter closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								// The inner filter is opened on the first MoveNext, not in the
								// constructor, so building this enumerable does no work on the
								// source.
								var2_filter = new seq3702_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								__state = 2;
								if (!var2_filter.MoveNext())
								{
									__state = 3;
									goto case 3;
								}
								// Only the first ScheduleEI is tested. seq3702_filter yields only
								// elements that have one, so First always gets a node. A failing
								// node jumps back to case 2 without returning, so a single call
								// may pass over many nodes.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("InterestInc", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									__current = ((Altova.Mapforce.IMFNode)var2_filter.Current);
									__pos++;
									return true;
								}
								goto case 2;
							case 3:
								__state = 0;
								// Runs once, when the inner filter is exhausted; the inner
								// enumerator is released before false is returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
			
					return false;
				}
				
				/// <summary>
				/// Covers a caller that stops early; after normal completion the field is already
				/// null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the ITR6 elements, in the ITR6 namespace, that are children of the source's first
		/// item and have at least one ScheduleEI child.
		/// </summary>
		private class seq3702_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3702_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object __current;
				private int __pos;
				private seq3702_filter __closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int __state = 1;
				
				public Enumerator(seq3702_filter closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								// Only the first source item is searched. The join builds this
								// filter, through seq3701_filter, only after Exists on the source,
								// so First has an item to return.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(__closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							case 2:
								__state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									__state = 3;
									goto case 3;
								}
								// An ITR6 element without ScheduleEI is passed over, and the loop
								// moves on to the next candidate in the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									__current = ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current);
									__pos++;
									return true;
								}
								goto case 2;
							case 3:
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
			
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Content for each first-group element: the given attribute node, a new attribute with the
		/// literal value n, and the InterestInc value as number text.
		/// </summary>
		private class seq3703_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR6 element that passed the InterestInc filter; the value is read from it.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3703_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object __current;
				private int __pos;
				private seq3703_seq_ __closure;
				private int __state = 1;
				
				public Enumerator(seq3703_seq_ closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				/// <summary>
				/// Yields exactly three items in fixed order, then false. The third item is only
				/// computed when asked for, so the InterestInc text is read late, during
				/// enumeration.
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								__current = __closure.var1_create_attribute_qname;
								__pos++;
								return true;
							case 2:
								__state = 3;
								// Builds a new attribute on each pass, named by the shared name
								// passed in, with the literal value n.
								__current = Altova.Functions.Core.CreateAttribute(__closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								__pos++;
								return true;
							case 3:
								__state = 0;
								// Takes the text of the first InterestInc under the first
								// ScheduleEI and parses it as a decimal. It then converts that to
								// integer, to unsigned long, back to decimal, to double, and
								// formats the result. The integer step drops any fraction, so a
								// value such as 1500.75 reaches the double conversion as a whole
								// number.
								__current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("InterestInc", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), __closure.var3_current)))))))))))));
								__pos++;
								return true;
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
		/// Same filter as seq3701_filter, but it keeps nodes whose first ScheduleEI has an
		/// LTCGWhereSTTPaid child; it feeds the join's second group.
		/// </summary>
		private class seq3704_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3704_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object __current;
				private int __pos;
				private seq3704_filter __closure;
				private System.Collections.IEnumerator var2_filter;
				private int __state = 1;
				
				public Enumerator(seq3704_filter closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								// Lazily opens the ITR6-with-ScheduleEI candidates from
								// seq3705_filter.
								var2_filter = new seq3705_filter(__closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								__state = 2;
								if (!var2_filter.MoveNext())
								{
									__state = 3;
									goto case 3;
								}
								// Only the first ScheduleEI is tested, and seq3705_filter
								// guarantees one exists. Nodes without LTCGWhereSTTPaid loop back
								// to case 2 within the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGWhereSTTPaid", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									__current = ((Altova.Mapforce.IMFNode)var2_filter.Current);
									__pos++;
									return true;
								}
								goto case 2;
							case 3:
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
			
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same selection as seq3702_filter: ITR6 children of the source's first item that have a
		/// ScheduleEI child.
		/// </summary>
		private class seq3705_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3705_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object __current;
				private int __pos;
				private seq3705_filter __closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int __state = 1;
				
				public Enumerator(seq3705_filter closure)
				{
					this.__closure = closure;
				}
				
				public void Reset()
				{
					__state = 0;
					__pos = 0;
				}
				
				public int Position { get { return __pos; } }
				public object Current { get { return __current; } }
			
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
								__state = 2;
								// Reads the first source item; the join checks Exists before
								// building the filter that opens this one.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(__closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							case 2:
								__state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									__state = 3;
									goto case 3;
								}
								// Keeps only candidates with at least one ScheduleEI child, so the
								// outer filter can take First of them.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									__current = ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current);
									__pos++;
									return true;
								}
								goto case 2;
							case 3:
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
			
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq3706_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same three inputs as seq3703_seq_: the attribute node, the shared name and the
			/// matched ITR6 element. The join's second group supplies var7, the shared name and
			/// each node from seq3704_filter.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
	}
}
