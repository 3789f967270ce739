/*
 * Lazy node sequences for one part of a mapping are built here as state machines. Each IEnumerable
 * hands out a fresh Enumerator that keeps a closure reference to the values captured by its
 * constructor. Every MoveNext advances an integer state, sets current, increments pos and returns
 * true, until state 0 ends the sequence. seq1365_seq_ and seq1366_seq_ each yield three items: a
 * stored node, a G.CreateAttribute result, and a string derived from a nested element path.
 * seq1367_seq_ yields two items and then an element whose content is a seq1368_join, which runs
 * fifteen filter stages in a fixed order over one shared input.
 */
namespace XmlToDataSet
{
	using System.Collections;


				 using Altova;
		 using Altova.Types;
		 using Altova.Mapforce;
		using G = Altova.Functions.Core;
				 using AptF = Altova.CoreTypes;
		 	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1365_seq_ : IEnumerable
		{
			
			/// <summary>
			/// Each call creates a new Enumerator starting at state 1, so separate enumerations of
			/// the same instance are independent of each other but read the same values held by
			/// this instance.
			/// </summary>
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields exactly three items, one for each of states 1, 2 and 3; state 3 sets state to
			/// 0, so the fourth MoveNext skips the loop and returns false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; it is null before the first MoveNext and keeps the
				/// third item after the sequence has ended.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, which Position reports: 0 before the first item
				/// and 3 after the last, with no further change once MoveNext returns false.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Shared reference to the owning sequence; its values are read only at the moment
				/// each item is produced, not when the enumerator is created.
				/// </summary>
				private seq1365_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext enters case 1; 0 means the sequence is
				/// finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1365_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// With state 0 the MoveNext loop is skipped, so after Reset this enumerator
					// returns false at once rather than starting again; calling GetEnumerator
					// gives a new enumerator that starts from the first item.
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
					// Every case here ends in a return, so each call runs at most one case; the
					// loop body is skipped only when state is already 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the captured node is yielded unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: the result of G.CreateAttribute with the captured
								// qname and the boxed string "n", computed when this MoveNext
								// runs.
								current = G.CreateAttribute(closure.var2_create_qname, G.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: starting from var3_current, applies G.FilterElements
								// and G.First for CorpScheduleBP, then IncSpecifiedBusiness, then
								// ProfitLossSpecifiedBusFinal, reads the node through NodeToString
								// and passes it through ParseDecimal, DecimalToInteger,
								// DecimalToLong, LongToDecimal, DecimalToDouble and DoubleToString
								// in that order; the path is read from the innermost call outward.
								current = AptF.DoubleToString(AptF.DecimalToDouble(AptF.LongToDecimal(AptF.DecimalToLong(AptF.DecimalToInteger(AptF.ParseDecimal(AptF.NodeToString((Altova.Mapforce.IMFNode)G.First((G.FilterElements(G.CreateQName("ProfitLossSpecifiedBusFinal", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)G.First((G.FilterElements(G.CreateQName("IncSpecifiedBusiness", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)G.First((G.FilterElements(G.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
								pos++;
								return true;
							}
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1365_seq_, with its captured values declared here and a path
		/// one element level shorter in the third item.
		/// </summary>
		private class seq1366_seq_ : IEnumerable
		{
			/// <summary>
			/// Captured once by the constructor and read by every enumerator: var1 is yielded as it
			/// is, var2 goes into the attribute call, and var3 is the starting node of the element
			/// path.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three arguments without checking them; var3_current is first used only
			/// when the third item is requested.
			/// </summary>
			public seq1366_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() 
			{
				// A new enumerator per call, starting again at state 1.
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1366_seq_ closure;
				/// <summary>
				/// 1 means not started, 2 and 3 name the next item to produce, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1366_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// State 0 makes every later MoveNext return false, as in seq1365_seq_.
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the captured node is yielded unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: the captured qname and the boxed string "n" are
								// passed to G.CreateAttribute.
								current = G.CreateAttribute(closure.var2_create_qname, G.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: the first IncChrgUnHdProftGain match inside the
								// first CorpScheduleBP match under var3_current, read as a string
								// and sent through the same seven-step conversion chain as in
								// seq1365_seq_.
								current = AptF.DoubleToString(AptF.DecimalToDouble(AptF.LongToDecimal(AptF.DecimalToLong(AptF.DecimalToInteger(AptF.ParseDecimal(AptF.NodeToString((Altova.Mapforce.IMFNode)G.First((G.FilterElements(G.CreateQName("IncChrgUnHdProftGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)G.First((G.FilterElements(G.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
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
		/// Yields three items: an attribute built from var1 and "DPM15", the captured element var2,
		/// and a new element named by var3 whose content is a seq1368_join built from the remaining
		/// eighteen captured values.
		/// </summary>
		private class seq1367_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			/// <summary>
			/// The only enumerable field; it becomes the shared filter input of every stage in
			/// seq1368_join.
			/// </summary>
			private IEnumerable var4_filter_elements_qname;
			private QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			
			/// <summary>
			/// Stores twenty-one captured values; none of them is used until enumeration reaches
			/// the state that needs it.
			/// </summary>
			public seq1367_seq_(QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, QName var3_create_qname, IEnumerable var4_filter_elements_qname, QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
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
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1367_seq_ closure;
				/// <summary>
				/// 1 means not started, 2 and 3 name the next item, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1367_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// After Reset, MoveNext returns false until a new enumerator is taken.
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// G.CreateAttribute is called again on each pass through state 1,
								// so each enumeration gets its own call result.
								current = G.CreateAttribute(closure.var1_create_qname, G.Box("DPM15"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The stored element node is yielded as it is, between the
								// attribute and the built element.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Arguments are matched by position, so the names shift: var4
								// becomes the join's var1, var5 its var3, var6 its var4, var7 its
								// var5, and var8 through var21 become var7, var9 and so on up to
								// var33; reordering them changes which stage gets which value.
								current = G.CreateElement(closure.var3_create_qname, new seq1368_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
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
		
		private partial class seq1368_join : IEnumerable
		{
			/// <summary>
			/// Input handed to every stage; each of the fifteen stages checks it with G.Exists and,
			/// if that check passes, wraps it in its own filter class.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Qualified name given to every element this join produces, whatever the stage.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// var4 and var7 through var33 are used one per stage, in stage order; var5 is passed
			/// to the content sequence of every stage.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			
			/// <summary>
			/// Only stores references; the gaps in the numbering line up with the enumerator's var2
			/// to var32 filter fields, so the two sets together cover the numbers 1 to 33.
			/// </summary>
			public seq1368_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname)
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
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() 
			{
				// A new enumerator per call, starting at the first stage's opening state with no
				// filter open.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1368_join closure;
				/// <summary>
				/// One filter enumerator per stage; it is set only while that stage is draining and
				/// set back to null once it has been disposed.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				private IEnumerator var26_filter;
				private IEnumerator var28_filter;
				private IEnumerator var30_filter;
				private IEnumerator var32_filter;
				/// <summary>
				/// 1 is the first stage's opening state; 0 means every stage is done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1368_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// State 0 makes every later MoveNext return false.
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
				/// Walks fifteen stages in turn: for a stage that opens at state N, state N checks
				/// the input and creates the filter enumerator, N+2 yields one element per filtered
				/// item, N+3 disposes the filter, and N+5 opens the next stage; stage one, for
				/// example, uses states 1, 3, 4 and then 6.
				/// </summary>
				public bool MoveNext()
				{
					// Opening and disposing states use continue, so one MoveNext call can pass
					// through several stages that yield nothing before it returns the next element
					// or false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// state is set to the draining state before the check, so when the
								// input exists the continue below leads straight to case 3.
								state = 3;
								// When G.Exists reports false, the stage is skipped without
								// building a filter and control jumps to the next stage's opening
								// state.
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									continue;
								}
								// Each stage wraps the same input in its own filter class, here
								// seq1369_filter.
								var2_filter = new seq1369_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 3:
								state = 3;
								// With two filtered items, the first call yields the first
								// element, the second call yields the second, and the third call
								// falls through to case 4, disposes the filter and goes on into
								// stage two within that same call.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									continue;
								}
								// The content of each element is a seq1371_seq_ built from this
								// stage's attribute node, the shared var5 qname and the current
								// filtered item cast to IMFNode; the cast throws if the filter
								// yields an item of any other type.
								current = G.CreateElement(closure.var3_create_qname, new seq1371_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var2_filter.Current)));
								pos++;
								return true;
							case 4:
								state = 6;
								// The finished filter is disposed and cleared before the next
								// stage opens, so in this flow at most one stage's filter is open
								// at a time.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								continue;
							case 6:
								state = 8;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									continue;
								}
								// Stage two repeats stage one with seq1372_filter.
								var6_filter = new seq1372_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 8:
								state = 8;
								if (!var6_filter.MoveNext())
								{
									state = 9;
									continue;
								}
								// Stage two's elements use seq1374_seq_ and the attribute node
								// var7.
								current = G.CreateElement(closure.var3_create_qname, new seq1374_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var6_filter.Current)));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								continue;
							case 11:
								state = 13;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									continue;
								}
								var8_filter = new seq1375_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 13:
								state = 13;
								if (!var8_filter.MoveNext())
								{
									state = 14;
									continue;
								}
								// Stage three uses seq1375_filter, seq1377_seq_ and var9.
								current = G.CreateElement(closure.var3_create_qname, new seq1377_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var8_filter.Current)));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								continue;
							case 16:
								state = 18;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									continue;
								}
								var10_filter = new seq1378_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 18:
								state = 18;
								if (!var10_filter.MoveNext())
								{
									state = 19;
									continue;
								}
								// Stage four uses seq1378_filter, seq1380_seq_ and var11.
								current = G.CreateElement(closure.var3_create_qname, new seq1380_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var10_filter.Current)));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								continue;
							case 21:
								state = 23;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									continue;
								}
								var12_filter = new seq1381_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 23:
								state = 23;
								if (!var12_filter.MoveNext())
								{
									state = 24;
									continue;
								}
								current = G.CreateElement(closure.var3_create_qname, new seq1383_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var12_filter.Current)));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								continue;
							case 26:
								state = 28;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									continue;
								}
								var14_filter = new seq1384_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 28:
								state = 28;
								if (!var14_filter.MoveNext())
								{
									state = 29;
									continue;
								}
								// Stage six uses seq1384_filter, seq1386_seq_ and var15.
								current = G.CreateElement(closure.var3_create_qname, new seq1386_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var14_filter.Current)));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								continue;
							case 31:
								state = 33;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									continue;
								}
								var16_filter = new seq1387_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 33:
								state = 33;
								if (!var16_filter.MoveNext())
								{
									state = 34;
									continue;
								}
								current = G.CreateElement(closure.var3_create_qname, new seq1389_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var16_filter.Current)));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								continue;
							case 36:
								state = 38;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									continue;
								}
								var18_filter = new seq1390_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 38:
								state = 38;
								if (!var18_filter.MoveNext())
								{
									state = 39;
									continue;
								}
								current = G.CreateElement(closure.var3_create_qname, new seq1392_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var18_filter.Current)));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								continue;
							case 41:
								state = 43;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									continue;
								}
								var20_filter = new seq1393_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 43:
								state = 43;
								if (!var20_filter.MoveNext())
								{
									state = 44;
									continue;
								}
								// Stage nine uses seq1393_filter, seq1395_seq_ and var21.
								current = G.CreateElement(closure.var3_create_qname, new seq1395_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var20_filter.Current)));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								continue;
							case 46:
								state = 48;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									continue;
								}
								var22_filter = new seq1396_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 48:
								state = 48;
								if (!var22_filter.MoveNext())
								{
									state = 49;
									continue;
								}
								current = G.CreateElement(closure.var3_create_qname, new seq1398_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var22_filter.Current)));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								continue;
							case 51:
								state = 53;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									continue;
								}
								var24_filter = new seq1399_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 53:
								state = 53;
								if (!var24_filter.MoveNext())
								{
									state = 54;
									continue;
								}
								current = G.CreateElement(closure.var3_create_qname, new seq1401_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var24_filter.Current)));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								continue;
							case 56:
								state = 58;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									continue;
								}
								var26_filter = new seq1402_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 58:
								state = 58;
								if (!var26_filter.MoveNext())
								{
									state = 59;
									continue;
								}
								// Stage twelve uses seq1402_filter, seq1404_seq_ and var27.
								current = G.CreateElement(closure.var3_create_qname, new seq1404_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var26_filter.Current)));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								continue;
							case 61:
								state = 63;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									continue;
								}
								var28_filter = new seq1405_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 63:
								state = 63;
								if (!var28_filter.MoveNext())
								{
									state = 64;
									continue;
								}
								current = G.CreateElement(closure.var3_create_qname, new seq1407_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var28_filter.Current)));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								continue;
							case 66:
								state = 68;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									continue;
								}
								var30_filter = new seq1408_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 68:
								state = 68;
								if (!var30_filter.MoveNext())
								{
									state = 69;
									continue;
								}
								// Stage fourteen uses seq1408_filter, seq1410_seq_ and var31.
								current = G.CreateElement(closure.var3_create_qname, new seq1410_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var30_filter.Current)));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								continue;
							case 71:
								state = 73;
								if (!G.Exists(closure.var1_filter_elements_qname))
								{
									// The last stage has no next stage, so when the input does not
									// exist it ends the sequence here with state 0 instead of
									// jumping on.
									state = 0;
									return false;
								}
								var32_filter = new seq1411_filter((closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 73:
								state = 73;
								if (!var32_filter.MoveNext())
								{
									state = 74;
									continue;
								}
								// Stage fifteen uses seq1411_filter, seq1413_seq_ and var33.
								current = G.CreateElement(closure.var3_create_qname, new seq1413_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var32_filter.Current)));
								pos++;
								return true;
							case 74:
								state = 0;
								// Once the final filter has been disposed the sequence ends, and
								// later calls see state 0 and return false.
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								return false;
							default:
								continue;
						}
					}
					// Reached only when MoveNext is called after state has already become 0.
					return false;
				}
				
			}
			
		}
		
	}
	
}
