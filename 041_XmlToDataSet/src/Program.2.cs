/*
 * Builds a long, fixed series of elements and hands them out one per MoveNext call. Each step
 * calls Functions.Core.CreateElement with closure.var1_create_qname and a newly built seq…_seq_ or
 * seq…_join content object, stores the result in current, increments pos and returns true. The
 * integer state field works as the program counter. A step assigns its successor before doing any
 * work, and continue re-dispatches within the same call when a step has nothing to yield. Between
 * the fixed steps sit guarded loops over closure.var27_filter_elements_qname: a guard state tests
 * Exists and opens an enumerator kept in a field, a loop state yields one element per item, and a
 * cleanup state disposes the enumerator. Only states 182 and 185 set state to 0, which ends the
 * series.
 */
using System.Collections;
using System.Xml.Schema;
using Altova;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq46_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next element and reports whether there is one. A single call may
				/// pass through several states that emit nothing, such as guards that find an empty
				/// source and cleanups. It stops when some case stores an element in current and
				/// returns true, or when the series ends and false comes back. Worked case: if
				/// closure.var27_filter_elements_qname is empty, every guard skips its loop. The
				/// caller then gets true 51 times, once for each fixed step, and false from the
				/// guard at state 182. After that, state is 0, the while test fails on entry, and
				/// every later call returns false from the last line.
				/// </summary>
				public bool MoveNext ()
				{
					// The loop lets a case hand control to another case in the same call by
					// assigning state and executing continue. Without it, a guard that found no
					// source, or a cleanup step, would have to return to the caller with nothing
					// to report, and the caller could not tell that from the end of the series.
					// The loop test stops it only at state 0. Both places that set 0, states 182
					// and 185, return false themselves instead of relying on the test.
					while (state != 0) {
						// State numbers are only labels. Numbers such as 8, 11 and 13 have no
						// case, and every move is an explicit assignment. To insert a step, pick
						// an unused number, point the predecessor's assignment at it, and make the
						// new case assign the old successor. If either side is left unwired, the
						// step is skipped, or control jumps to a number with no case, falls to the
						// break after the switch and ends the call with false.
						switch (state) {						
							// First fixed step. It and the five cases after it each produce
							// exactly one element, whatever closure holds, before the first
							// guarded loop at state 7 is reached.
							case 1: 
								// The successor is stored before CreateElement runs. If building
								// the element throws and the caller catches the exception and
								// calls MoveNext again, it resumes at state 2, and this element is
								// never produced. pos does not grow in that case, because the
								// increment comes after the build.
								state = 2;
								// In every case of this method, CreateElement's first argument is
								// closure.var1_create_qname; only the content object varies.
								// seq47_seq_ receives var2 through var26 in numeric order, then
								// var27 and var28. Constructor arguments bind by position, and
								// each content class takes its own selection and order of closure
								// fields. An argument list copied from another case without
								// checking the target's parameters would attach values to the
								// wrong slots without any compile error whenever the types match.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq47_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								// pos counts the elements handed out, one per true result. For
								// example, after cases 1, 2 and 3 have run, it has grown by three
								// from its starting value. Guard and cleanup states only move
								// control and leave it alone.
								++pos;
								// Returning here suspends the machine with state already at 2. The
								// element stays in current until the next call overwrites it.
								return true;
							case 2: 
								state = 3;
								// seq98_seq_ takes a different list from case 1. It puts var29,
								// var30 and var31_create_element_qname after var10, leaves out
								// var18 to var26, and moves var11 to var13 after var27; var28 is
								// not passed at all. Keep this exact order when editing, since it
								// binds by position to seq98_seq_'s parameters.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq98_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var27_filter_elements_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname));
								++pos;
								return true;
							case 3: 
								state = 4;
								// seq125_seq_ gets var2 through var16, then var27 and var28. This
								// is case 1's list with var17 to var26 removed.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq125_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 4: 
								state = 5;
								// The widest list of the opening run: var2 to var26, then var32 to
								// var59, then var27 and var28. The gap between var26 and var32 is
								// where the element names var29 to var31 sit, and this class does
								// not receive them.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq153_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 5: 
								state = 6;
								// Same leading run as case 4, var2 to var26 and var32 onward, but
								// it stops at var41 before var27 and var28. The next state, 6, is
								// the last fixed step before the first guard.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq291_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 6: 
								state = 7;
								// Closes the opening run with the short list var2 to var10 plus
								// var27; var28 is omitted here. State moves to 7, so the next call
								// begins the first guarded loop.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq436_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var27_filter_elements_qname));
								++pos;
								return true;
							// Guard for the first loop. States 7, 9 and 10 form one block: guard,
							// loop body, cleanup. The blocks that start at 12, 17, 22 and so on
							// repeat this shape, each with its own filter class, content class and
							// enumerator field.
							case 7: 
								// The loop state is assigned first and then overwritten if the
								// source is empty. The block therefore has exactly two exits: on
								// to 9 with an open enumerator, or straight to 12 with none.
								state = 9;
								// Exists is tested before any filter object is built. When it is
								// false, control goes to the next guard: states 9 and 10 never
								// run, var60_filter is never assigned, and no Dispose call is
								// needed.
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 12;
									// continue instead of return keeps the call going. An empty
									// source therefore adds no items, and the caller gets the next
									// available element from the same MoveNext call.
									continue;
								}
								// The enumerator lives in the field var60_filter rather than a
								// local, because state 9 yields one item per call and must resume
								// the same enumerator on the next call. seq447_filter is built
								// over the same closure value that Exists just tested.
								var60_filter = new seq447_filter(closure.var27_filter_elements_qname).GetEnumerator();
								// Continuing moves straight into state 9. Opening the filter and
								// yielding its first item, if it has one, happen in the same call.
								continue;
							// Loop body. Each visit advances var60_filter once. If it yields three
							// items, this case returns true on three successive calls. On the
							// fourth visit it goes to cleanup without returning, so the fourth
							// call carries on through 10 and 12 in the same call.
							case 9: 
								// When the enumerator is exhausted, control goes to cleanup. While
								// items remain, state stays at 9, which makes the next call land
								// here again.
								if (!var60_filter.MoveNext()) {
									state = 10;
									continue;
								}
								// One element per item from the filter. Current is typed as
								// object, so the cast to IMFNode is required, and an item of any
								// other type throws InvalidCastException at this point.
								// seq449_join takes that node after var15 and before var11, var12,
								// var13 and var28, so its position in the list is fixed by the
								// constructor, not by the numbering.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq449_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (Altova.Mapforce.IMFNode)var60_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_attribute_qname));
								// Counted like a fixed step: every item the filter yields adds one
								// to pos, and a loop over zero items adds nothing.
								++pos;
								return true;
							// Cleanup for the first loop. It is reached only from state 9 after
							// MoveNext returned false, so var60_filter holds the enumerator opened
							// at state 7 and is not null here.
							case 10: 
								// The successor is set before disposing. If Dispose throws, the
								// machine still points at the next block rather than at this
								// cleanup, so a retry does not dispose the same enumerator twice.
								state = 12;
								// The exhausted enumerator is released as soon as its loop ends.
								// Because each guard after this one is reached only through its
								// predecessor's cleanup or skip, at most one of these filter
								// enumerators is open at any time while the series advances.
								Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
								// Clearing the field drops the reference to the disposed
								// enumerator. No later state reads var60_filter, so it stays null
								// for the rest of the series.
								var60_filter = null;
								// Goes on to the guard at 12 in the same call, so the element
								// after this loop is returned without an extra empty round trip.
								continue;
							// Second guarded block (12, 14, 15). Its control flow matches the
							// first, but it uses seq466_filter, seq468_join and var61_filter.
							// Trace with an empty source: 12 sets 14, Exists fails, 12 overwrites
							// the state with 17, and the same call moves on to the next guard.
							case 12: 
								state = 14;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 17;
									continue;
								}
								// A new seq466_filter is built over the same closure value.
								// Nothing from the previous block's enumerator is reused, so each
								// block makes its own pass over the source.
								var61_filter = new seq466_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 14: 
								// Two-item trace. The first call that reaches 12 opens the filter
								// and returns the first element from 14. The next call returns the
								// second. The call after that finds MoveNext false, goes to 15,
								// disposes, and continues into 17.
								if (!var61_filter.MoveNext()) {
									state = 15;
									continue;
								}
								// seq468_join receives the same argument list, in the same order,
								// as seq449_join in the previous block. Only the content class
								// differs, so a change to one list does not carry over to the
								// other.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq468_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (Altova.Mapforce.IMFNode)var61_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 15: 
								state = 17;
								// As in the first cleanup, the enumerator opened at 12 is released
								// right after its last item, and state already points at 17, so
								// this block cannot be re-entered.
								Altova.Mapforce.MFEnumerator.Dispose(var61_filter);
								var61_filter = null;
								continue;
							// Third guarded block (17, 19, 20), using seq485_filter, seq487_join
							// and var62_filter. Its content arguments are the same as in the two
							// blocks before it.
							case 17: 
								state = 19;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 22;
									continue;
								}
								// Built only after Exists succeeded at this guard. The result of
								// the check at 12 is not carried over; each guard tests again.
								var62_filter = new seq485_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 19: 
								if (!var62_filter.MoveNext()) {
									state = 20;
									continue;
								}
								// Same positional list as states 9 and 14, with the cast item from
								// var62_filter in the slot after var15.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq487_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (Altova.Mapforce.IMFNode)var62_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 20: 
								state = 22;
								Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
								var62_filter = null;
								continue;
							// Fourth guarded block (22, 24, 25), using seq504_filter, seq506_join
							// and var63_filter. The join's arguments again match the three
							// preceding blocks.
							case 22: 
								state = 24;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 27;
									continue;
								}
								var63_filter = new seq504_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 24: 
								if (!var63_filter.MoveNext()) {
									state = 25;
									continue;
								}
								// Each element here comes from one item of var63_filter. If the
								// filter yields nothing, states 24 and 25 run once each with no
								// element, and control reaches 27 in the same call.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq506_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (Altova.Mapforce.IMFNode)var63_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 25: 
								state = 27;
								Altova.Mapforce.MFEnumerator.Dispose(var63_filter);
								var63_filter = null;
								continue;
							// Fifth guarded block (27, 29, 30). Its content class seq524_join
							// takes a much shorter list than the earlier joins: var2 to var10, the
							// cast item, then var28, with no element names from var29 to var31.
							case 27: 
								state = 29;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 32;
									continue;
								}
								var64_filter = new seq523_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 29: 
								if (!var64_filter.MoveNext()) {
									state = 30;
									continue;
								}
								// The item from var64_filter is the tenth argument and var28 the
								// last; the other values are read fresh from closure for every
								// element.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq524_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode)var64_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 30: 
								state = 32;
								Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
								var64_filter = null;
								continue;
							// Sixth guarded block (32, 34, 35), using seq535_filter and
							// seq536_join. The join takes var2 to var12, then the cast item and
							// var28.
							case 32: 
								state = 34;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 37;
									continue;
								}
								var65_filter = new seq535_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 34: 
								if (!var65_filter.MoveNext()) {
									state = 35;
									continue;
								}
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq536_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (Altova.Mapforce.IMFNode)var65_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 35: 
								state = 37;
								Altova.Mapforce.MFEnumerator.Dispose(var65_filter);
								var65_filter = null;
								continue;
							// Seventh guarded block (37, 39, 40). seq552_join takes the same shape
							// of list as seq524_join at state 29: var2 to var10, the cast item,
							// var28.
							case 37: 
								state = 39;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 42;
									continue;
								}
								var66_filter = new seq551_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 39: 
								if (!var66_filter.MoveNext()) {
									state = 40;
									continue;
								}
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq552_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode)var66_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 40: 
								state = 42;
								Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
								var66_filter = null;
								continue;
							// Eighth guarded block (42, 44, 45). seq564_join adds
							// closure.var68_create_element_qname after var4 and leaves var7 out of
							// the run. It then gives var29 and var12 to var19, the cast item, and
							// var11 and var28 at the end. var11 sits after the item here, not in
							// numeric order.
							case 42: 
								state = 44;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 47;
									continue;
								}
								var67_filter = new seq563_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 44: 
								if (!var67_filter.MoveNext()) {
									state = 45;
									continue;
								}
								// The cast item from var67_filter is followed only by var11 and
								// var28. Reordering these to match the numbering would change
								// which value each parameter of seq564_join receives.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq564_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, (Altova.Mapforce.IMFNode)var67_filter.Current, closure.var11_create_attribute_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 45: 
								state = 47;
								Altova.Mapforce.MFEnumerator.Dispose(var67_filter);
								var67_filter = null;
								continue;
							// Ninth guarded block (47, 49, 50). seq591_join keeps var68 after var4
							// and also leaves out var7. It then runs var8 to var26 and var32 to
							// var34 before the cast item and var28.
							case 47: 
								state = 49;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 52;
									continue;
								}
								var69_filter = new seq590_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 49: 
								if (!var69_filter.MoveNext()) {
									state = 50;
									continue;
								}
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq591_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, (Altova.Mapforce.IMFNode)var69_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 50: 
								state = 52;
								Altova.Mapforce.MFEnumerator.Dispose(var69_filter);
								var69_filter = null;
								continue;
							// Fixed step between loop blocks. It yields one element from
							// seq635_join even when closure.var27_filter_elements_qname is empty,
							// because nothing here tests Exists; var27 is passed in as an
							// argument, not iterated. Its list keeps var68 and skips var7, like
							// the two blocks before it.
							case 52: 
								state = 53;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq635_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							// Guarded block 53, 55, 56, using seq647_filter, seq648_join and
							// var70_filter. seq648_join takes var2 to var11, the cast item and
							// var28. If the source is empty, state 53 goes directly to the fixed
							// run at 58.
							case 53: 
								state = 55;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 58;
									continue;
								}
								var70_filter = new seq647_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 55: 
								if (!var70_filter.MoveNext()) {
									state = 56;
									continue;
								}
								// Every element returned from state 55 carries one item from
								// var70_filter. The cleanup at 56 runs once after the last one.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq648_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, (Altova.Mapforce.IMFNode)var70_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 56: 
								state = 58;
								Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
								var70_filter = null;
								continue;
							// First of eight fixed steps, 58 to 65, each returning exactly one
							// element. States 58 and 59 pass identical arguments to different
							// classes, seq661_seq_ and seq790_seq_. The list includes
							// closure.var71_create_element_qname where var12 would be, and var12
							// moves to the very end after var27 and var28.
							case 58: 
								state = 59;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq661_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var71_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname, closure.var12_create_attribute_qname));
								++pos;
								return true;
							case 59: 
								state = 60;
								// Same argument list as state 58, including the late var12. If one
								// of these two lists changes, the other does not follow
								// automatically.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq790_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var71_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname, closure.var12_create_attribute_qname));
								++pos;
								return true;
							case 60: 
								state = 61;
								// seq897_seq_ gets var2 to var16, then var27 and var28, the same
								// list as state 3 but with a different content class.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq897_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 61: 
								state = 62;
								// seq940_seq_ takes var2 to var26, var32 to var58, var27 and
								// var28. This is state 4's list without var59.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq940_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 62: 
								state = 63;
								// seq1113_seq_ stops the second run at var52 before var27 and
								// var28. It is shorter than state 61's list by var53 to var58.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1113_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 63: 
								state = 64;
								// The longest list in the opening half: var2 to var26, var32 to
								// var59, then var72 to var115, and finally var27 and var28.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1262_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname, closure.var101_create_attribute_qname, closure.var102_create_attribute_qname, closure.var103_create_attribute_qname, closure.var104_create_attribute_qname, closure.var105_create_attribute_qname, closure.var106_create_attribute_qname, closure.var107_create_attribute_qname, closure.var108_create_attribute_qname, closure.var109_create_attribute_qname, closure.var110_create_attribute_qname, closure.var111_create_attribute_qname, closure.var112_create_attribute_qname, closure.var113_create_attribute_qname, closure.var114_create_attribute_qname, closure.var115_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 64: 
								state = 65;
								// seq1710_seq_ receives var2 to var9, var27 and var28. var10 is
								// not passed, unlike most steps around it.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1710_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 65: 
								state = 66;
								// Last of the eight fixed steps. It passes var2 to var13, var27
								// and var28 to seq1722_seq_, and then hands over to the guard at
								// 66.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1722_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							// Guarded block 66, 68, 69 over seq1752_filter. seq1753_join takes
							// var2 to var10, the cast item and var28, the same shape as the block
							// at 27.
							case 66: 
								state = 68;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 71;
									continue;
								}
								var116_filter = new seq1752_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 68: 
								if (!var116_filter.MoveNext()) {
									state = 69;
									continue;
								}
								// Items from var116_filter become elements here, one per call. The
								// cast to IMFNode throws if the filter yields anything else.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1753_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode)var116_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 69: 
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var116_filter);
								var116_filter = null;
								continue;
							// Guarded block 71, 73, 74 over seq1764_filter. seq1765_join adds
							// var11 before the cast item compared with the previous block.
							case 71: 
								state = 73;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 76;
									continue;
								}
								var117_filter = new seq1764_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 73: 
								if (!var117_filter.MoveNext()) {
									state = 74;
									continue;
								}
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1765_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, (Altova.Mapforce.IMFNode)var117_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 74: 
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var117_filter);
								var117_filter = null;
								continue;
							// Guarded block 76, 78, 79 over seq1778_filter. seq1779_join puts
							// closure.var119_create_element_qname and var120_create_element_qname
							// after var4. It skips var7 and var8 in the main run and passes them
							// after the cast item, followed by var28.
							case 76: 
								state = 78;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 81;
									continue;
								}
								var118_filter = new seq1778_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 78: 
								if (!var118_filter.MoveNext()) {
									state = 79;
									continue;
								}
								// Argument order: var2, var3, var4, var119, var120, var5, var6,
								// var9 to var12, the item, var7, var8, var28. Keep it as written,
								// since it binds by position.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1779_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var119_create_element_qname, closure.var120_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (Altova.Mapforce.IMFNode)var118_filter.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 79: 
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var118_filter);
								var118_filter = null;
								continue;
							// First of six fixed steps, 81 to 86. States 81 to 84 all pass var119
							// and var120 as the fourth and fifth arguments and give var27 as a
							// value. seq1792_join here does not receive var28.
							case 81: 
								state = 82;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1792_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var119_create_element_qname, closure.var120_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
								++pos;
								return true;
							case 82: 
								state = 83;
								// seq1806_join adds var121_create_element_qname after var120. It
								// moves var7, var8 and var9 to the end, after var27.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1806_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var119_create_element_qname, closure.var120_create_element_qname, closure.var121_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 83: 
								state = 84;
								// seq1819_join puts var122_create_element_qname after var9 and
								// var10 last. var121 is not passed here.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1819_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var119_create_element_qname, closure.var120_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var122_create_element_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;
							case 84: 
								state = 85;
								// seq1828_join takes var119 to var122 together, then var27, and
								// then var5, var7, var6, var8, var9, var10, var28. The order var7
								// before var6 is not numeric; it stays as written because the
								// arguments bind by position.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1828_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var119_create_element_qname, closure.var120_create_element_qname, closure.var121_create_element_qname, closure.var122_create_element_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 85: 
								state = 86;
								// seq1836_join gets var2 to var10 and var27, without var28.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1836_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var27_filter_elements_qname));
								++pos;
								return true;
							case 86: 
								state = 87;
								// Last of the six fixed steps: var2 to var13, var27 and var28 to
								// seq1848_seq_. Next comes a block that differs from all the
								// others.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1848_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							// This guarded block uses no seq…_filter class. It is still guarded by
							// Exists on var27, but the sequence it walks comes from
							// FilterElements, given a qualified name built from two literals and
							// only the first node of var27.
							case 87: 
								state = 89;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 92;
									continue;
								}
								// Functions.Core.First picks one node, so when var27 holds several
								// nodes, only the first is passed to FilterElements; the cast to
								// IMFNode throws if that node is of another type. Because the
								// Exists check comes first, First is never called on an empty
								// value here. The enumerator goes into
								// var123_filter_elements_qname so the loop at 89 can resume it
								// across calls.
								var123_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var27_filter_elements_qname)).GetEnumerator();
								continue;
							case 89: 
								// Advances the FilterElements enumerator one item per visit. When
								// it is exhausted, control goes to 90 without returning.
								if (!var123_filter_elements_qname.MoveNext()) {
									state = 90;
									continue;
								}
								// seq1870_join gets var2 to var8 and the cast item, with no var28.
								// Each matching item produces one element; if FilterElements finds
								// none, this block yields nothing and the call goes on to 92.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1870_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, (Altova.Mapforce.IMFNode)var123_filter_elements_qname.Current));
								++pos;
								return true;
							case 90: 
								state = 92;
								// Releases the FilterElements enumerator. State was set to 92
								// first, so an exception here does not lead back into this
								// cleanup.
								Altova.Mapforce.MFEnumerator.Dispose(var123_filter_elements_qname);
								var123_filter_elements_qname = null;
								continue;
							// First of three fixed steps, 92 to 94. seq1877_seq_ runs var2 to
							// var26, var32 to var59 and var72 to var90 before var27 and var28.
							case 92: 
								state = 93;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1877_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 93: 
								state = 94;
								// The widest list in the method. It extends state 63's list with
								// var124, var125 and var126 before var27 and var28.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2018_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname, closure.var101_create_attribute_qname, closure.var102_create_attribute_qname, closure.var103_create_attribute_qname, closure.var104_create_attribute_qname, closure.var105_create_attribute_qname, closure.var106_create_attribute_qname, closure.var107_create_attribute_qname, closure.var108_create_attribute_qname, closure.var109_create_attribute_qname, closure.var110_create_attribute_qname, closure.var111_create_attribute_qname, closure.var112_create_attribute_qname, closure.var113_create_attribute_qname, closure.var114_create_attribute_qname, closure.var115_create_attribute_qname, closure.var124_create_attribute_qname, closure.var125_create_attribute_qname, closure.var126_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 94: 
								state = 95;
								// seq2230_seq_ uses the same runs but stops at var96. The next
								// state, 95, opens three guarded blocks in a row.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2230_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							// First of three guarded blocks, 95, 100 and 105. Their joins,
							// seq2462_join, seq2489_join and seq2516_join, take identical
							// arguments: var2 to var17, the cast item and var28. Each block builds
							// its own filter and enumerator field over var27.
							case 95: 
								state = 97;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 100;
									continue;
								}
								var127_filter = new seq2460_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 97: 
								if (!var127_filter.MoveNext()) {
									state = 98;
									continue;
								}
								// One element per item from var127_filter. Exhaustion leads to the
								// cleanup at 98 and then to the guard at 100 in the same call.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2462_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, (Altova.Mapforce.IMFNode)var127_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 98: 
								state = 100;
								Altova.Mapforce.MFEnumerator.Dispose(var127_filter);
								var127_filter = null;
								continue;
							case 100: 
								state = 102;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 105;
									continue;
								}
								// var128_filter is created only after this guard's own Exists
								// check, independent of the result at 95.
								var128_filter = new seq2487_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 102: 
								if (!var128_filter.MoveNext()) {
									state = 103;
									continue;
								}
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2489_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, (Altova.Mapforce.IMFNode)var128_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 103: 
								state = 105;
								Altova.Mapforce.MFEnumerator.Dispose(var128_filter);
								var128_filter = null;
								continue;
							case 105: 
								state = 107;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 110;
									continue;
								}
								// Third of the three identical-list blocks. Its cleanup at 108
								// leads into the fixed step at 110.
								var129_filter = new seq2514_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 107: 
								if (!var129_filter.MoveNext()) {
									state = 108;
									continue;
								}
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2516_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, (Altova.Mapforce.IMFNode)var129_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 108: 
								state = 110;
								Altova.Mapforce.MFEnumerator.Dispose(var129_filter);
								var129_filter = null;
								continue;
							case 110: 
								state = 111;
								// Fixed step. seq2541_seq_ receives var2 to var26, var32 to var59
								// and var72 to var91, then var27 and var28.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2541_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 111: 
								state = 112;
								// First of thirteen fixed steps, 111 to 123. They pass the same 23
								// arguments in the same order, and only the content class changes.
								// In this list, var130_create_element_qname comes third, var6 is
								// absent, and var28 comes before var27, followed by var8 to var22.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2680_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 112: 
								state = 113;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2728_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 113: 
								state = 114;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2776_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 114: 
								state = 115;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2824_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 115: 
								state = 116;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2872_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 116: 
								state = 117;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2920_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 117: 
								state = 118;
								// Same 23-argument list as states 111 to 116. Only seq2968_seq_
								// differs, so this list has to be kept in step with its neighbours
								// by hand if the shared layout changes.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq2968_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 118: 
								state = 119;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3016_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 119: 
								state = 120;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3079_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 120: 
								state = 121;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3142_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 121: 
								state = 122;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3205_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 122: 
								state = 123;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3268_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 123: 
								state = 124;
								// Last of the thirteen. State then moves to 124, which starts a
								// pair of steps with a different layout.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3331_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var130_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var27_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 124: 
								state = 125;
								// States 124 and 125 share one list. It has the element names
								// var131 to var138 after var4, var139 to var143 after var17, and
								// var27 followed by var7, var28, var8 to var14 and var18 to var22
								// at the end.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3394_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var131_create_element_qname, closure.var132_create_element_qname, closure.var133_create_element_qname, closure.var134_create_element_qname, closure.var135_create_element_qname, closure.var136_create_element_qname, closure.var137_create_element_qname, closure.var138_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var139_create_element_qname, closure.var140_create_element_qname, closure.var141_create_element_qname, closure.var142_create_element_qname, closure.var143_create_element_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 125: 
								state = 126;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3447_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var131_create_element_qname, closure.var132_create_element_qname, closure.var133_create_element_qname, closure.var134_create_element_qname, closure.var135_create_element_qname, closure.var136_create_element_qname, closure.var137_create_element_qname, closure.var138_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var139_create_element_qname, closure.var140_create_element_qname, closure.var141_create_element_qname, closure.var142_create_element_qname, closure.var143_create_element_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 126: 
								state = 127;
								// First of seven fixed steps, 126 to 132. They share the 10
								// arguments var2, var3, var144_create_element_qname, var4, var27,
								// var5, var7, var28, var8 and var9; only the seq…_seq_ class
								// changes from step to step.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3500_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var144_create_element_qname, closure.var4_create_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 127: 
								state = 128;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3508_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var144_create_element_qname, closure.var4_create_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 128: 
								state = 129;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3516_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var144_create_element_qname, closure.var4_create_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 129: 
								state = 130;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3524_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var144_create_element_qname, closure.var4_create_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 130: 
								state = 131;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3532_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var144_create_element_qname, closure.var4_create_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 131: 
								state = 132;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3540_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var144_create_element_qname, closure.var4_create_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 132: 
								state = 133;
								// Last of the seven steps sharing the var144 list. The next state,
								// 133, starts nine guarded blocks in a row.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3548_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var144_create_element_qname, closure.var4_create_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var28_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 133: 
								state = 135;
								// Guarded block 133, 135, 136 over seq3556_filter. seq3557_join
								// takes var2 to var10, the cast item and var28, the same shape as
								// the blocks at 66 and 27.
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 138;
									continue;
								}
								var145_filter = new seq3556_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 135: 
								if (!var145_filter.MoveNext()) {
									state = 136;
									continue;
								}
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3557_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode)var145_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 136: 
								state = 138;
								Altova.Mapforce.MFEnumerator.Dispose(var145_filter);
								var145_filter = null;
								continue;
							// From here through state 173, eight guarded blocks pass the filtered
							// item to seq…_seq_ classes instead of join classes. Each takes var2
							// to var7, the cast item and var28, and each has its own filter class
							// and enumerator field, var146_filter to var153_filter.
							case 138: 
								state = 140;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 143;
									continue;
								}
								var146_filter = new seq3568_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 140: 
								if (!var146_filter.MoveNext()) {
									state = 141;
									continue;
								}
								// Each item of var146_filter yields one seq3570_seq_-based
								// element. With an empty source, 138 jumps to 143, skipping 140
								// and 141.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3570_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var146_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 141: 
								state = 143;
								Altova.Mapforce.MFEnumerator.Dispose(var146_filter);
								var146_filter = null;
								continue;
							case 143: 
								state = 145;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 148;
									continue;
								}
								var147_filter = new seq3574_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 145: 
								if (!var147_filter.MoveNext()) {
									state = 146;
									continue;
								}
								// Same eight-argument layout as state 140, fed from var147_filter.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3576_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var147_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 146: 
								state = 148;
								Altova.Mapforce.MFEnumerator.Dispose(var147_filter);
								var147_filter = null;
								continue;
							case 148: 
								state = 150;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 153;
									continue;
								}
								var148_filter = new seq3580_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 150: 
								if (!var148_filter.MoveNext()) {
									state = 151;
									continue;
								}
								// Items from var148_filter, with the same layout. Cleanup at 151
								// releases the enumerator before the guard at 153 opens the next
								// one.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3582_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var148_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 151: 
								state = 153;
								Altova.Mapforce.MFEnumerator.Dispose(var148_filter);
								var148_filter = null;
								continue;
							case 153: 
								state = 155;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 158;
									continue;
								}
								var149_filter = new seq3586_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 155: 
								if (!var149_filter.MoveNext()) {
									state = 156;
									continue;
								}
								// Fourth of the eight seq…_seq_ blocks; only the class and the
								// enumerator field differ from the previous three.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3588_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var149_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 156: 
								state = 158;
								Altova.Mapforce.MFEnumerator.Dispose(var149_filter);
								var149_filter = null;
								continue;
							case 158: 
								state = 160;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 163;
									continue;
								}
								var150_filter = new seq3592_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 160: 
								if (!var150_filter.MoveNext()) {
									state = 161;
									continue;
								}
								// Items from var150_filter; exhaustion leads to 161 and on to the
								// guard at 163.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3594_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var150_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 161: 
								state = 163;
								Altova.Mapforce.MFEnumerator.Dispose(var150_filter);
								var150_filter = null;
								continue;
							case 163: 
								state = 165;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 168;
									continue;
								}
								var151_filter = new seq3598_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 165: 
								if (!var151_filter.MoveNext()) {
									state = 166;
									continue;
								}
								// Sixth block of this group, with var151_filter and seq3599_seq_
								// and the same argument layout.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3599_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var151_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 166: 
								state = 168;
								Altova.Mapforce.MFEnumerator.Dispose(var151_filter);
								var151_filter = null;
								continue;
							case 168: 
								state = 170;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 173;
									continue;
								}
								var152_filter = new seq3603_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 170: 
								if (!var152_filter.MoveNext()) {
									state = 171;
									continue;
								}
								// Items from var152_filter feed seq3604_seq_. Cleanup at 171 nulls
								// the field once the loop is done.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3604_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var152_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 171: 
								state = 173;
								Altova.Mapforce.MFEnumerator.Dispose(var152_filter);
								var152_filter = null;
								continue;
							case 173: 
								state = 175;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									state = 178;
									continue;
								}
								var153_filter = new seq3608_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 175: 
								if (!var153_filter.MoveNext()) {
									state = 176;
									continue;
								}
								// Last block of the group. Its cleanup at 176 leads to the four
								// fixed steps starting at 178.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3609_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var153_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 176: 
								state = 178;
								Altova.Mapforce.MFEnumerator.Dispose(var153_filter);
								var153_filter = null;
								continue;
							case 178: 
								state = 179;
								// First of four fixed steps, 178 to 181. seq3613_seq_ receives
								// var2 to var12, var27 and var28.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3613_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 179: 
								state = 180;
								// seq3634_seq_ takes var2 to var20, then var27 and var28.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3634_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 180: 
								state = 181;
								// seq3679_seq_ takes var2 to var18, then var27 and var28, two
								// fewer than the previous step.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3679_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 181: 
								state = 182;
								// The last fixed step passes var2 to var12 and var27, without
								// var28. Once it returns, every remaining element comes from the
								// final loop.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3718_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var27_filter_elements_qname));
								++pos;
								return true;
							// Last guard. When the source is empty it ends the series directly
							// instead of continuing, because no block follows. var154_filter is
							// never opened in that case, and state 185's Dispose is not needed.
							case 182: 
								state = 184;
								if (!Functions.Core.Exists(closure.var27_filter_elements_qname)) {
									// Zeroing the state before returning makes every later call
									// return false, since the while test then fails on entry.
									state = 0;
									return false;
								}
								// Opens the final enumerator. From here the series can end only
								// through state 185.
								var154_filter = new seq3739_filter(closure.var27_filter_elements_qname).GetEnumerator();
								continue;
							case 184: 
								// When the last enumerator is exhausted, control goes to 185, the
								// only cleanup that returns false instead of continuing.
								if (!var154_filter.MoveNext()) {
									state = 185;
									continue;
								}
								// seq3740_join takes var2 to var10, the cast item and var28. Each
								// item yields one element, just as in the other join blocks with
								// this layout.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3740_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode)var154_filter.Current, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 185: 
								// State is zeroed before Dispose runs. Even if Dispose throws,
								// later calls return false and do not try to dispose the same
								// enumerator again.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var154_filter);
								var154_filter = null;
								// End of the series: the caller sees false, and current keeps the
								// last element that was returned.
								return false;
						}
						// Reached only when state holds a value with no case, because every case
						// ends in return or continue. It leaves the loop with state unchanged, so
						// each later call lands here again and also returns false.
						break;
					}
					// Returned when state is 0 on entry or after the break above. In both cases no
					// new element is produced, and current and pos stay as they were.
					return false;
				}
			}
		}
	}
}
