/*
 * Builds a lazy sequence of new elements from an input node sequence by chaining enumerators, each
 * a small state machine whose MoveNext resumes at a saved state. The seq2073_join enumerator runs
 * sixteen blocks in a fixed order; each block, only when the input sequence has an item, opens a
 * filter enumerator and wraps every node it yields in a new element whose content comes from a
 * seq..._seq_ sequence. seq2074_filter pulls nodes from seq2075_filter and keeps those with a
 * ScheduleDEP, SummaryFromDeprSch, PlantMachinerySummary path, and seq2077_filter applies the same
 * test to nodes from seq2078_filter. seq2075_filter takes the first input node and keeps its ITR6
 * elements that have a ScheduleDEP element. seq2076_seq_ yields three content items: a given
 * attribute node, an attribute with the text "n", and a number read from DeprBlockTot15Percent and
 * written back as text.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;

using Altova.Types;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region Mapping Implementation
		#region Functoids Block M-1
		#region seq.2073
		private sealed partial class seq2073_join : System.Collections.IEnumerable
		{
			private sealed partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes from the saved state, so successive calls walk through the sixteen
				/// blocks in order and yield every element of one block before the next block
				/// starts.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							// State 0 means finished: every further call returns false without
							// touching any filter enumerator.
							return false;
						case 1:
							// State 1 is a fresh enumerator, which falls through to the first
							// block below.
							break;
						// States 3, 8, 13 and so on up to 78 resume inside a block's loop. The
						// next state of each pair (4, 9, ...) resumes at that block's release
						// step. The targets 6, 11 and so on are the starts of the second and later
						// blocks.
						case 3:
							goto label3;
						case 4:
							goto label4;
						case 6:
							goto label6;
						case 8:
							goto label8;
						case 9:
							goto label9;
						case 11:
							goto label11;
						case 13:
							goto label13;
						case 14:
							goto label14;
						case 16:
							goto label16;
						case 18:
							goto label18;
						case 19:
							goto label19;
						case 21:
							goto label21;
						case 23:
							goto label23;
						case 24:
							goto label24;
						case 26:
							goto label26;
						case 28:
							goto label28;
						case 29:
							goto label29;
						case 31:
							goto label31;
						case 33:
							goto label33;
						case 34:
							goto label34;
						case 36:
							goto label36;
						case 38:
							goto label38;
						case 39:
							goto label39;
						case 41:
							goto label41;
						case 43:
							goto label43;
						case 44:
							goto label44;
						case 46:
							goto label46;
						case 48:
							goto label48;
						case 49:
							goto label49;
						case 51:
							goto label51;
						case 53:
							goto label53;
						case 54:
							goto label54;
						case 56:
							goto label56;
						case 58:
							goto label58;
						case 59:
							goto label59;
						case 61:
							goto label61;
						case 63:
							goto label63;
						case 64:
							goto label64;
						case 66:
							goto label66;
						case 68:
							goto label68;
						case 69:
							goto label69;
						case 71:
							goto label71;
						case 73:
							goto label73;
						case 74:
							goto label74;
						case 76:
							goto label76;
						case 78:
							goto label78;
						case 79:
							goto label79;
					}
					// Each block first tests whether the shared input sequence has any item. When
					// it has none, the filter is never built and control jumps to the next block's
					// start, so an empty input makes the whole join yield nothing.
					state = 3;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var2_filter = new seq2074_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label6;
				// Later calls re-enter here. Each call pulls one node from the first filter and
				// yields exactly one new element for it.
				label3:
					state = 3;
					if (!var2_filter.MoveNext())
					{
						// The state is moved to the release step before the jump, so a resumed
						// call never reads the exhausted filter again.
						state = 4;
						goto label4;
					}
					// The element is named by var3_create_qname. Its content comes from
					// seq2076_seq_, built from this block's attribute node, the shared
					// var5_create_qname and the filtered node. The blocks differ only in their
					// filter class, attribute field and content class.
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2076_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var2_filter.Current)));
					// pos counts elements across all blocks, not per block. For example, two nodes
					// from the first block and one from the second leave pos at 3.
					pos++;
					// Returning with state still 3 makes the next call jump to label3 and continue
					// with the same filter.
					return true;
				label4:
					state = 6;
					// Releases the exhausted first filter and clears its field. Control then falls
					// into the second block, which repeats the pattern with seq2077_filter and
					// seq2079_seq_.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				// Also the target when the first block is skipped because the input had no item.
				label6:
					state = 8;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var6_filter = new seq2077_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label11;
				label8:
					state = 8;
					if (!var6_filter.MoveNext())
					{
						state = 9;
						goto label9;
					}
					// The second block's elements take var7_create_attribute_qname as their
					// attribute node. The element name and shared name are the same as in the
					// first block.
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2079_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var6_filter.Current)));
					pos++;
					return true;
				label9:
					state = 11;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
				label11:
					state = 13;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var8_filter = new seq2080_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label16;
				label13:
					state = 13;
					if (!var8_filter.MoveNext())
					{
						state = 14;
						goto label14;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2082_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var8_filter.Current)));
					pos++;
					return true;
				label14:
					state = 16;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
				label16:
					state = 18;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var10_filter = new seq2083_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label21;
				label18:
					state = 18;
					if (!var10_filter.MoveNext())
					{
						state = 19;
						goto label19;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2085_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var10_filter.Current)));
					pos++;
					return true;
				label19:
					state = 21;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
				// Blocks from here on follow the same three steps: test the input, drain one
				// filter while yielding one element per node, then release the filter.
				label21:
					state = 23;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var12_filter = new seq2086_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label26;
				label23:
					state = 23;
					if (!var12_filter.MoveNext())
					{
						state = 24;
						goto label24;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2088_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var12_filter.Current)));
					pos++;
					return true;
				label24:
					state = 26;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
				label26:
					state = 28;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var14_filter = new seq2089_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label31;
				label28:
					state = 28;
					if (!var14_filter.MoveNext())
					{
						state = 29;
						goto label29;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2091_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var14_filter.Current)));
					pos++;
					return true;
				label29:
					state = 31;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
				label31:
					state = 33;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var16_filter = new seq2092_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label36;
				label33:
					state = 33;
					if (!var16_filter.MoveNext())
					{
						state = 34;
						goto label34;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2094_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var16_filter.Current)));
					pos++;
					return true;
				label34:
					state = 36;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
				label36:
					state = 38;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var18_filter = new seq2095_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label41;
				label38:
					state = 38;
					if (!var18_filter.MoveNext())
					{
						state = 39;
						goto label39;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2097_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var18_filter.Current)));
					pos++;
					return true;
				label39:
					state = 41;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
				label41:
					state = 43;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var20_filter = new seq2098_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label46;
				label43:
					state = 43;
					if (!var20_filter.MoveNext())
					{
						state = 44;
						goto label44;
					}
					// The ninth block's elements carry var21_create_attribute_qname and use
					// seq2100_seq_ for their content.
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2100_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var20_filter.Current)));
					pos++;
					return true;
				label44:
					state = 46;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
				label46:
					state = 48;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var22_filter = new seq2101_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label51;
				label48:
					state = 48;
					if (!var22_filter.MoveNext())
					{
						state = 49;
						goto label49;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2103_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var22_filter.Current)));
					pos++;
					return true;
				label49:
					state = 51;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
				label51:
					state = 53;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var24_filter = new seq2104_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label56;
				label53:
					state = 53;
					if (!var24_filter.MoveNext())
					{
						state = 54;
						goto label54;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2106_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var24_filter.Current)));
					pos++;
					return true;
				label54:
					state = 56;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
				label56:
					state = 58;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var26_filter = new seq2107_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label61;
				label58:
					state = 58;
					if (!var26_filter.MoveNext())
					{
						state = 59;
						goto label59;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2109_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var26_filter.Current)));
					pos++;
					return true;
				label59:
					state = 61;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
				label61:
					state = 63;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var28_filter = new seq2110_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label66;
				label63:
					state = 63;
					if (!var28_filter.MoveNext())
					{
						state = 64;
						goto label64;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2112_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var28_filter.Current)));
					pos++;
					return true;
				label64:
					state = 66;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
				label66:
					state = 68;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var30_filter = new seq2113_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label71;
				label68:
					state = 68;
					if (!var30_filter.MoveNext())
					{
						state = 69;
						goto label69;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2115_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var30_filter.Current)));
					pos++;
					return true;
				label69:
					state = 71;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
				label71:
					state = 73;
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var32_filter = new seq2116_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
						goto label76;
				label73:
					state = 73;
					if (!var32_filter.MoveNext())
					{
						state = 74;
						goto label74;
					}
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2118_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var32_filter.Current)));
					pos++;
					return true;
				label74:
					state = 76;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
				label76:
					state = 78;
					// In the last block an empty input ends the whole join directly. State 0 is
					// stored and false is returned, because there is no further block to jump to.
					if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						var34_filter = new seq2119_filter(closure.var1_filter_elements_qname).GetEnumerator();
					else
					{
						state = 0;
						return false;
					}
				label78:
					state = 78;
					if (!var34_filter.MoveNext())
					{
						state = 79;
						goto label79;
					}
					// The sixteenth block's elements carry var35_create_attribute_qname and use
					// seq2120_seq_ for their content.
					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2120_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)(var34_filter.Current)));
					pos++;
					return true;
				label79:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
					return false;
				}
				/// <summary>
				/// Releases all sixteen filter fields and clears them. This covers a consumer that
				/// stops part way through a block, when MoveNext has not yet released the open
				/// filter.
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
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
				}			}
		}
		#endregion seq.2073
		#endregion Functoids Block M-1


		#region Functoids Block M-2
		#region filter.2074
		/// <summary>
		/// Yields, in source order, the nodes from seq2075_filter whose first ScheduleDEP element's
		/// first SummaryFromDeprSch element has at least one PlantMachinerySummary element.
		/// </summary>
		private sealed class seq2074_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is handed on to seq2075_filter and is not read directly here.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2074_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator in state 1 with its own position, so the sequence
			/// can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private sealed class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				/// <summary>
				/// The owning sequence, read only to reach the input.
				/// </summary>
				seq2074_filter closure;
				/// <summary>
				/// Enumerator over seq2075_filter's output. It is created on the first MoveNext and
				/// released when it runs out or on Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means inside the filter loop, 3 means exhausted and about
				/// to release, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq2074_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of nodes yielded so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Skips nodes until one passes the path test, then returns it. The state stays 2,
				/// so the next call resumes the loop with the following node.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
						case 1:
							break;
						case 2:
							goto label2;
						case 3:
							goto label3;
					}

					// Built only on the first call. Later calls jump to label2 and keep using the
					// same source.
					state = 2; var2_filter = new seq2075_filter(closure.var1_filter_elements_qname).GetEnumerator();
				label2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label3;
						}
						// Only the first ScheduleDEP and the first SummaryFromDeprSch are
						// examined. For example, a node whose second SummaryFromDeprSch holds the
						// PlantMachinerySummary, but whose first does not, is dropped.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)(var2_filter.Current))))))))
						{
							break;
						}
						state = 2;
					}

					// The passing node itself is yielded, not the PlantMachinerySummary element
					// that was tested.
					current = (var2_filter.Current);
					pos++;
					return true;
				label3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		#endregion filter.2074
		#endregion Functoids Block M-2


		#region Functoids Block M-3
		#region filter.2075
		/// <summary>
		/// Takes only the first node of the input sequence and yields those of its ITR6 elements
		/// that have at least one ScheduleDEP element. Any further input nodes are not read.
		/// </summary>
		private sealed class seq2075_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2075_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private sealed class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				seq2075_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 elements of the first input node, created on the first
				/// call.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq2075_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Works the same way as seq2074_filter's loop: skip until a match, yield it, and
				/// keep state 2 for the next call.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
						case 1:
							break;
						case 2:
							goto label2;
						case 3:
							goto label3;
					}

					// First is applied once here, so which input node is searched stays fixed for
					// the whole enumeration.
					state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", (@"http://incometaxindiaefiling.gov.in/ITR6")), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				label2:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto label3;
						}
						// This is only an existence test. The deeper SummaryFromDeprSch and
						// PlantMachinerySummary path is checked afterwards by seq2074_filter.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)(var2_filter_elements_qname.Current))))
						{
							break;
						}
						state = 2;
					}

					// The ITR6 element itself is yielded, not its ScheduleDEP element.
					current = (var2_filter_elements_qname.Current);
					pos++;
					return true;
				label3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		#endregion filter.2075
		#endregion Functoids Block M-3


		#region Functoids Block M-4
		#region seq.2076
		/// <summary>
		/// Supplies the three content items of one new element, all derived from its inputs and
		/// from the filtered node var3_current.
		/// </summary>
		private sealed class seq2076_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item, whose value is the text "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Filtered node from which the numeric third item is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2076_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private sealed class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				seq2076_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2076_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}
				/// <summary>
				/// Each call advances one step through states 1, 2 and 3. State 0 has no case, so
				/// after the third item every call falls through to return false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							{
								state = 2; current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								// The value is boxed before it is passed to CreateAttribute.
								state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box((@"n")));
								pos++;
								return true;
							}
						case 3:
							{
								// Walks ScheduleDEP, SummaryFromDeprSch, PlantMachinerySummary and
								// DeprBlockTot15Percent from var3_current, taking the first
								// element at each level, then reads its text. The text is parsed
								// as a decimal and passed through integer, unsigned long, decimal
								// and double conversions before it becomes a string, so the output
								// is a whole number.
								state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot15Percent", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
					}
					return false;
				}
				/// <summary>
				/// Holds no child enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion seq.2076
		#endregion Functoids Block M-4


		#region Functoids Block M-5
		#region filter.2077
		/// <summary>
		/// Yields the nodes from seq2078_filter whose first ScheduleDEP element's first
		/// SummaryFromDeprSch element has a PlantMachinerySummary element, using the same test as
		/// seq2074_filter.
		/// </summary>
		private sealed class seq2077_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2077_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private sealed class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				seq2077_filter closure;
				/// <summary>
				/// Enumerator over seq2078_filter's output, owned by this enumerator and released
				/// when exhausted or on Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq2077_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
						case 1:
							break;
						case 2:
							goto label2;
						case 3:
							goto label3;
					}

					// The source is a seq2078_filter over the same input, created once on the
					// first call.
					state = 2; var2_filter = new seq2078_filter(closure.var1_filter_elements_qname).GetEnumerator();
				label2:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label3;
						}
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", (@"http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)(var2_filter.Current))))))))
						{
							break;
						}
						state = 2;
					}

					// The passing source node is yielded unchanged, and pos counts it.
					current = (var2_filter.Current);
					pos++;
					return true;
				label3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		#endregion filter.2077
		#endregion Functoids Block M-5


		#region Functoids Block M-6
		#region filter.2078
		private sealed partial class seq2078_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence stored for this filter's enumerators.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2078_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call starts a new enumerator with its own state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private sealed partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;

				seq2078_filter closure;
				/// <summary>
				/// Element enumerator owned by this enumerator, kept between calls so enumeration
				/// can resume.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the not-started state that every enumerator here uses.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq2078_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}
		#endregion filter.2078
		#endregion Functoids Block M-6
		#endregion Mapping Implementation
	}
}
