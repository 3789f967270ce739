/*
 * Builds a sequence of output elements from input XML nodes, using enumerators that pause and
 * resume through an int state. The join enumerator walks sixteen sections in fixed order. In each
 * section it pulls nodes from that section's filter, wraps each node in a new element named by the
 * shared closure qname, and hands out one element per MoveNext call. The filters chain together:
 * seq3454_filter keeps the ITR4 children of the first input node that have a ScheduleDCG child,
 * and seq3453_filter keeps those whose ScheduleDCG/SummaryFromDeprSchCG path leads to a
 * PlantMachinerySummaryCG child. The seq_ classes supply each element's content, which is two
 * attribute nodes followed by a number read further down the same path and written as text.
 */
namespace XmlToDataSet {
	
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		
		#region seq3452_join
		
		private partial class seq3452_join : System.Collections.IEnumerable {
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

				#region MoveNext

				/// <summary>
				/// Resumes at the point recorded in state, so each call runs only until the next
				/// element is ready. State 1 starts the first section; states 3, 8, 13 and so on up
				/// to 78 resume reading a section's filter; 4, 9 and so on up to 79 release an
				/// exhausted filter; and 6, 11 and so on up to 76 begin the next section. It
				/// returns true with current set to the new element, and false once all sixteen
				/// sections are done. At that point state is 0, so any further call also returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					
					// State 1 leaves the switch by break and falls into the first section below;
					// every other handled state jumps into the body through its goto label.
					while (state != 0) {
						// The switch below is a speed optimization technique known as 'loop/switch de-looping'

						switch (state) {
							case 1: break;
							case 3: goto LB0;
							case 4: goto LB1;
							case 6: goto LB2;
							case 8: goto LB3;
							case 9: goto LB4;
							case 11: goto LB5;
							case 13: goto LB6;
							case 14: goto LB7;
							case 16: goto LB8;
							case 18: goto LB9;
							case 19: goto LB10;
							case 21: goto LB11;
							case 23: goto LB12;
							case 24: goto LB13;
							case 26: goto LB14;
							case 28: goto LB15;
							case 29: goto LB16;
							case 31: goto LB17;
							case 33: goto LB18;
							case 34: goto LB19;
							case 36: goto LB20;
							case 38: goto LB21;
							case 39: goto LB22;
							case 41: goto LB23;
							case 43: goto LB24;
							case 44: goto LB25;
							case 46: goto LB26;
							case 48: goto LB27;
							case 49: goto LB28;
							case 51: goto LB29;
							case 53: goto LB30;
							case 54: goto LB31;
							case 56: goto LB32;
							case 58: goto LB33;
							case 59: goto LB34;
							case 61: goto LB35;
							case 63: goto LB36;
							case 64: goto LB37;
							case 66: goto LB38;
							case 68: goto LB39;
							case 69: goto LB40;
							case 71: goto LB41;
							case 73: goto LB42;
							case 74: goto LB43;
							case 76: goto LB44;
							case 78: goto LB45;
							case 79: goto LB46;
							default: continue;
						}

						// State is set before each step, so that when the method returns from
						// inside this section, the next call jumps back to LB0 and keeps reading
						// the same filter.
						state = 3;
						// Each section first checks that the shared input collection has at least
						// one item. If it is empty, the section is skipped without building a
						// filter, and in the last section this same check ends the whole
						// enumeration.
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 6;
							goto LB2;
						}

						// Every section builds its filter over the same input collection. Sections
						// differ only in the filter class, the content class and the first
						// attribute node they use.
						var2_filter = (new MappingMapToExcel_file_4.seq3453_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB0: 
						state = 3;

						// When this filter runs out, state becomes 4 and control falls through to
						// LB1, which releases the filter and moves on to the next section.
						if (!var2_filter.MoveNext()) {
							state = 4;

						} else {
							// Each filtered node becomes one new element named by
							// closure.var3_create_qname. Its content sequence gets this section's
							// attribute node, then the var5 attribute node shared by every
							// section, then the node itself, from which the content class reads
							// its value.
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3455_seq_(
									closure.var4_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var2_filter.Current));

							// pos counts elements handed out across all sections, not per section.
							// For example, two elements from the first section and one from the
							// second leave it at 3.
							++pos;
							return true;
						}

