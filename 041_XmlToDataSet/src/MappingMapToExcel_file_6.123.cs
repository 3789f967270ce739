/*
 * Builds part of an XML output tree lazily. Nothing is created until a caller enumerates the
 * sequences. seq1508_seq_ yields three children in order: a constant attribute, a node it was
 * handed, and a wrapper element whose content is a seq1509_join. seq1509_join runs fifteen passes
 * over one shared source sequence of elements. Each pass filters that source and builds one output
 * element for every node the filter keeps. seq1510_filter is the first pass's filter; it pulls
 * candidates from seq1511_filter and keeps those with a nested ScheduleDPM/PlantMachinery/Rate50
 * path. Every enumerator is a state machine that callers drive through MoveNext, read through
 * Current, and release through Dispose.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1508_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the twenty-one inputs; no node is built here. The names and nodes are
			/// used only when an enumerator reaches the matching step. Parameters 4 to 21 are
			/// passed on unchanged to a seq1509_join, in the same order, each time the third item
			/// is produced.
			/// </summary>
			public seq1508_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname)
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
			
			/// <summary>
			/// Each call returns a new enumerator over the same stored inputs, so the sequence can
			/// be walked more than once. Each walk builds its own new nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields exactly three items, in a fixed order: the attribute, the passed-in node,
			/// then the wrapper element.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recent item; it is only meaningful after MoveNext has returned
				/// true.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1, the first step. 0 means finished: the MoveNext loop does not run
				/// and false is returned.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far and is exposed as Position, so after the third
				/// item it is 3.
				/// </summary>
				private int pos = 0;
				
				/// <summary>
				/// The owning sequence; its fields are read but never written by the enumerator.
				/// </summary>
				private seq1508_seq_ closure;
				
				public Enumerator(seq1508_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which is the finished state, so every later MoveNext returns
				/// false without yielding anything. It does not rewind to the first item.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current {
					get { return this.current; }
				}
				
				/// <summary>
				/// Each call runs exactly one case and returns true. The state is advanced before
				/// the item is built, so the next call resumes at the following step. Trace: call 1
				/// gives the attribute, call 2 the stored node, call 3 the element, call 4 returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							// First step: an attribute named by var1_create_qname whose value is
							// the boxed text DPM50.
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("DPM50"));
								pos++;
								return true;
							// Second step: the stored node is yielded as it is, with no copy or
							// wrapper made here.
							case 2:
								state = 3;
								current = this.closure.var2_create_element_qname;
								pos++;
								return true;
							// State becomes 0 before the last item is returned, so the next call
							// skips the loop and returns false.
							case 3:
								state = 0;
								// The element's content is a seq1509_join that has not yet been
								// enumerated. Its children are produced only when the consumer of
								// this element walks them. Argument var5_create_qname becomes the
								// join's element name for every pass.
								current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1509_join(this.closure.var4_filter_elements_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no nested enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Chains fifteen filter passes over one source sequence. Every pass yields elements with
		/// the same name, var3_create_qname, but each pass uses its own filter class, its own
		/// content class and its own attribute node.
		/// </summary>
		private class seq1509_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The shared source sequence. Each pass checks whether it has any items and then
			/// enumerates it again through a new filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Element name used for every output element of all fifteen passes.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute node for the first pass's content; from var7 to var33, each odd-numbered
			/// node belongs to the next pass in turn.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Name passed as the middle argument to every pass's content sequence.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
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
			/// Only stores references; the odd-only numbering of the parameters matches the field
			/// names and leaves no gaps in meaning.
			/// </summary>
			public seq1509_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname)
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
			
			/// <summary>
			/// Each enumeration starts again from the first pass and builds new filter enumerators.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Each pass uses three states: start, loop and cleanup (1, 3, 4 for the first pass,
			/// then 6, 8, 9, and so on, up to 71, 73, 74). The start state of the next pass is five
			/// higher than the one before.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				
				private seq1509_join closure;
				/// <summary>
				/// Filter enumerators for the fifteen passes, one field per pass from var2 to
				/// var32. A field is set when its pass starts and set back to null after its
				/// cleanup state.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;
				private System.Collections.IEnumerator var32_filter;
				
				public Enumerator(seq1509_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current {
					get { return this.current; }
				}
				
				/// <summary>
				/// Cases that only move to another state break and let the loop run again, so one
				/// call may pass through several states before it yields or finishes. Trace with a
				/// source where the first filter keeps two nodes: states 1, 3 yield; 3 yields; then
				/// 3, 4, 6 and onward run within one call until some later pass yields or the last
				/// pass ends.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							// The state is set to the loop state first; an empty source then sends
							// control straight to the next pass's start without making a filter.
							case 1:
								state = 3;
								// The same source is checked again at the start of every pass. If
								// it is empty, all fifteen passes are skipped one after another in
								// a single call, and the final pass returns false.
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// The filter enumerator is created only once this pass starts, so
								// its source is not read before the earlier passes finish.
								var2_filter = new seq1510_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							// Stays in this state while the filter keeps producing nodes, so each
							// MoveNext yields at most one element.
							case 3:
								state = 3;
								if (var2_filter.MoveNext())
								{
									// The filtered source node becomes the third argument of the
									// content sequence, which builds the element's children from
									// it lazily.
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1512_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
									pos++;
									return true;
								}
								// When the filter is exhausted, cleanup runs next, before the
								// following pass starts.
								state = 4;
								break;
							// Cleanup releases this pass's filter and clears the field, so Dispose
							// later only sees filters that are still open.
							case 4:
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								var2_filter = null;
								break;
							// Second pass: same pattern, with seq1513_filter, seq1515_seq_ and
							// attribute node var7.
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								var6_filter = new seq1513_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								state = 8;
								if (var6_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1515_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
									pos++;
									return true;
								}
								state = 9;
								break;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
								var6_filter = null;
								break;
							// Third pass onward: each repeats the pattern with the next filter
							// class, content class and attribute field, in increasing number
							// order.
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								var8_filter = new seq1516_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								state = 13;
								if (var8_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1518_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
									pos++;
									return true;
								}
								state = 14;
								break;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
								var8_filter = null;
								break;
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								var10_filter = new seq1519_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								state = 18;
								if (var10_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1521_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
									pos++;
									return true;
								}
								state = 19;
								break;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
								var10_filter = null;
								break;
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								var12_filter = new seq1522_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23:
								state = 23;
								if (var12_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1524_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
									pos++;
									return true;
								}
								state = 24;
								break;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
								var12_filter = null;
								break;
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								var14_filter = new seq1525_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								state = 28;
								if (var14_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1527_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
									pos++;
									return true;
								}
								state = 29;
								break;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
								var14_filter = null;
								break;
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 36;
									break;
								}
								var16_filter = new seq1528_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								state = 33;
								if (var16_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1530_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
									pos++;
									return true;
								}
								state = 34;
								break;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
								var16_filter = null;
								break;
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 41;
									break;
								}
								var18_filter = new seq1531_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38:
								state = 38;
								if (var18_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1533_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
									pos++;
									return true;
								}
								state = 39;
								break;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
								var18_filter = null;
								break;
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 46;
									break;
								}
								var20_filter = new seq1534_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 43:
								state = 43;
								if (var20_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1536_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
									pos++;
									return true;
								}
								state = 44;
								break;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter);
								var20_filter = null;
								break;
							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 51;
									break;
								}
								var22_filter = new seq1537_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								state = 48;
								if (var22_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1539_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
									pos++;
									return true;
								}
								state = 49;
								break;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
								var22_filter = null;
								break;
							case 51:
								state = 53;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 56;
									break;
								}
								var24_filter = new seq1540_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								state = 53;
								if (var24_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1542_seq_(this.closure.var25_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
									pos++;
									return true;
								}
								state = 54;
								break;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(this.var24_filter);
								var24_filter = null;
								break;
							case 56:
								state = 58;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 61;
									break;
								}
								var26_filter = new seq1543_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								state = 58;
								if (var26_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1545_seq_(this.closure.var27_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
									pos++;
									return true;
								}
								state = 59;
								break;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(this.var26_filter);
								var26_filter = null;
								break;
							case 61:
								state = 63;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 66;
									break;
								}
								var28_filter = new seq1546_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								state = 63;
								if (var28_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1548_seq_(this.closure.var29_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
									pos++;
									return true;
								}
								state = 64;
								break;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(this.var28_filter);
								var28_filter = null;
								break;
							case 66:
								state = 68;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 71;
									break;
								}
								var30_filter = new seq1549_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								state = 68;
								if (var30_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1551_seq_(this.closure.var31_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
									pos++;
									return true;
								}
								state = 69;
								break;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(this.var30_filter);
								var30_filter = null;
								break;
							// Last pass: there is no following pass to jump to, so an empty source
							// ends the whole sequence here.
							case 71:
								state = 73;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									// Setting state to 0 before returning makes every later call
									// return false at once.
									state = 0;
									return false;
								}
								var32_filter = new seq1552_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								state = 73;
								if (var32_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1554_seq_(this.closure.var33_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
									pos++;
									return true;
								}
								state = 74;
								break;
							// Final cleanup: releases the last filter and ends the sequence in the
							// same call, without another loop pass.
							case 74:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var32_filter);
								var32_filter = null;
								return false;
						}
					}
					// Reached only if the loop exits because the state is 0.
					return false;
				}
				
				/// <summary>
				/// Releases all fifteen filter fields, whichever pass enumeration stopped in. This
				/// covers a consumer that stops early, while a pass's filter is still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var32_filter);
					var32_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Keeps each element of the source sequence, as produced by seq1511_filter, that has a
		/// ScheduleDPM child whose first PlantMachinery child has at least one Rate50 child. All
		/// three names are in the same namespace.
		/// </summary>
		private class seq1510_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence; it is handed on to seq1511_filter, not read directly.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1510_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Uses three states: 1 creates the inner enumerator, 2 scans for matches, and 3
			/// releases the inner enumerator and ends.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				
				private seq1510_filter closure;
				/// <summary>
				/// Inner enumerator over seq1511_filter's output; it is open only between state 1
				/// and state 3.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1510_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current {
					get { return this.current; }
				}
				
				/// <summary>
				/// Each call either returns the next matching node or, once the inner enumerator is
				/// exhausted, cleans up and returns false in the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								state = 2;
								// The inner sequence is built fresh for each enumeration of this
								// filter.
								var2_filter = new seq1511_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							// Keeps pulling candidates until one matches. Candidates that do not
							// match are skipped within the same call.
							case 2:
								while (true)
								{
									state = 2;
									// An exhausted inner enumerator breaks out of the inner loop;
									// the outer loop then runs cleanup state 3.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// The test reads from the inside out: take the candidate's
									// ScheduleDPM children and keep the first, take that node's
									// PlantMachinery children and keep the first, then check
									// whether it has any Rate50 children. Only the first match at
									// each of the two upper levels is examined.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										// The candidate node itself is yielded, not the Rate50
										// child, so the caller receives the same node the inner
										// enumerator gave.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									// The state stays at 2, so the next call continues the scan
									// after the node just yielded.
									state = 2;
								}
								break;
							// Releases the inner enumerator before reporting the end, so a full
							// enumeration leaves nothing open.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers a consumer that stops before the end; the inner enumerator is released
				/// even if state 3 was never reached.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					var2_filter = null;
				}
			}
		}
		
		private partial class seq1511_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence whose elements this stage passes on to seq1510_filter's test.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1511_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recent item, the same way as the other enumerators in this code.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at the first step; 0 is the finished state, as with the other enumerators
				/// here.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				
				private seq1511_filter closure;
				/// <summary>
				/// Enumerator over the source's elements, used while stepping through them.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1511_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the enumerator to the finished state, so it stops rather than starting
				/// over.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get { return this.pos; }
				}
				public object Current {
					get { return this.current; }
				}
			}
		}
	}
}
