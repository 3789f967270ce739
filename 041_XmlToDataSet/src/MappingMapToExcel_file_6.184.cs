/*
 * Builds a lazily evaluated sequence of output elements for one mapping. The enumerator of
 * seq2126_join runs sixteen blocks in turn; each block walks its own filter over the same input
 * and wraps every node the filter keeps in a new element, whose content comes from a matching
 * seqNNNN_seq_ sequence. The filters are chained: seq2128_filter takes the first input node and
 * keeps the ITR6 elements under it that have a ScheduleDCG element, and seq2127_filter or
 * seq2130_filter narrows those further. seq2129_seq_ then yields three items for each kept node:
 * an attribute node, a new attribute, and the DeprBlockTot15Percent value rewritten as a number
 * string. Every enumerator is a resumable state machine: an int state field tells MoveNext where
 * to resume, pos counts the items yielded, and Dispose releases any inner enumerator still held.
 */
using System.Collections;
using Altova.Types;
using QName = Altova.Types.QName;
using Altova.Mapforce;
namespace XmlToDataSet
{
	/// <summary> generated from Map </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		
		private partial class seq2126_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				
				/// <summary>
				/// Yields one created element per call, going through the sixteen blocks in order.
				/// A block that yields returns at once and leaves state pointing at its own loop
				/// label, so the next call jumps back into the same block. Block i (counting from
				/// 0) starts at state 1 for the first block and 1+5i for the rest, loops at state
				/// 3+5i and finishes at 4+5i. For example, the var8_filter block starts at 11,
				/// loops at 13 and finishes at 14.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the sequence is finished, and every later call returns false.
					// Reset also sets state to 0, so after a Reset this enumerator does not start
					// over.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 is the first call; break leaves the switch and falls into
							// the first block's set-up code below.
							case 1:
								break;
							
							case 3:
								goto L0;
							
							case 4:
								goto L1;
							
							case 6:
								goto L2;
							
							case 8:
								goto L3;
							
							case 9:
								goto L4;
							
							case 11:
								goto L5;
							
							case 13:
								goto L6;
							
							case 14:
								goto L7;
							
							case 16:
								goto L8;
							
							case 18:
								goto L9;
							
							case 19:
								goto L10;
							
							case 21:
								goto L11;
							
							case 23:
								goto L12;
							
							case 24:
								goto L13;
							
							case 26:
								goto L14;
							
							case 28:
								goto L15;
							
							case 29:
								goto L16;
							
							case 31:
								goto L17;
							
							case 33:
								goto L18;
							
							case 34:
								goto L19;
							
							case 36:
								goto L20;
							
							case 38:
								goto L21;
							
							case 39:
								goto L22;
							
							case 41:
								goto L23;
							
							case 43:
								goto L24;
							
							case 44:
								goto L25;
							
							case 46:
								goto L26;
							
							case 48:
								goto L27;
							
							case 49:
								goto L28;
							
							case 51:
								goto L29;
							
							case 53:
								goto L30;
							
							case 54:
								goto L31;
							
							case 56:
								goto L32;
							
							case 58:
								goto L33;
							
							case 59:
								goto L34;
							
							case 61:
								goto L35;
							
							case 63:
								goto L36;
							
							case 64:
								goto L37;
							
							case 66:
								goto L38;
							
							case 68:
								goto L39;
							
							case 69:
								goto L40;
							
							case 71:
								goto L41;
							
							case 73:
								goto L42;
							
							case 74:
								goto L43;
							
							case 76:
								goto L44;
							
							case 78:
								goto L45;
							
							case 79:
								goto L46;
							
