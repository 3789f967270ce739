/*
 * Produces, one at a time, a fixed series of elements that all take the name held in
 * closure.var1_create_qname, each filled by a different sequence class built from qualified names
 * stored in a shared closure. MoveNext is a resumable state machine: each call runs forward from
 * the saved state until it yields one element, or until the state becomes 0. Some states yield
 * exactly one element each. Other states form guard, loop and cleanup groups that walk an
 * enumerator over closure.var27_filter_elements_qname and yield one element per node. The
 * enumerator fields var60 to var119 and var70/var71 hold a group's position between calls, and the
 * shown method only reads the closure fields.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Xml.Schema;
	using Altova.Mapforce;
	using Altova.Types;
	
	/// <summary>
	/// Altova MapForce generated code helper class.
	/// </summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		private partial class seq10_join : IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Each call resumes at the stored state and loops until a case returns true, which
				/// sets current and increments pos, or until the state is 0, when it returns false.
				/// Guard and cleanup states yield nothing and use continue, so one call can pass
				/// through several of them before it yields. For example, when
				/// closure.var27_filter_elements_qname does not exist, the call after state 6's
				/// element passes the guards 7, 12, 17, 22, 27, 32, 37, 42 and 47 in turn, and it
				/// yields at 52.
				/// </summary>
				public bool MoveNext() {
					// State 0 is the only value that ends this loop without a return. Once a case
					// has stored 0, every later call skips the loop and returns false at once, and
					// it leaves current and pos as they were.
					while (state != 0) {
						// The case labels are resume points, not a contiguous range. Guards jump
						// straight to their loop state, for example 7 to 9, so gaps such as 8, 11
						// and 13 are never assigned by this method. Every non-zero state that the
						// method does assign has a matching case below.
						switch (state) {
          // State 1 begins the chain. The next state is stored before the element is built, so the
          // following call resumes at 2, and no call yields the same element twice.
          case 1:							state = 2;
							// The element's content comes from seq11_seq_, built from 27 closure
							// values. The constructor arguments are positional, and their order
							// differs from class to class, so each list must match its own class's
							// parameter order and cannot be copied from a neighbouring case.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq11_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							// pos is incremented exactly once for each yielded element and never
							// for guard or cleanup states. When var27 does not exist, a full run
							// yields 20 elements: six from states 1 to 6, one from 52, eight from
							// 63 to 70 and five from 86 to 90.
							pos++;
							// Returning true ends this call after one element. The caller reads
							// the element through current, and the next call continues at the
							// state just stored.
							return true;
          // This state takes the same single-yield shape as state 1 and advances to 3.
          case 2:							state = 3;
							// seq62_seq_ receives the element names var29, var30 and var31 where
							// seq11_seq_ had var11 to var13. It gets var11 to var13 last, after
							// var27, and it gets no var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq62_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var27_filter_elements_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
          // State 3 yields a seq89_seq_ element that uses var2 to var16, then var27 and var28. It
          // then advances to 4.
          case 3:							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq89_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 4:							state = 5;
							// seq117_seq_ has the longest list so far: var2 to var26, then var32
							// to var59, then var27 and var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq117_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          // State 5 yields a seq255_seq_ element whose attribute names run to var41, not to var59.
          // It then moves to 6.
          case 5:							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq255_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 6:							state = 7;
							// This is the smallest fixed element: var2 to var10 plus var27, with
							// no var28. After it, control passes to the first guarded group.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq400_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var27_filter_elements_qname));
							pos++;
							return true;
          // This is the guard for the first group. If var27 has no items, the whole group is
          // skipped. Every later group repeats this pattern: guard state N, loop state N+2,
          // cleanup state N+3, and the next group's guard at N+5.
          case 7:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								// Jumping from 7 to 12 bypasses states 9 and 10. No enumerator is
								// created, so there is nothing to dispose, and var60_filter stays
								// as it was.
								state = 12;
								continue;
							}
							// The seq411_filter enumerator over var27 is stored in a field rather
							// than a local, because it must stay alive across the separate
							// MoveNext calls that yield its nodes one by one.
							var60_filter = new seq411_filter(closure.var27_filter_elements_qname).GetEnumerator();
							// The code moves to the loop state without yielding, so this same call
							// goes on to try the first node.
							state = 9;
							continue;
          // Each node that the filter produces becomes one output element. After the yield, the
          // state stays 9, so the next call asks this enumerator for its next node.
          case 9:							if (!var60_filter.MoveNext()) {
								// An exhausted filter goes to cleanup. A filter that produces no
								// nodes yields nothing here, even though the guard passed.
								state = 10;
								continue;
							}
							// The filter's current node is cast to IMFNode and passed in the
							// fifteenth position of seq413_join's arguments, between var15 and
							// var11. In C#, this cast throws InvalidCastException if the item is
							// not an IMFNode.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq413_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, ((IMFNode) var60_filter.Current), closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_qname));
							pos++;
							return true;
          // Cleanup stores the next guard's state first, then disposes the finished enumerator and
          // sets the field to null. The field then holds no reference to a spent enumerator once
          // the group is done.
          case 10:							state = 12;
							Altova.Mapforce.MFEnumerator.Dispose(var60_filter);var60_filter = null;
							continue;
          // The second group repeats the guard on var27 but filters it with seq430_filter. Each
          // group builds its own enumerator, so the groups do not share a position.
          case 12:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 17;
								continue;
							}
							// A fresh enumerator over var27 is created here. It starts from the
							// beginning, whatever the previous group consumed.
							var61_filter = new seq430_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 14;
							continue;
          case 14:							if (!var61_filter.MoveNext()) {
								state = 15;
								continue;
							}
							// seq432_join gets exactly the same argument list as seq413_join, with
							// the current node in the same position. Only the filter class and the
							// join class differ.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq432_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, ((IMFNode) var61_filter.Current), closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_qname));
							pos++;
							return true;
          // The 15 cleanup is followed by state 17, the third group's guard.
          case 15:							state = 17;
							Altova.Mapforce.MFEnumerator.Dispose(var61_filter);var61_filter = null;
							continue;
          // The third group filters var27 with seq449_filter.
          case 17:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 22;
								continue;
							}
							var62_filter = new seq449_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 19;
							continue;
          case 19:							if (!var62_filter.MoveNext()) {
								state = 20;
								continue;
							}
							// seq451_join follows the same argument layout as the two previous
							// groups.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq451_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, ((IMFNode) var62_filter.Current), closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 20:							state = 22;
							Altova.Mapforce.MFEnumerator.Dispose(var62_filter);var62_filter = null;
							continue;
          // The fourth group filters var27 with seq468_filter.
          case 22:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 27;
								continue;
							}
							var63_filter = new seq468_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 24;
							continue;
          case 24:							if (!var63_filter.MoveNext()) {
								state = 25;
								continue;
							}
							// seq470_join repeats the argument layout of seq413_join, with the
							// node passed after var15.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq470_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, ((IMFNode) var63_filter.Current), closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 25:							state = 27;
							Altova.Mapforce.MFEnumerator.Dispose(var63_filter);var63_filter = null;
							continue;
          // The fifth group filters var27 with seq487_filter.
          case 27:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 32;
								continue;
							}
							var64_filter = new seq487_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 29;
							continue;
          case 29:							if (!var64_filter.MoveNext()) {
								state = 30;
								continue;
							}
							// seq488_join takes a short list: var2 to var10, the current node,
							// then var28. It has none of the element names var29 to var31.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq488_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, ((IMFNode) var64_filter.Current), closure.var28_create_qname));
							pos++;
							return true;
          case 30:							state = 32;
							Altova.Mapforce.MFEnumerator.Dispose(var64_filter);var64_filter = null;
							continue;
          // The sixth group filters var27 with seq499_filter.
          case 32:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 37;
								continue;
							}
							var65_filter = new seq499_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 34;
							continue;
          case 34:							if (!var65_filter.MoveNext()) {
								state = 35;
								continue;
							}
							// seq500_join is like seq488_join but adds var11 and var12 before the
							// node.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq500_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, ((IMFNode) var65_filter.Current), closure.var28_create_qname));
							pos++;
							return true;
          case 35:							state = 37;
							Altova.Mapforce.MFEnumerator.Dispose(var65_filter);var65_filter = null;
							continue;
          // The seventh group filters var27 with seq515_filter.
          case 37:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 42;
								continue;
							}
							var66_filter = new seq515_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 39;
							continue;
          case 39:							if (!var66_filter.MoveNext()) {
								state = 40;
								continue;
							}
							// seq516_join has the same argument shape as seq488_join: var2 to
							// var10, the node, then var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq516_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, ((IMFNode) var66_filter.Current), closure.var28_create_qname));
							pos++;
							return true;
          case 40:							state = 42;
							Altova.Mapforce.MFEnumerator.Dispose(var66_filter);var66_filter = null;
							continue;
          // The eighth group filters var27 with seq527_filter.
          case 42:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 47;
								continue;
							}
							var67_filter = new seq527_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 44;
							continue;
          case 44:							if (!var67_filter.MoveNext()) {
								state = 45;
								continue;
							}
							// seq528_join puts the element name var68 right after var4 and leaves
							// out var7. It passes var11 after the node instead of in the attribute
							// run, so argument positions here do not line up with the earlier
							// joins.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq528_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, ((IMFNode) var67_filter.Current), closure.var11_create_attribute_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 45:							state = 47;
							Altova.Mapforce.MFEnumerator.Dispose(var67_filter);var67_filter = null;
							continue;
          // The ninth group filters var27 with seq554_filter.
          case 47:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 52;
								continue;
							}
							var69_filter = new seq554_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 49;
							continue;
          case 49:							if (!var69_filter.MoveNext()) {
								state = 50;
								continue;
							}
							// seq555_join also starts with var68 and leaves out var7. It carries
							// attribute names up to var34 and passes the node just before var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq555_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, ((IMFNode) var69_filter.Current), closure.var28_create_qname));
							pos++;
							return true;
          case 50:							state = 52;
							Altova.Mapforce.MFEnumerator.Dispose(var69_filter);var69_filter = null;
							continue;
          // State 52 has no guard, so it yields one element whether or not var27 exists. It passes
          // var27 whole, as a sequence, rather than one node per element.
          case 52:							state = 53;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq599_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          // This guard also protects First on the next line. It reaches the enumerator only when
          // var27 has at least one item for First to return.
          case 53:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 58;
								continue;
							}
							// Unlike the other groups, this one builds no filter class.
							// FilterElements is applied with a fixed qualified name to the first
							// node of var27 only, so any later items in var27 do not feed this
							// group.
							var70_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode) Altova.Functions.Core.First(closure.var27_filter_elements_qname))).GetEnumerator();
							state = 55;
							continue;
          case 55:							if (!var70_filter_elements_qname.MoveNext()) {
								state = 56;
								continue;
							}
							// seq611_join takes var2 to var13 and the matched node last. It is one
							// of the joins built without var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq611_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, ((IMFNode) var70_filter_elements_qname.Current)));
							pos++;
							return true;
          case 56:							state = 58;
							Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);var70_filter_elements_qname = null;
							continue;
          // The next group evaluates the same fixed-name FilterElements expression again. It gets
          // a new enumerator that starts over from the first match.
          case 58:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 63;
								continue;
							}
							var71_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode) Altova.Functions.Core.First(closure.var27_filter_elements_qname))).GetEnumerator();
							state = 60;
							continue;
          case 60:							if (!var71_filter_elements_qname.MoveNext()) {
								state = 61;
								continue;
							}
							// seq626_join gets the element name var72 and var12 before the node,
							// and var11 after it.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq626_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var72_create_element_qname, closure.var12_create_attribute_qname, ((IMFNode) var71_filter_elements_qname.Current), closure.var11_create_attribute_qname));
							pos++;
							return true;
          case 61:							state = 63;
							Altova.Mapforce.MFEnumerator.Dispose(var71_filter_elements_qname);var71_filter_elements_qname = null;
							continue;
          // State 63 starts the fixed run of states 63 to 70, each of which yields exactly one
          // element and then advances by one.
          case 63:							state = 64;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq640_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 64:							state = 65;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq728_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 65:							state = 66;
							// seq831_seq_ gets var72 where most lists have var11, and var11 comes
							// last, after var27 and var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq831_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var72_create_element_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
          case 66:							state = 67;
							// seq873_seq_ carries attribute names var11 to var26 and var32 to
							// var58.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq873_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 67:							state = 68;
							// seq1046_seq_ carries the same run but stops at var52.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1046_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 68:							state = 69;
							// seq1195_seq_ is the widest list: var2 to var26, var32 to var59 and
							// var73 to var116, then var27 and var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1195_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname, closure.var101_create_attribute_qname, closure.var102_create_attribute_qname, closure.var103_create_attribute_qname, closure.var104_create_attribute_qname, closure.var105_create_attribute_qname, closure.var106_create_attribute_qname, closure.var107_create_attribute_qname, closure.var108_create_attribute_qname, closure.var109_create_attribute_qname, closure.var110_create_attribute_qname, closure.var111_create_attribute_qname, closure.var112_create_attribute_qname, closure.var113_create_attribute_qname, closure.var114_create_attribute_qname, closure.var115_create_attribute_qname, closure.var116_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 69:							state = 70;
							// seq1643_seq_ stops at var9 and has no var10, then var27 and var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1643_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 70:							state = 71;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1655_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
							pos++;
							return true;
          // After the fixed run, guarded groups resume. This one filters var27 with
          // seq1685_filter.
          case 71:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 76;
								continue;
							}
							var117_filter = new seq1685_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 73;
							continue;
          case 73:							if (!var117_filter.MoveNext()) {
								state = 74;
								continue;
							}
							// seq1686_join has the same short layout as seq488_join: var2 to
							// var10, the node, then var28.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1686_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, ((IMFNode) var117_filter.Current), closure.var28_create_qname));
							pos++;
							return true;
          case 74:							state = 76;
							Altova.Mapforce.MFEnumerator.Dispose(var117_filter);var117_filter = null;
							continue;
          // This group filters var27 with seq1697_filter.
          case 76:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 81;
								continue;
							}
							var118_filter = new seq1697_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 78;
							continue;
          case 78:							if (!var118_filter.MoveNext()) {
								state = 79;
								continue;
							}
							// seq1698_join adds var11 before the node.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1698_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, ((IMFNode) var118_filter.Current), closure.var28_create_qname));
							pos++;
							return true;
          case 79:							state = 81;
							Altova.Mapforce.MFEnumerator.Dispose(var118_filter);var118_filter = null;
							continue;
          // The last guarded group filters var27 with seq1711_filter.
          case 81:							if (!Altova.Functions.Core.Exists(closure.var27_filter_elements_qname)) {
								state = 86;
								continue;
							}
							var119_filter = new seq1711_filter(closure.var27_filter_elements_qname).GetEnumerator();
							state = 83;
							continue;
          case 83:							if (!var119_filter.MoveNext()) {
								state = 84;
								continue;
							}
							// seq1712_join starts with the element names var120 and var121 and
							// leaves out var7 and var8 from the attribute run. It passes them
							// after the node.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1712_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var120_create_element_qname, closure.var121_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, ((IMFNode) var119_filter.Current), closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var28_create_qname));
							pos++;
							return true;
          case 84:							state = 86;
							Altova.Mapforce.MFEnumerator.Dispose(var119_filter);var119_filter = null;
							continue;
          // States 86 to 90 are the final unguarded run of five elements. Each one receives var27
          // as a whole sequence, not a single filtered node.
          case 86:							state = 87;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1725_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var120_create_element_qname, closure.var121_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
          case 87:							state = 88;
							// seq1739_join adds var122 after var121 and moves var9 to the end.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1739_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var120_create_element_qname, closure.var121_create_element_qname, closure.var122_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
          case 88:							state = 89;
							// seq1752_join uses var123 in place of var10's usual slot and passes
							// var10 last.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1752_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var120_create_element_qname, closure.var121_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var123_create_element_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
          case 89:							state = 90;
							// seq1761_join takes all four element names, var120 to var123, and
							// passes var27 before var5 and var7 before var6.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1761_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var120_create_element_qname, closure.var121_create_element_qname, closure.var122_create_element_qname, closure.var123_create_element_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var28_create_qname));
							pos++;
							return true;
          // State 0 is stored before the last element is returned, so this call still returns
          // true. The next call finds state 0 and returns false.
          case 90:							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1769_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var27_filter_elements_qname));
							pos++;
							return true;
          default:							continue;
						}
      				}
					// This line is reached only when the loop finds state 0. After the last
					// element it returns false here on every call.
					return false;
				}
      		}
    	}
	}
}