					// Reached either by falling through after the filter is exhausted or by a call
					// resuming at state 4. State moves to 6 first, so a resumed call goes straight
					// to the next section and never reads the released filter.
					LB1: 
						state = 6;

						// The field is cleared after release, so Dispose, which releases every
						// filter field, does not touch this enumerator again.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

					// The second section follows the same pattern with seq3456_filter,
					// seq3458_seq_ and the var7 attribute node. Its states 8, 9 and 11 play the
					// roles that 3, 4 and 6 play in the first section.
					LB2: 
						state = 8;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 11;
							goto LB5;
						}

						var6_filter = (new MappingMapToExcel_file_4.seq3456_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB3: 
						state = 8;

						if (!var6_filter.MoveNext()) {
							state = 9;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3458_seq_(
									closure.var7_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var6_filter.Current));

							++pos;
							return true;
						}

					LB4: 
						state = 11;

						Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
						var6_filter = null;

					// The third section uses seq3459_filter, seq3461_seq_ and var9. From here on,
					// each section's three state numbers are 5 higher than the previous section's.
					LB5: 
						state = 13;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 16;
							goto LB8;
						}

						var8_filter = (new MappingMapToExcel_file_4.seq3459_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB6: 
						state = 13;

						if (!var8_filter.MoveNext()) {
							state = 14;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3461_seq_(
									closure.var9_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var8_filter.Current));

							++pos;
							return true;
						}

					LB7: 
						state = 16;

						Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
						var8_filter = null;

					// The fourth section uses seq3462_filter, seq3464_seq_ and var11, with states
					// 18, 19 and 21.
					LB8: 
						state = 18;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 21;
							goto LB11;
						}

						var10_filter = (new MappingMapToExcel_file_4.seq3462_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB9: 
						state = 18;

						if (!var10_filter.MoveNext()) {
							state = 19;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3464_seq_(
									closure.var11_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var10_filter.Current));

							++pos;
							return true;
						}

					LB10: 
						state = 21;

						Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
						var10_filter = null;

					// The fifth section uses seq3465_filter, seq3467_seq_ and var13, with states
					// 23, 24 and 26.
					LB11: 
						state = 23;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 26;
							goto LB14;
						}

						var12_filter = (new MappingMapToExcel_file_4.seq3465_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB12: 
						state = 23;

						if (!var12_filter.MoveNext()) {
							state = 24;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3467_seq_(
									closure.var13_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var12_filter.Current));

							++pos;
							return true;
						}

					LB13: 
						state = 26;

						Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
						var12_filter = null;

					LB14: 
						state = 28;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 31;
							goto LB17;
						}

						var14_filter = (new MappingMapToExcel_file_4.seq3468_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB15: 
						state = 28;

						if (!var14_filter.MoveNext()) {
							state = 29;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3470_seq_(
									closure.var15_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var14_filter.Current));

							++pos;
							return true;
						}

					LB16: 
						state = 31;

						Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
						var14_filter = null;

					// The seventh section uses seq3471_filter, seq3473_seq_ and var17, with states
					// 33, 34 and 36.
					LB17: 
						state = 33;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 36;
							goto LB20;
						}

						var16_filter = (new MappingMapToExcel_file_4.seq3471_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB18: 
						state = 33;

						if (!var16_filter.MoveNext()) {
							state = 34;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3473_seq_(
									closure.var17_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var16_filter.Current));

							++pos;
							return true;
						}

					LB19: 
						state = 36;

						Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
						var16_filter = null;

					LB20: 
						state = 38;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 41;
							goto LB23;
						}

						var18_filter = (new MappingMapToExcel_file_4.seq3474_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB21: 
						state = 38;

						if (!var18_filter.MoveNext()) {
							state = 39;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3476_seq_(
									closure.var19_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var18_filter.Current));

							++pos;
							return true;
						}

					LB22: 
						state = 41;

						Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
						var18_filter = null;

					// The ninth section uses seq3477_filter, seq3479_seq_ and var21, with states
					// 43, 44 and 46.
					LB23: 
						state = 43;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 46;
							goto LB26;
						}

						var20_filter = (new MappingMapToExcel_file_4.seq3477_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB24: 
						state = 43;

						if (!var20_filter.MoveNext()) {
							state = 44;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3479_seq_(
									closure.var21_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var20_filter.Current));

							++pos;
							return true;
						}

					LB25: 
						state = 46;

						Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
						var20_filter = null;

					LB26: 
						state = 48;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 51;
							goto LB29;
						}

						var22_filter = (new MappingMapToExcel_file_4.seq3480_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB27: 
						state = 48;

						if (!var22_filter.MoveNext()) {
							state = 49;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3482_seq_(
									closure.var23_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var22_filter.Current));

							++pos;
							return true;
						}

					LB28: 
						state = 51;

						Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
						var22_filter = null;

					// The eleventh section uses seq3483_filter, seq3485_seq_ and var25, with
					// states 53, 54 and 56.
					LB29: 
						state = 53;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 56;
							goto LB32;
						}

						var24_filter = (new MappingMapToExcel_file_4.seq3483_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB30: 
						state = 53;

						if (!var24_filter.MoveNext()) {
							state = 54;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3485_seq_(
									closure.var25_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var24_filter.Current));

							++pos;
							return true;
						}

					LB31: 
						state = 56;

						Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
						var24_filter = null;

					LB32: 
						state = 58;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 61;
							goto LB35;
						}

						var26_filter = (new MappingMapToExcel_file_4.seq3486_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB33: 
						state = 58;

						if (!var26_filter.MoveNext()) {
							state = 59;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3488_seq_(
									closure.var27_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var26_filter.Current));

							++pos;
							return true;
						}

					LB34: 
						state = 61;

						Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
						var26_filter = null;

					// The thirteenth section uses seq3489_filter, seq3491_seq_ and var29, with
					// states 63, 64 and 66.
					LB35: 
						state = 63;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 66;
							goto LB38;
						}

						var28_filter = (new MappingMapToExcel_file_4.seq3489_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB36: 
						state = 63;

						if (!var28_filter.MoveNext()) {
							state = 64;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3491_seq_(
									closure.var29_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var28_filter.Current));

							++pos;
							return true;
						}

					LB37: 
						state = 66;

						Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
						var28_filter = null;

					LB38: 
						state = 68;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 71;
							goto LB41;
						}

						var30_filter = (new MappingMapToExcel_file_4.seq3492_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB39: 
						state = 68;

						if (!var30_filter.MoveNext()) {
							state = 69;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3494_seq_(
									closure.var31_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var30_filter.Current));

							++pos;
							return true;
						}

					LB40: 
						state = 71;

						Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
						var30_filter = null;

					// The fifteenth section uses seq3495_filter, seq3497_seq_ and var33, with
					// states 73, 74 and 76.
					LB41: 
						state = 73;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 76;
							goto LB44;
						}

						var32_filter = (new MappingMapToExcel_file_4.seq3495_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB42: 
						state = 73;

						if (!var32_filter.MoveNext()) {
							state = 74;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3497_seq_(
									closure.var33_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var32_filter.Current));

							++pos;
							return true;
						}

					LB43: 
						state = 76;

						Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
						var32_filter = null;

					// In the last section there is no following section to jump to. So when the
					// input is empty here, state is set to 0 and the method leaves through
					// EXIT_FUNCTION.
					LB44: 
						state = 78;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = 0;
							goto EXIT_FUNCTION;
						}

						var34_filter = (new MappingMapToExcel_file_4.seq3498_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB45: 
						state = 78;

						if (!var34_filter.MoveNext()) {
							state = 79;

						} else {
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_4.seq3499_seq_(
									closure.var35_create_attribute_qname, 
									closure.var5_create_attribute_qname, 
									(Altova.Mapforce.IMFNode) var34_filter.Current));

							++pos;
							return true;
						}

					// After the last filter is exhausted, state 0 ends the outer loop. This call
					// then returns false, and so does every later call.
					LB46: 
						state = 0;

						Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
						var34_filter = null;
					}
					
					// Reached both from the last section's empty-input check and when the outer
					// loop ends; in either case no element is produced.
					EXIT_FUNCTION:
					return false;
				}
				#endregion

				/// <summary>
				/// Releases whichever of the sixteen filters may still be held, for example when a
				/// caller stops partway through a section. Filters from finished sections were
				/// already set to null when those sections ended.
				/// </summary>
				public void Dispose() {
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
		
		#endregion
		
		#region seq3453_filter
		
		/// <summary>
		/// Keeps the nodes from seq3454_filter whose first ScheduleDCG child, and that child's
		/// first SummaryFromDeprSchCG child, lead to at least one PlantMachinerySummaryCG element.
		/// </summary>
		private class seq3453_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The input collection is only stored here. It is enumerated later, when an Enumerator
			/// is created and moved, by handing it on to seq3454_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3453_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that shares this instance as its closure, so the
			/// same input can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3453_filter.Enumerator(this);
			}
			
			/// <summary>
			/// State is 1 before the first call, 2 while reading the inner filter, 3 once that
			/// filter is exhausted, and 0 when finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3453_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3453_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 makes later MoveNext calls return false at once. It does not
				/// restart the enumeration, and any inner enumerator still held is left for Dispose
				/// to release.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}

				#region MoveNext

				public bool MoveNext()
				{
					
					while (state != 0) {
						// The switch below is a speed optimization technique known as 'loop/switch de-looping'

						switch (state) {
							case 1: break;
							case 2: goto LB0;
							case 3: goto LB1;
							default: continue;
						}

						state = 2;
						// The inner filter is built on the first MoveNext, so creating this
						// enumerator does no work on the input.
						var2_filter = (new MappingMapToExcel_file_4.seq3454_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB0:
						while (true)
						{
							state = 2;

							// An exhausted inner filter jumps to LB1, which releases it and ends
							// the outer loop with state 0.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto LB1;
							}

							// A candidate passes when its first ScheduleDCG child, then that
							// child's first SummaryFromDeprSchCG child, has at least one
							// PlantMachinerySummaryCG child. Nodes that fail are skipped, and the
							// loop reads the next one within the same call.
							if (Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"),
											(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"),
													(Altova.Mapforce.IMFNode) var2_filter.Current))))))
							)
							{
								break;
							}

							state = 2;
						}

						// The matching node itself is yielded unchanged, not the child elements
						// that the test looked at.
						current = var2_filter.Current;
						++pos;
						return true;

					LB1: 
						state = 0;

						// The inner filter is released as soon as it runs out, without waiting for
						// Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					
					return false;
				}
				#endregion

				/// <summary>
				/// Covers the case where a caller stops before the inner filter is exhausted.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		#endregion
		
		#region seq3454_filter
		
		/// <summary>
		/// Takes only the first item of the input collection and yields those of its ITR4 child
		/// elements that have at least one ScheduleDCG child.
		/// </summary>
		private class seq3454_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3454_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3454_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3454_filter closure;
				/// <summary>
				/// Holds the enumerator over the ITR4 children. It is created on the first MoveNext
				/// and released as soon as it is exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3454_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}

				#region MoveNext

				public bool MoveNext()
				{
					
					while (state != 0) {
						// The switch below is a speed optimization technique known as 'loop/switch de-looping'

						switch (state) {
							case 1: break;
							case 2: goto LB0;
							case 3: goto LB1;
							default: continue;
						}

						state = 2;
						// Only the first input item is searched, so items after it never
						// contribute. The cast requires that first item to be a node.
						var2_filter_elements_qname = 
							Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), 
							(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					LB0:
						while (true)
						{
							state = 2;

							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto LB1;
							}

							// This test only checks that a ScheduleDCG child exists; the deeper
							// path is checked afterwards by seq3453_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								break;
							}

							state = 2;
						}

						// The ITR4 element itself is yielded, and the caller drills down from it.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					LB1: 
						state = 0;

						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					
					return false;
				}
				#endregion

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		#endregion
		
		#region seq3455_seq_
		
		/// <summary>
		/// Content for one section's element: a fixed sequence of exactly three items, the two
		/// given attribute nodes followed by a text value computed from the third argument.
		/// </summary>
		private class seq3455_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// var3_current is the node chosen by the section's filter. The value in the third item
			/// is looked up below it.
			/// </summary>
			public seq3455_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3455_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3455_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3455_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}

				#region MoveNext

				public bool MoveNext()
				{
					
					// No loop is needed because each state yields one item and advances, from 1 to
					// 2 to 3 to 0. The fourth call therefore finds state 0 and returns false.
					switch (state) {
						case 1:
							state = 2;

							// The attribute nodes are yielded as they were passed in: the
							// section-specific one first, then the shared var5 one.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;

						case 2:
							state = 3;

							current = closure.var2_create_attribute_qname;
							++pos;
							return true;

						case 3:
							state = 0;

							// Follows the first match at each step of the path ScheduleDCG,
							// SummaryFromDeprSchCG, PlantMachinerySummaryCG,
							// DeprBlockTot15Percent. It takes that element's text and parses it as
							// a decimal. The value then passes through integer, long, decimal and
							// double conversions in that order before being formatted as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot15Percent", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), 
											(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"),
											(Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
					
					return false;
				}
				#endregion

				/// <summary>
				/// There is nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		#endregion
		
		#region seq3456_filter
		
		/// <summary>
		/// Applies the same path test as seq3453_filter, but to the nodes from seq3457_filter
		/// instead of seq3454_filter. Its output feeds the second section of the join.
		/// </summary>
		private class seq3456_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3456_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3456_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3456_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3456_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}

				#region MoveNext

				public bool MoveNext()
				{
					
					while (state != 0) {
						// The switch below is a speed optimization technique known as 'loop/switch de-looping'

						switch (state) {
							case 1: break;
							case 2: goto LB0;
							case 3: goto LB1;
							default: continue;
						}

						state = 2;
						// As in seq3453_filter, the inner filter is created only on the first
						// call.
						var2_filter = (new MappingMapToExcel_file_4.seq3457_filter(closure.var1_filter_elements_qname)).GetEnumerator();

					LB0:
						while (true)
						{
							state = 2;

							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto LB1;
							}

							// This is the same test as in seq3453_filter: first ScheduleDCG child,
							// then its first SummaryFromDeprSchCG child, then at least one
							// PlantMachinerySummaryCG child.
							if (Altova.Functions.Core.Exists(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"),
											(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"),
													(Altova.Mapforce.IMFNode) var2_filter.Current))))))
							)
							{
								break;
							}

							state = 2;
						}

						// The passing node is yielded unchanged, and pos counts it.
						current = var2_filter.Current;
						++pos;
						return true;

					LB1: 
						state = 0;

						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					
					return false;
				}
				#endregion

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		#endregion
		
		#region seq3457_filter
		
		private partial class seq3457_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The input collection is received from seq3456_filter unchanged.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3457_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call creates a new enumerator that shares this instance as its closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3457_filter.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3457_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State starts at 1, which here, as in the other filter enumerators, means nothing
				/// has been read yet.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3457_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other enumerators, this ends the enumeration rather than restarting
				/// it.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
			}
		}

		#endregion
	}
}