							default: continue;
						}
						// Setting the loop state before creating the filter means the block
						// resumes at L0 after it yields, without rebuilding var2_filter.
						state = 3;
						// When the input sequence is empty, no filter is built for this block;
						// state jumps straight to the next block's start label.
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 6;
							goto L2;
						}
						// The filter enumerator is created only once input is known to exist, and
						// it stays in var2_filter across calls until this block runs out.
						var2_filter = new seq2127_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						state = 3;
						if (!var2_filter.MoveNext())
						{
							state = 4;
						}
						else
						{
							// Each kept node becomes the content source of a new element named by
							// var3_create_qname. Every block passes var5_create_qname and its own
							// attribute node (here var4_create_attribute_qname) to its seq_ class,
							// so the sixteen outputs differ only in that attribute and in which
							// filter and seq_ pair supplies them.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2129_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
							pos++;
							return true;
						}
						// Reached by falling through when the filter is exhausted. The done state
						// set just above is overwritten here at once by the next block's start
						// state, before the filter is released.
						L1:
						state = 6;
						// The finished filter is disposed and nulled before the next block begins,
						// so Dispose later does not release it a second time.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						L2:
						state = 8;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 11;
							goto L5;
						}
						var6_filter = new seq2130_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L3:
						state = 8;
						if (!var6_filter.MoveNext())
						{
							state = 9;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2132_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
							pos++;
							return true;
						}
						L4:
						state = 11;
						Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
						var6_filter = null;
						L5:
						state = 13;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 16;
							goto L8;
						}
						var8_filter = new seq2133_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L6:
						state = 13;
						if (!var8_filter.MoveNext())
						{
							state = 14;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2135_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
							pos++;
							return true;
						}
						L7:
						state = 16;
						Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
						var8_filter = null;
						L8:
						state = 18;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 21;
							goto L11;
						}
						var10_filter = new seq2136_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L9:
						state = 18;
						if (!var10_filter.MoveNext())
						{
							state = 19;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2138_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
							pos++;
							return true;
						}
						L10:
						state = 21;
						Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
						var10_filter = null;
						L11:
						state = 23;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 26;
							goto L14;
						}
						var12_filter = new seq2139_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L12:
						state = 23;
						if (!var12_filter.MoveNext())
						{
							state = 24;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2141_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
							pos++;
							return true;
						}
						L13:
						state = 26;
						Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
						var12_filter = null;
						L14:
						state = 28;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 31;
							goto L17;
						}
						var14_filter = new seq2142_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L15:
						state = 28;
						if (!var14_filter.MoveNext())
						{
							state = 29;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2144_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
							pos++;
							return true;
						}
						L16:
						state = 31;
						Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
						var14_filter = null;
						L17:
						state = 33;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 36;
							goto L20;
						}
						var16_filter = new seq2145_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L18:
						state = 33;
						if (!var16_filter.MoveNext())
						{
							state = 34;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2147_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
							pos++;
							return true;
						}
						L19:
						state = 36;
						Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
						var16_filter = null;
						L20:
						state = 38;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 41;
							goto L23;
						}
						var18_filter = new seq2148_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L21:
						state = 38;
						if (!var18_filter.MoveNext())
						{
							state = 39;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2150_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
							pos++;
							return true;
						}
						L22:
						state = 41;
						Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
						var18_filter = null;
						L23:
						state = 43;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 46;
							goto L26;
						}
						var20_filter = new seq2151_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L24:
						state = 43;
						if (!var20_filter.MoveNext())
						{
							state = 44;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2153_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
							pos++;
							return true;
						}
						L25:
						state = 46;
						Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
						var20_filter = null;
						L26:
						state = 48;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 51;
							goto L29;
						}
						var22_filter = new seq2154_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L27:
						state = 48;
						if (!var22_filter.MoveNext())
						{
							state = 49;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2156_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
							pos++;
							return true;
						}
						L28:
						state = 51;
						Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
						var22_filter = null;
						L29:
						state = 53;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 56;
							goto L32;
						}
						var24_filter = new seq2157_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L30:
						state = 53;
						if (!var24_filter.MoveNext())
						{
							state = 54;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2159_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
							pos++;
							return true;
						}
						L31:
						state = 56;
						Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
						var24_filter = null;
						L32:
						state = 58;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 61;
							goto L35;
						}
						var26_filter = new seq2160_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L33:
						state = 58;
						if (!var26_filter.MoveNext())
						{
							state = 59;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2162_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
							pos++;
							return true;
						}
						L34:
						state = 61;
						Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
						var26_filter = null;
						L35:
						state = 63;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 66;
							goto L38;
						}
						var28_filter = new seq2163_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L36:
						state = 63;
						if (!var28_filter.MoveNext())
						{
							state = 64;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2165_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
							pos++;
							return true;
						}
						L37:
						state = 66;
						Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
						var28_filter = null;
						L38:
						state = 68;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 71;
							goto L41;
						}
						var30_filter = new seq2166_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L39:
						state = 68;
						if (!var30_filter.MoveNext())
						{
							state = 69;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2168_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
							pos++;
							return true;
						}
						L40:
						state = 71;
						Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
						var30_filter = null;
						L41:
						state = 73;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 76;
							goto L44;
						}
						var32_filter = new seq2169_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L42:
						state = 73;
						if (!var32_filter.MoveNext())
						{
							state = 74;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2171_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
							pos++;
							return true;
						}
						L43:
						state = 76;
						Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
						var32_filter = null;
						L44:
						state = 78;
						// The last block has no block after it, so when the input is empty it ends
						// the whole sequence here instead of jumping ahead.
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
						{
							state = 0;
							return false;
						}
						// The last filter pairs with seq2173_seq_ and
						// var35_create_attribute_qname.
						var34_filter = new seq2172_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L45:
						state = 78;
						if (!var34_filter.MoveNext())
						{
							state = 79;
						}
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2173_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
							pos++;
							return true;
						}
						// After the last filter runs out, state becomes 0 first, so any later
						// MoveNext returns false without entering the switch.
						L46:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
						var34_filter = null;
						return false;
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				
				/// <summary>
				/// Releases all sixteen block enumerators and nulls each field. This covers a
				/// caller that stops partway, which leaves the current block's filter still held.
				/// Blocks never reached, or already finished, have null fields at this point.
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
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Sequence over the nodes from seq2128_filter that have a PlantMachinerySummaryCG element.
		/// The path to it goes through the first ScheduleDCG element and then the first
		/// SummaryFromDeprSchCG element beneath it.
		/// </summary>
		private class seq2127_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence handed unchanged to seq2128_filter each time an enumerator starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2127_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state, so several passes over the
			/// same filter do not affect one another.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Node last yielded. Current returns it without checking whether MoveNext was ever
				/// called or returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of nodes yielded so far, exposed through Position. The first kept node
				/// gives 1.
				/// </summary>
				private int pos;
				private seq2127_filter closure;
				/// <summary>
				/// Inner seq2128_filter enumerator. It is created on the first MoveNext and held
				/// until it runs out or Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator. State 2 resumes
				/// the scan and 3 finishes. State 0 is terminal.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2127_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, so MoveNext returns false from then on; it does not rebuild the
				/// inner enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Pulls nodes from the inner filter and skips those that fail the test, returning
				/// true on the first one that passes. State stays 2 between calls, so the next call
				/// continues after the node last returned rather than starting over.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto L0;
							
							case 3:
								goto L1;
							
							default: continue;
						}
						state = 2;
						// Built once, on the first call only; later calls jump to L0 and keep
						// reading the same enumerator.
						var2_filter = new seq2128_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							// Running out of inner nodes jumps to L1, which disposes the inner
							// enumerator and ends the sequence.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Each level uses First, so only the first ScheduleDCG and the first
							// SummaryFromDeprSchCG under the node are looked at. A
							// PlantMachinerySummaryCG under a later sibling of either does not
							// count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
							{
								break;
							}
							state = 2;
						}
						// The node kept is the inner node itself, not the PlantMachinerySummaryCG
						// element the test looked for.
						current = var2_filter.Current;
						pos++;
						return true;
						// State is set to 0 before the inner enumerator is released, so a repeated
						// call cannot reach the disposal twice.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; it is nulled so
				/// that a later call does nothing more.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter. It takes only the first node of its input and keeps the ITR6 elements
		/// under that node that contain a ScheduleDCG element.
		/// </summary>
		private class seq2128_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2128_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2128_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2128_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto L0;
							
							case 3:
								goto L1;
							
							default: continue;
						}
						state = 2;
						// First means any input nodes after the first are ignored. The element
						// list from that node is read through one enumerator across calls.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only whether a ScheduleDCG element exists is tested here. The deeper
							// path is checked by seq2127_filter and seq2130_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Fixed three-item sequence for one kept node: the attribute node passed in, a new
		/// attribute, and a text value. CreateElement uses these three items as the content of the
		/// element it builds.
		/// </summary>
		private class seq2129_seq_ : IEnumerable
		{
			/// <summary>
			/// Existing attribute node, yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node the third item's value is read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2129_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2129_seq_ closure;
				private int state = 1;
				public Enumerator(seq2129_seq_ closure)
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
				/// Each state yields one item and moves to the next, so this sequence has exactly
				/// three items and then returns false. The order is fixed: attribute node, created
				/// attribute, value.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// First item: the attribute node passed in, yielded as is.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Second item: a new attribute built each time this state runs, so
								// every pass over the sequence yields a fresh attribute.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							// State becomes 0 before the item is returned, so the next MoveNext
							// ends the sequence.
							case 3:
								state = 0;
								// Finds the value by taking the first element at each level of the
								// path ScheduleDCG, SummaryFromDeprSchCG, PlantMachinerySummaryCG,
								// DeprBlockTot15Percent under var3_current. Its text is parsed as
								// a decimal and passed through integer and long types. It is then
								// converted to decimal and double and written out as a string, so
								// the output is a whole number such as 1234 for the text 1234.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot15Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same PlantMachinerySummaryCG test as seq2127_filter, but over the nodes from
		/// seq2131_filter instead of seq2128_filter. The second block of the join reads from it.
		/// </summary>
		private class seq2130_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2130_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2130_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2130_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							
							case 2:
								goto L0;
							
							case 3:
								goto L1;
							
							default: continue;
						}
						state = 2;
						// Built once, on the first call. Later calls resume at L0 with the same
						// seq2131_filter enumerator.
						var2_filter = new seq2131_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// As in seq2127_filter, only the first element at each level is looked
							// at, and a node passes when at least one PlantMachinerySummaryCG
							// element is found there.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
							{
								break;
							}
							state = 2;
						}
						// The inner node is yielded and pos counts it, and state is left at 2, so
						// the next call resumes the scan after it.
						current = var2_filter.Current;
						pos++;
						return true;
						// Ends the sequence for good: state 0 first, then the inner enumerator is
						// released and nulled.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		private partial class seq2131_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence handed to each enumerator this class creates, through closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2131_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Node last yielded, returned by Current.
				/// </summary>
				private object current;
				private int pos;
				private seq2131_filter closure;
				/// <summary>
				/// Element enumerator that MoveNext reads across calls, held until it runs out or
				/// is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the first-call state, as in the other enumerators here. Reset sets
				/// it to 0.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2131_filter closure)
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
			}
		}
	}
}
