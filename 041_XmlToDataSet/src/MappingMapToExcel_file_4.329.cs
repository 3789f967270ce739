/*
 * Builds parts of an XML output tree lazily, as sequences of nodes and strings that are computed
 * only when a caller enumerates them. seq3693_join chains twelve filter-and-build passes over one
 * shared input sequence and yields one created element per match, all with the same name and the
 * same shared second attribute. seq3694_filter and seq3696_filter choose the qualified ITR4
 * elements under the first input node that have a Schedule80_IC child. The matching content
 * builders, seq3695_seq_ and seq3697_seq_, turn one value under that child into whole-number text.
 * Every nested enumerator is disposed when its pass ends or when enumeration stops early.
 */
using System;
using System.Collections;
using IO = System.IO;
using System.Data.OleDb;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{		
		private partial class seq3691_seq_ : IEnumerable
		{
			/// <summary>
			/// Yields the closure's content as a fixed three-item list without an iterator block.
			/// Together, state and pos record where enumeration stands.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Last item produced. It is null before the first MoveNext and still holds the
				/// label after the sequence ends, because the end case does not clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts successful MoveNext calls since construction or the last Reset. It stops
				/// at 3 because the end state returns false without incrementing.
				/// </summary>
				private int pos;
				/// <summary>
				/// The two attribute nodes are read from this object at each MoveNext rather than
				/// stored here, so the enumerator sees the closure's fields as they are at that
				/// moment.
				/// </summary>
				private seq3691_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the first attribute without a prior
				/// Reset call.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3691_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Rewinds both counters, so a second pass yields the same three items and Position
				/// counts again from 1. Current keeps the previous item until the next MoveNext.
				/// </summary>
				public void Reset()
				{
					state = 1;
					pos = 0;
				}
				/// <summary>
				/// Number of items handed out so far, for example 2 right after the second
				/// attribute.
				/// </summary>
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
					// Hand-written state machine replacing a yield block: state 1 yields the first
					// attribute, 2 the second, 3 the fixed label, and state 0 ends the sequence.
					// Reset sets state back to 1, so a reset enumerator yields the sequence again
					// from the start.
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
						// The label is the last item. Moving to state 0 here makes every later
						// MoveNext fall through to false until Reset.
						case 3:
							state = 0;
							current = "TotDeductInNorthEast";
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// Holds nothing to release and leaves the state unchanged, so a disposed
				/// enumerator can still be moved.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}		
		/// <summary>
		/// Same three-item shape as seq3691_seq_, written as an iterator block: the two attribute
		/// nodes captured at construction, then the label TotSchedule80_IC. Every GetEnumerator
		/// call starts a fresh pass.
		/// </summary>
		private class seq3692_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3692_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				yield return var1_create_attribute_qname;
				yield return var2_create_attribute_qname;
				yield return "TotSchedule80_IC";
			}
		}		
		/// <summary>
		/// Concatenates twelve passes, each pairing a filter with a content builder, into one
		/// sequence of created elements. Output order is pass order first, then the order in which
		/// each filter yields its matches.
		/// </summary>
		private class seq3693_join : IEnumerable
		{
			/// <summary>
			/// Enumerated again by every Exists check and by every pass, so repeated enumeration of
			/// this sequence has to give the same nodes each time.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to every element that any pass creates.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// First attribute for the first pass; each later pass takes its own first attribute
			/// from the odd-numbered fields var7 through var27.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second attribute shared by the content of every pass's elements.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			public seq3693_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname)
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
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
			}
			/// <summary>
			/// Runs the passes lazily and in order, so a consumer that stops early leaves the later
			/// passes unstarted.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// A pass is skipped when the input is empty, so empty input yields no elements and
				// no filter ever asks it for a first node.
				if (Core.Exists(var1_filter_elements_qname))
				{
					// The filter receives the whole input and narrows it to the first node itself.
					IEnumerator var2_filter = ((IEnumerable)new seq3694_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var2_filter.MoveNext())
						{
							// Each match becomes one element whose content is this pass's
							// attribute, the shared attribute and the matched node, from which the
							// builder reads its value.
							yield return Core.CreateElement(var3_create_qname, new seq3695_seq_(var4_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var2_filter.Current));
						}
					}
					finally
					{
						// Runs when the pass ends and also when the outer enumerator is disposed
						// mid-pass, which lets the filter's own finally release its element
						// enumerator.
						MFEnumerator.Dispose(var2_filter);
					}
				}
				// Repeats the emptiness check for the second pass. The same pattern continues
				// below, with only the filter, the builder and the first attribute changing.
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var6_filter = ((IEnumerable)new seq3696_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var6_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3697_seq_(var7_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var6_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var6_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var8_filter = ((IEnumerable)new seq3698_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var8_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3699_seq_(var9_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var8_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var8_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var10_filter = ((IEnumerable)new seq3700_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var10_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3701_seq_(var11_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var10_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var10_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var12_filter = ((IEnumerable)new seq3702_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var12_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3703_seq_(var13_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var12_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var12_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var14_filter = ((IEnumerable)new seq3704_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var14_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3705_seq_(var15_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var14_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var14_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var16_filter = ((IEnumerable)new seq3706_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var16_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3707_seq_(var17_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var16_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var16_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var18_filter = ((IEnumerable)new seq3708_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var18_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3709_seq_(var19_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var18_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var18_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var20_filter = ((IEnumerable)new seq3710_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var20_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3711_seq_(var21_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var20_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var20_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var22_filter = ((IEnumerable)new seq3712_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var22_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3713_seq_(var23_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var22_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var22_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var24_filter = ((IEnumerable)new seq3714_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var24_filter.MoveNext())
						{
							yield return Core.CreateElement(var3_create_qname, new seq3715_seq_(var25_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var24_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var24_filter);
					}
				}
				if (Core.Exists(var1_filter_elements_qname))
				{
					IEnumerator var26_filter = ((IEnumerable)new seq3716_filter(var1_filter_elements_qname)).GetEnumerator();
					try
					{
						while (var26_filter.MoveNext())
						{
							// Last pass; once its filter is exhausted, the whole sequence ends.
							yield return Core.CreateElement(var3_create_qname, new seq3717_seq_(var27_create_attribute_qname, var5_create_attribute_qname, (IMFNode)var26_filter.Current));
						}
					}
					finally
					{
						MFEnumerator.Dispose(var26_filter);
					}
				}
			}
		}		
		/// <summary>
		/// Selects the qualified ITR4 child elements of the first input node and keeps only those
		/// with at least one Schedule80_IC child.
		/// </summary>
		private class seq3694_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3694_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Only the first input node is searched; any further input nodes are ignored.
				IEnumerator var2_filter_elements_qname = ((IEnumerable)Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(var1_filter_elements_qname))).GetEnumerator();
				try
				{
					while (var2_filter_elements_qname.MoveNext())
					{
						// An ITR4 element with no Schedule80_IC child is dropped, so the paired
						// builder always finds at least one such child under each node it
						// receives.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
						{
							yield return var2_filter_elements_qname.Current;
						}
					}
				}
				finally
				{
					// Disposes the element enumerator even if the caller abandons the loop
					// partway.
					MFEnumerator.Dispose(var2_filter_elements_qname);
				}
			}
		}		
		/// <summary>
		/// Content of one first-pass element: the two attributes, then the DeductInSikkim value of
		/// the matched ITR4 element as text.
		/// </summary>
		private class seq3695_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3695_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				yield return var1_create_attribute_qname;
				yield return var2_create_attribute_qname;
				// Takes the first Schedule80_IC child and its first DeductInSikkim child, then
				// converts the text through decimal, integer, unsigned long, decimal and double
				// before formatting. The integer steps leave no fractional part, so the text
				// 1500.00 comes out as the string form of the double 1500.
				yield return CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductInSikkim", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/master"), var3_current)))))))))));
			}
		}		
		/// <summary>
		/// Repeats seq3694_filter's selection for the second pass as a separate class, so changing
		/// one filter does not change the other.
		/// </summary>
		private class seq3696_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3696_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				IEnumerator var2_filter_elements_qname = ((IEnumerable)Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(var1_filter_elements_qname))).GetEnumerator();
				try
				{
					while (var2_filter_elements_qname.MoveNext())
					{
						if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
						{
							yield return var2_filter_elements_qname.Current;
						}
					}
				}
				finally
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
				}
			}
		}		
		/// <summary>
		/// Second-pass content, identical to seq3695_seq_ except that it reads DeductInHimachalP.
		/// </summary>
		private class seq3697_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3697_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				yield return var1_create_attribute_qname;
				yield return var2_create_attribute_qname;
				// Same conversion chain as the first pass, so this value also carries no
				// fractional part.
				yield return CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductInHimachalP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/master"), var3_current)))))))))));
			}
		}		
		private partial class seq3698_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, reached by the enumerator through this instance.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3698_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new Enumerator built over this instance on each call, instead of using an
			/// iterator block.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
