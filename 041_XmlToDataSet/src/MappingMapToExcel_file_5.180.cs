/*
 * Builds a lazy sequence of new elements, one per call, by running a long chain of groups inside
 * the state machine in Enumerator.MoveNext. Each group first checks whether
 * closure.var1_filter_elements_qname has any item. It then opens an inner enumerator, either
 * FilterElements over the first item or a seqNNNN_filter built from the whole sequence. For each
 * inner node it yields an element named closure.var3_create_qname, whose content is a seqNNNN_seq_
 * specific to that group. The state field records the active group and step so each call resumes
 * where the last one returned. Groups run strictly in source order, and each inner enumerator is
 * disposed before the next group opens its own.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2011_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Returns true after placing the next new element in current, or false once the
				/// last group is exhausted. It is a hand-written resumable state machine. The state
				/// field holds a case label and the loop dispatches on it. Internal steps change
				/// state and use continue to reach the next case within the same call; only a yield
				/// step or the end of the chain returns. Each group owns three labels: s for setup,
				/// s+2 for iteration and s+3 for cleanup. The next group starts at s+5, so the
				/// first group uses 1, 3 and 4 and hands over to 6.
				/// </summary>
				public bool MoveNext()
				{
					// Label 0 marks the finished sequence, and every other label keeps the loop
					// dispatching. Because of this, one call can pass through several setup and
					// cleanup steps, or through every remaining group, before it returns. When the
					// chain ends inside a call, the final group's cases set state to 0 and return
					// false themselves rather than leaving through this condition.
					while (state != 0)
					{
						// The switch is large, but each case does one small step. To trace a call,
						// follow the state assignments from label to label instead of reading the
						// cases top to bottom. Group g, counted from 1, starts at label 5g-4, so
						// its setup label alone tells which group is running.
						switch (state)
						{
						// Setup of the first group. It is the only group whose attribute QName
						// field, var4_create_attribute_qname, falls outside the numbering pattern
						// that every later group follows.
						case 1:
							// The state points at the iteration step before the existence test, so
							// only the failure branch below needs another assignment. On success,
							// the continue after the enumerator is created lands in case 3. On
							// failure, the next line overwrites state with label 6.
							state = 3;
							// When closure.var1_filter_elements_qname has no item, the whole group
							// is skipped. No inner enumerator is opened, labels 3 and 4 are never
							// visited, and control jumps straight to the next group's setup. With
							// an empty input every group takes this branch. A single call then
							// walks setup labels 1, 6, 11 and so on up to 466 and returns false
							// without yielding anything, and no enumerator is ever created or
							// disposed.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; continue; }
							// Only the first item of closure.var1_filter_elements_qname is used.
							// It is cast to IMFNode and passed to FilterElements together with a
							// QName built from the two fixed strings. The cast throws
							// InvalidCastException if that first item is not an IMFNode. The
							// resulting enumerator is kept in a field rather than a local because
							// iteration continues across later calls to MoveNext.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							// Re-entering the switch with state 3 tries the first inner item in
							// the same call that opened the enumerator, so opening a group never
							// costs an extra call.
							continue;
						case 3:
							// An exhausted inner enumerator sends control to cleanup at label 4
							// within the same call. A group whose inner enumerator yields nothing
							// therefore produces no element, and the call moves on to later groups
							// instead of returning false early.
							if (!var2_filter_elements_qname.MoveNext()) { state = 4; continue; }
							// Each inner node becomes one new element. The element's name comes
							// from closure.var3_create_qname, which every group uses. Its content
							// is a seq2012_seq_ built from this group's attribute QName, the
							// shared closure.var5_create_qname and the node. The node cast throws
							// if the inner enumerator yields a non-node. State stays at 3, so the
							// next call resumes by advancing the same inner enumerator rather than
							// reopening it.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2012_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
							// pos counts the elements yielded across all groups together and is
							// incremented once per true return; it is never reset in this method.
							// If this group yields two elements and the next group yields three,
							// pos has risen by five by the time the second group finishes.
							pos++;
							// Returning here suspends the machine in the middle of a group, with
							// var2_filter_elements_qname still open. It is released only after it
							// reports no further items.
							return true;
						// Cleanup of the first group is reached only after its inner enumerator
						// was opened and drained. A group skipped by the existence test never
						// reaches its cleanup label, so there is never a null enumerator to
						// dispose on that path.
						case 4:
							// State moves on to label 6 before Dispose runs. The field therefore
							// already names the next group by the time this enumerator is
							// released.
							state = 6;
							// The inner enumerator is released before the next group opens its
							// own. As a result, at most one inner enumerator from this method is
							// open at any time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							// Clearing the field drops the reference to the finished enumerator,
							// so it is not held for the rest of the chain.
							var2_filter_elements_qname = null;
							continue;
						// Setup of the second group, which builds a seq2013_filter instead of
						// calling FilterElements. From here on, field numbers follow a fixed rule.
						// Group g stores its enumerator in var(2g+2) and passes
						// var(2g+3)_create_attribute_qname. For example, this group (g = 2) uses
						// var6 and var7, and the last group (g = 94) uses var190 and var191.
						case 6:
							state = 8;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; continue; }
							// Unlike the FilterElements groups, which look only at the first item,
							// this step passes the whole closure.var1_filter_elements_qname
							// sequence to the seq2013_filter constructor and enumerates the
							// result. The existence test above still guards it, so no filter is
							// built when the sequence is empty.
							var6_filter = new MappingMapToExcel_file_5.seq2013_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 8:
							// Items from seq2013_filter are consumed one per call. How many there
							// are depends on that type alone, so this group can yield any number
							// of elements, including none, whatever the length of the input
							// sequence.
							if (!var6_filter.MoveNext()) { state = 9; continue; }
							// A filter group produces output of the same shape as the other
							// groups. The element name comes from closure.var3_create_qname, and
							// the content is a seq2014_seq_ carrying var7_create_attribute_qname
							// and the filtered node. Only the seq_ type and the attribute field
							// tell the groups' output apart.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2014_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
							pos++;
							return true;
						// Each group jumps past itself to the next setup label in two places: the
						// skip branch of its setup and the assignment in its cleanup. Here both
						// target 11. To insert or remove a group, both of these targets in the
						// preceding group must be rewired. Otherwise a group is silently skipped,
						// or a label that no case handles is reached.
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							continue;
						// Third group (seq2015_filter, var8_filter, var9_create_attribute_qname).
						// Suppose a call resumes in case 13 and var8_filter reports no more items.
						// That call goes 13, 14, 16, 18: it disposes this filter, opens the fourth
						// group's filter and returns that group's first element, all before
						// returning.
						case 11:
							state = 13;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; continue; }
							var8_filter = new MappingMapToExcel_file_5.seq2015_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 13:
							// A true result here leaves state at 13. Each following call tests
							// var8_filter once and either yields again or starts cleanup.
							if (!var8_filter.MoveNext()) { state = 14; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2016_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
							pos++;
							return true;
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							continue;
						// Fourth group: seq2017_filter over the whole input, enumerator
						// var10_filter, attribute var11_create_attribute_qname, and output content
						// seq2018_seq_. Both its skip target and its cleanup target are label 21.
						case 16:
							state = 18;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 21; continue; }
							var10_filter = new MappingMapToExcel_file_5.seq2017_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 18:
							if (!var10_filter.MoveNext()) { state = 19; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2018_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
							pos++;
							return true;
						case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							continue;
						// Fifth group, the last of the first run of filter groups (labels 6 to
						// 21). Its two exits, the skip in this setup and the cleanup at 24, both
						// lead to label 26.
						case 21:
							state = 23;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 26; continue; }
							var12_filter = new MappingMapToExcel_file_5.seq2019_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 23:
							if (!var12_filter.MoveNext()) { state = 24; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2020_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
							pos++;
							return true;
						case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							continue;
						// Sixth group, at label 26, returns to FilterElements on the first input
						// item. Every FilterElements group uses this same setup line with only the
						// field names changed.
						case 26:
							state = 28;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 31; continue; }
							// Each FilterElements group rebuilds the QName and calls First again
							// rather than reusing the first group's values. All these groups
							// therefore make the same FilterElements call with identical
							// arguments, each holding its own enumerator. They differ only in the
							// seq_ type and the attribute QName used to build each element.
							var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 28:
							if (!var14_filter_elements_qname.MoveNext()) { state = 29; continue; }
							// If FilterElements yields three nodes here, three consecutive calls
							// return true from this line. Each returns a fresh element wrapping a
							// different node in a seq2021_seq_ with var15_create_attribute_qname.
							// The fourth call then falls to label 29 and on into the next group.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2021_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current));
							pos++;
							return true;
						case 29:
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
							var14_filter_elements_qname = null;
							continue;
						// Seventh group (label 31, g = 7): var16_filter_elements_qname and
						// var17_create_attribute_qname, matching 2g+2 and 2g+3. The direct groups
						// from label 26 onward repeat the same five-line setup up to label 101.
						case 31:
							state = 33;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 36; continue; }
							var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 33:
							if (!var16_filter_elements_qname.MoveNext()) { state = 34; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2022_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
							pos++;
							return true;
						case 34:
							state = 36;
							// Cleanup for the seventh group. Releasing var16_filter_elements_qname
							// before label 36 opens var18 keeps the one-open-enumerator rule
							// within this long run of identical groups.
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							continue;
						case 36:
							state = 38;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 41; continue; }
							var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 38:
							if (!var18_filter_elements_qname.MoveNext()) { state = 39; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2023_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current));
							pos++;
							return true;
						case 39:
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
							var18_filter_elements_qname = null;
							continue;
						case 41:
							state = 43;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 46; continue; }
							var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 43:
							if (!var20_filter_elements_qname.MoveNext()) { state = 44; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2024_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
							pos++;
							return true;
						case 44:
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
							var20_filter_elements_qname = null;
							continue;
						case 46:
							state = 48;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 51; continue; }
							var22_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 48:
							if (!var22_filter_elements_qname.MoveNext()) { state = 49; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2025_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter_elements_qname.Current));
							pos++;
							return true;
						case 49:
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname);
							var22_filter_elements_qname = null;
							continue;
						case 51:
							state = 53;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 56; continue; }
							var24_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 53:
							if (!var24_filter_elements_qname.MoveNext()) { state = 54; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2026_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter_elements_qname.Current));
							pos++;
							return true;
						case 54:
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname);
							var24_filter_elements_qname = null;
							continue;
						case 56:
							state = 58;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 61; continue; }
							var26_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 58:
							if (!var26_filter_elements_qname.MoveNext()) { state = 59; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2027_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter_elements_qname.Current));
							pos++;
							return true;
						case 59:
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname);
							var26_filter_elements_qname = null;
							continue;
						case 61:
							state = 63;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 66; continue; }
							var28_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 63:
							if (!var28_filter_elements_qname.MoveNext()) { state = 64; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2028_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter_elements_qname.Current));
							pos++;
							return true;
						case 64:
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname);
							var28_filter_elements_qname = null;
							continue;
						case 66:
							state = 68;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 71; continue; }
							var30_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 68:
							if (!var30_filter_elements_qname.MoveNext()) { state = 69; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2029_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter_elements_qname.Current));
							pos++;
							return true;
						case 69:
							state = 71;
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
							var30_filter_elements_qname = null;
							continue;
						case 71:
							state = 73;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 76; continue; }
							var32_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 73:
							if (!var32_filter_elements_qname.MoveNext()) { state = 74; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2030_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter_elements_qname.Current));
							pos++;
							return true;
						case 74:
							state = 76;
							Altova.Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname);
							var32_filter_elements_qname = null;
							continue;
						case 76:
							state = 78;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 81; continue; }
							var34_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 78:
							if (!var34_filter_elements_qname.MoveNext()) { state = 79; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2031_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter_elements_qname.Current));
							pos++;
							return true;
						case 79:
							state = 81;
							Altova.Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname);
							var34_filter_elements_qname = null;
							continue;
						case 81:
							state = 83;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 86; continue; }
							var36_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 83:
							if (!var36_filter_elements_qname.MoveNext()) { state = 84; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2032_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter_elements_qname.Current));
							pos++;
							return true;
						case 84:
							state = 86;
							Altova.Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname);
							var36_filter_elements_qname = null;
							continue;
						case 86:
							state = 88;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 91; continue; }
							var38_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 88:
							if (!var38_filter_elements_qname.MoveNext()) { state = 89; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2033_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter_elements_qname.Current));
							pos++;
							return true;
						case 89:
							state = 91;
							Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname);
							var38_filter_elements_qname = null;
							continue;
						case 91:
							state = 93;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 96; continue; }
							var40_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 93:
							if (!var40_filter_elements_qname.MoveNext()) { state = 94; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2034_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter_elements_qname.Current));
							pos++;
							return true;
						case 94:
							state = 96;
							Altova.Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname);
							var40_filter_elements_qname = null;
							continue;
						case 96:
							state = 98;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 101; continue; }
							var42_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 98:
							if (!var42_filter_elements_qname.MoveNext()) { state = 99; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2035_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter_elements_qname.Current));
							pos++;
							return true;
						case 99:
							state = 101;
							Altova.Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname);
							var42_filter_elements_qname = null;
							continue;
						case 101:
							state = 103;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 106; continue; }
							var44_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 103:
							if (!var44_filter_elements_qname.MoveNext()) { state = 104; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2036_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter_elements_qname.Current));
							pos++;
							return true;
						case 104:
							state = 106;
							Altova.Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname);
							var44_filter_elements_qname = null;
							continue;
						// Group 22 begins the second run of filter groups, labels 106 to 136,
						// which are groups 22 to 28. Like the first run, each group builds a new
						// seqNNNN_filter from the whole input sequence. The filter type number is
						// always one less than the seq_ type used for that group's output, here
						// seq2037_filter and seq2038_seq_.
						case 106:
							state = 108;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 111; continue; }
							// var46_filter follows the group rule (2 × 22 + 2). The matching
							// attribute field is var47_create_attribute_qname, passed in case 108.
							var46_filter = new MappingMapToExcel_file_5.seq2037_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 108:
							if (!var46_filter.MoveNext()) { state = 109; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2038_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
							pos++;
							return true;
						case 109:
							state = 111;
							Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
							var46_filter = null;
							continue;
						// Group 23 builds seq2039_filter. Its existence test re-examines
						// closure.var1_filter_elements_qname rather than relying on an earlier
						// result, so each group decides independently whether to run.
						case 111:
							state = 113;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 116; continue; }
							var48_filter = new MappingMapToExcel_file_5.seq2039_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 113:
							if (!var48_filter.MoveNext()) { state = 114; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2040_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
							pos++;
							return true;
						case 114:
							state = 116;
							Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
							var48_filter = null;
							continue;
						case 116:
							state = 118;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 121; continue; }
							var50_filter = new MappingMapToExcel_file_5.seq2041_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 118:
							if (!var50_filter.MoveNext()) { state = 119; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2042_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var50_filter.Current));
							pos++;
							return true;
						case 119:
							state = 121;
							Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
							var50_filter = null;
							continue;
						case 121:
							state = 123;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 126; continue; }
							var52_filter = new MappingMapToExcel_file_5.seq2043_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 123:
							if (!var52_filter.MoveNext()) { state = 124; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2044_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var52_filter.Current));
							pos++;
							return true;
						case 124:
							state = 126;
							Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
							var52_filter = null;
							continue;
						case 126:
							state = 128;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 131; continue; }
							var54_filter = new MappingMapToExcel_file_5.seq2045_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 128:
							if (!var54_filter.MoveNext()) { state = 129; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2046_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var54_filter.Current));
							pos++;
							return true;
						case 129:
							state = 131;
							Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
							var54_filter = null;
							continue;
						case 131:
							state = 133;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 136; continue; }
							var56_filter = new MappingMapToExcel_file_5.seq2047_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 133:
							if (!var56_filter.MoveNext()) { state = 134; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2048_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var56_filter.Current));
							pos++;
							return true;
						case 134:
							state = 136;
							Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
							var56_filter = null;
							continue;
						case 136:
							state = 138;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 141; continue; }
							var58_filter = new MappingMapToExcel_file_5.seq2049_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 138:
							if (!var58_filter.MoveNext()) { state = 139; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2050_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var58_filter.Current));
							pos++;
							return true;
						case 139:
							state = 141;
							Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
							var58_filter = null;
							continue;
						// Group 29, at label 141, switches back to FilterElements on the first
						// item. Groups 29 through 84 (labels 141 to 416) are all of this kind and
						// differ only in field numbers and seq_ types.
						case 141:
							state = 143;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 146; continue; }
							var60_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 143:
							// Within one group the iteration label is revisited on every call
							// until its enumerator is empty. For group 29 that is label 143, which
							// wraps each node in a seq2051_seq_ with var61_create_attribute_qname.
							if (!var60_filter_elements_qname.MoveNext()) { state = 144; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2051_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var60_filter_elements_qname.Current));
							pos++;
							return true;
						case 144:
							state = 146;
							Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
							var60_filter_elements_qname = null;
							continue;
						case 146:
							state = 148;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 151; continue; }
							var62_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 148:
							if (!var62_filter_elements_qname.MoveNext()) { state = 149; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2052_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var62_filter_elements_qname.Current));
							pos++;
							return true;
						case 149:
							state = 151;
							Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
							var62_filter_elements_qname = null;
							continue;
						case 151:
							state = 153;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 156; continue; }
							var64_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 153:
							if (!var64_filter_elements_qname.MoveNext()) { state = 154; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2053_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var64_filter_elements_qname.Current));
							pos++;
							return true;
						case 154:
							state = 156;
							Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
							var64_filter_elements_qname = null;
							continue;
						case 156:
							state = 158;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 161; continue; }
							var66_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 158:
							if (!var66_filter_elements_qname.MoveNext()) { state = 159; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2054_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var66_filter_elements_qname.Current));
							pos++;
							return true;
						case 159:
							state = 161;
							Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
							var66_filter_elements_qname = null;
							continue;
						case 161:
							state = 163;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 166; continue; }
							var68_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 163:
							if (!var68_filter_elements_qname.MoveNext()) { state = 164; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2055_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var68_filter_elements_qname.Current));
							pos++;
							return true;
						case 164:
							state = 166;
							Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
							var68_filter_elements_qname = null;
							continue;
						case 166:
							state = 168;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 171; continue; }
							var70_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 168:
							if (!var70_filter_elements_qname.MoveNext()) { state = 169; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2056_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var70_filter_elements_qname.Current));
							pos++;
							return true;
						case 169:
							state = 171;
							Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
							var70_filter_elements_qname = null;
							continue;
						case 171:
							state = 173;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 176; continue; }
							var72_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 173:
							if (!var72_filter_elements_qname.MoveNext()) { state = 174; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2057_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var72_filter_elements_qname.Current));
							pos++;
							return true;
						case 174:
							state = 176;
							Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
							var72_filter_elements_qname = null;
							continue;
						case 176:
							state = 178;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 181; continue; }
							var74_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 178:
							if (!var74_filter_elements_qname.MoveNext()) { state = 179; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2058_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var74_filter_elements_qname.Current));
							pos++;
							return true;
						case 179:
							state = 181;
							Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
							var74_filter_elements_qname = null;
							continue;
						case 181:
							state = 183;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 186; continue; }
							var76_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 183:
							if (!var76_filter_elements_qname.MoveNext()) { state = 184; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2059_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var76_filter_elements_qname.Current));
							pos++;
							return true;
						case 184:
							state = 186;
							Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
							var76_filter_elements_qname = null;
							continue;
						case 186:
							state = 188;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 191; continue; }
							var78_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 188:
							if (!var78_filter_elements_qname.MoveNext()) { state = 189; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2060_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var78_filter_elements_qname.Current));
							pos++;
							return true;
						case 189:
							state = 191;
							Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
							var78_filter_elements_qname = null;
							continue;
						case 191:
							state = 193;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 196; continue; }
							var80_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 193:
							if (!var80_filter_elements_qname.MoveNext()) { state = 194; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2061_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var80_filter_elements_qname.Current));
							pos++;
							return true;
						case 194:
							state = 196;
							Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname);
							var80_filter_elements_qname = null;
							continue;
						case 196:
							state = 198;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 201; continue; }
							var82_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 198:
							if (!var82_filter_elements_qname.MoveNext()) { state = 199; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2062_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var82_filter_elements_qname.Current));
							pos++;
							return true;
						case 199:
							state = 201;
							Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname);
							var82_filter_elements_qname = null;
							continue;
						case 201:
							state = 203;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 206; continue; }
							var84_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 203:
							if (!var84_filter_elements_qname.MoveNext()) { state = 204; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2063_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var84_filter_elements_qname.Current));
							pos++;
							return true;
						case 204:
							state = 206;
							Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
							var84_filter_elements_qname = null;
							continue;
						// Group 42 ((206 + 4) / 5). Its fields are var86_filter_elements_qname and
						// var87_create_attribute_qname, and its output type is seq2064_seq_. This
						// shows the numbering holds deep into the chain.
						case 206:
							state = 208;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 211; continue; }
							var86_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 208:
							if (!var86_filter_elements_qname.MoveNext()) { state = 209; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2064_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var86_filter_elements_qname.Current));
							pos++;
							return true;
						case 209:
							state = 211;
							// Disposal here happens on the call that first finds var86 empty. That
							// same call continues straight into group 43's setup at label 211.
							Altova.Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname);
							var86_filter_elements_qname = null;
							continue;
						case 211:
							state = 213;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 216; continue; }
							var88_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 213:
							if (!var88_filter_elements_qname.MoveNext()) { state = 214; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2065_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var88_filter_elements_qname.Current));
							pos++;
							return true;
						case 214:
							state = 216;
							Altova.Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname);
							var88_filter_elements_qname = null;
							continue;
						case 216:
							state = 218;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 221; continue; }
							var90_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 218:
							if (!var90_filter_elements_qname.MoveNext()) { state = 219; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2066_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var90_filter_elements_qname.Current));
							pos++;
							return true;
						case 219:
							state = 221;
							Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
							var90_filter_elements_qname = null;
							continue;
						case 221:
							state = 223;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 226; continue; }
							var92_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 223:
							if (!var92_filter_elements_qname.MoveNext()) { state = 224; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2067_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var92_filter_elements_qname.Current));
							pos++;
							return true;
						case 224:
							state = 226;
							Altova.Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname);
							var92_filter_elements_qname = null;
							continue;
						case 226:
							state = 228;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 231; continue; }
							var94_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 228:
							if (!var94_filter_elements_qname.MoveNext()) { state = 229; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2068_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var94_filter_elements_qname.Current));
							pos++;
							return true;
						case 229:
							state = 231;
							Altova.Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname);
							var94_filter_elements_qname = null;
							continue;
						case 231:
							state = 233;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 236; continue; }
							var96_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 233:
							if (!var96_filter_elements_qname.MoveNext()) { state = 234; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2069_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var96_filter_elements_qname.Current));
							pos++;
							return true;
						case 234:
							state = 236;
							Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname);
							var96_filter_elements_qname = null;
							continue;
						case 236:
							state = 238;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 241; continue; }
							var98_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 238:
							if (!var98_filter_elements_qname.MoveNext()) { state = 239; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2070_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var98_filter_elements_qname.Current));
							pos++;
							return true;
						case 239:
							state = 241;
							Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname);
							var98_filter_elements_qname = null;
							continue;
						case 241:
							state = 243;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 246; continue; }
							var100_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 243:
							if (!var100_filter_elements_qname.MoveNext()) { state = 244; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2071_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var100_filter_elements_qname.Current));
							pos++;
							return true;
						case 244:
							state = 246;
							Altova.Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname);
							var100_filter_elements_qname = null;
							continue;
						case 246:
							state = 248;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 251; continue; }
							var102_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 248:
							if (!var102_filter_elements_qname.MoveNext()) { state = 249; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2072_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var102_filter_elements_qname.Current));
							pos++;
							return true;
						case 249:
							state = 251;
							Altova.Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname);
							var102_filter_elements_qname = null;
							continue;
						case 251:
							state = 253;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 256; continue; }
							var104_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 253:
							if (!var104_filter_elements_qname.MoveNext()) { state = 254; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2073_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var104_filter_elements_qname.Current));
							pos++;
							return true;
						case 254:
							state = 256;
							Altova.Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname);
							var104_filter_elements_qname = null;
							continue;
						case 256:
							state = 258;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 261; continue; }
							var106_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 258:
							if (!var106_filter_elements_qname.MoveNext()) { state = 259; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2074_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var106_filter_elements_qname.Current));
							pos++;
							return true;
						case 259:
							state = 261;
							Altova.Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname);
							var106_filter_elements_qname = null;
							continue;
						case 261:
							state = 263;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 266; continue; }
							var108_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 263:
							if (!var108_filter_elements_qname.MoveNext()) { state = 264; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2075_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var108_filter_elements_qname.Current));
							pos++;
							return true;
						case 264:
							state = 266;
							Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname);
							var108_filter_elements_qname = null;
							continue;
						case 266:
							state = 268;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 271; continue; }
							var110_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 268:
							if (!var110_filter_elements_qname.MoveNext()) { state = 269; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2076_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var110_filter_elements_qname.Current));
							pos++;
							return true;
						case 269:
							state = 271;
							Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname);
							var110_filter_elements_qname = null;
							continue;
						case 271:
							state = 273;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 276; continue; }
							var112_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 273:
							if (!var112_filter_elements_qname.MoveNext()) { state = 274; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2077_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var112_filter_elements_qname.Current));
							pos++;
							return true;
						case 274:
							state = 276;
							Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
							var112_filter_elements_qname = null;
							continue;
						case 276:
							state = 278;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 281; continue; }
							var114_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 278:
							if (!var114_filter_elements_qname.MoveNext()) { state = 279; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2078_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var114_filter_elements_qname.Current));
							pos++;
							return true;
						case 279:
							state = 281;
							Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname);
							var114_filter_elements_qname = null;
							continue;
						case 281:
							state = 283;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 286; continue; }
							var116_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 283:
							if (!var116_filter_elements_qname.MoveNext()) { state = 284; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2079_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var116_filter_elements_qname.Current));
							pos++;
							return true;
						case 284:
							state = 286;
							Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname);
							var116_filter_elements_qname = null;
							continue;
						case 286:
							state = 288;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 291; continue; }
							var118_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 288:
							if (!var118_filter_elements_qname.MoveNext()) { state = 289; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2080_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var118_filter_elements_qname.Current));
							pos++;
							return true;
						case 289:
							state = 291;
							Altova.Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname);
							var118_filter_elements_qname = null;
							continue;
						case 291:
							state = 293;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 296; continue; }
							var120_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 293:
							if (!var120_filter_elements_qname.MoveNext()) { state = 294; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2081_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var120_filter_elements_qname.Current));
							pos++;
							return true;
						case 294:
							state = 296;
							Altova.Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname);
							var120_filter_elements_qname = null;
							continue;
						case 296:
							state = 298;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 301; continue; }
							var122_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 298:
							if (!var122_filter_elements_qname.MoveNext()) { state = 299; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2082_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var122_filter_elements_qname.Current));
							pos++;
							return true;
						case 299:
							state = 301;
							Altova.Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname);
							var122_filter_elements_qname = null;
							continue;
						// Group 61, at label 301, uses var124 and var125 and produces seq2083_seq_
						// content. By the time this group yields, pos already includes every
						// element produced by groups 1 to 60.
						case 301:
							state = 303;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 306; continue; }
							var124_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 303:
							if (!var124_filter_elements_qname.MoveNext()) { state = 304; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2083_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var124_filter_elements_qname.Current));
							pos++;
							return true;
						case 304:
							state = 306;
							Altova.Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname);
							var124_filter_elements_qname = null;
							continue;
						case 306:
							state = 308;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 311; continue; }
							var126_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 308:
							if (!var126_filter_elements_qname.MoveNext()) { state = 309; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2084_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var126_filter_elements_qname.Current));
							pos++;
							return true;
						case 309:
							state = 311;
							Altova.Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname);
							var126_filter_elements_qname = null;
							continue;
						case 311:
							state = 313;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 316; continue; }
							var128_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 313:
							if (!var128_filter_elements_qname.MoveNext()) { state = 314; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2085_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var128_filter_elements_qname.Current));
							pos++;
							return true;
						case 314:
							state = 316;
							Altova.Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname);
							var128_filter_elements_qname = null;
							continue;
						case 316:
							state = 318;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 321; continue; }
							var130_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 318:
							if (!var130_filter_elements_qname.MoveNext()) { state = 319; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2086_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var130_filter_elements_qname.Current));
							pos++;
							return true;
						case 319:
							state = 321;
							Altova.Mapforce.MFEnumerator.Dispose(var130_filter_elements_qname);
							var130_filter_elements_qname = null;
							continue;
						case 321:
							state = 323;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 326; continue; }
							var132_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 323:
							if (!var132_filter_elements_qname.MoveNext()) { state = 324; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2087_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var132_filter_elements_qname.Current));
							pos++;
							return true;
						case 324:
							state = 326;
							Altova.Mapforce.MFEnumerator.Dispose(var132_filter_elements_qname);
							var132_filter_elements_qname = null;
							continue;
						case 326:
							state = 328;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 331; continue; }
							var134_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 328:
							if (!var134_filter_elements_qname.MoveNext()) { state = 329; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2088_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var134_filter_elements_qname.Current));
							pos++;
							return true;
						case 329:
							state = 331;
							Altova.Mapforce.MFEnumerator.Dispose(var134_filter_elements_qname);
							var134_filter_elements_qname = null;
							continue;
						case 331:
							state = 333;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 336; continue; }
							var136_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 333:
							if (!var136_filter_elements_qname.MoveNext()) { state = 334; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2089_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var136_filter_elements_qname.Current));
							pos++;
							return true;
						case 334:
							state = 336;
							Altova.Mapforce.MFEnumerator.Dispose(var136_filter_elements_qname);
							var136_filter_elements_qname = null;
							continue;
						case 336:
							state = 338;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 341; continue; }
							var138_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 338:
							if (!var138_filter_elements_qname.MoveNext()) { state = 339; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2090_seq_(closure.var139_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var138_filter_elements_qname.Current));
							pos++;
							return true;
						case 339:
							state = 341;
							Altova.Mapforce.MFEnumerator.Dispose(var138_filter_elements_qname);
							var138_filter_elements_qname = null;
							continue;
						case 341:
							state = 343;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 346; continue; }
							var140_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 343:
							if (!var140_filter_elements_qname.MoveNext()) { state = 344; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2091_seq_(closure.var141_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var140_filter_elements_qname.Current));
							pos++;
							return true;
						case 344:
							state = 346;
							Altova.Mapforce.MFEnumerator.Dispose(var140_filter_elements_qname);
							var140_filter_elements_qname = null;
							continue;
						case 346:
							state = 348;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 351; continue; }
							var142_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 348:
							if (!var142_filter_elements_qname.MoveNext()) { state = 349; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2092_seq_(closure.var143_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var142_filter_elements_qname.Current));
							pos++;
							return true;
						case 349:
							state = 351;
							Altova.Mapforce.MFEnumerator.Dispose(var142_filter_elements_qname);
							var142_filter_elements_qname = null;
							continue;
						case 351:
							state = 353;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 356; continue; }
							var144_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 353:
							if (!var144_filter_elements_qname.MoveNext()) { state = 354; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2093_seq_(closure.var145_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var144_filter_elements_qname.Current));
							pos++;
							return true;
						case 354:
							state = 356;
							Altova.Mapforce.MFEnumerator.Dispose(var144_filter_elements_qname);
							var144_filter_elements_qname = null;
							continue;
						case 356:
							state = 358;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 361; continue; }
							var146_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 358:
							if (!var146_filter_elements_qname.MoveNext()) { state = 359; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2094_seq_(closure.var147_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var146_filter_elements_qname.Current));
							pos++;
							return true;
						case 359:
							state = 361;
							Altova.Mapforce.MFEnumerator.Dispose(var146_filter_elements_qname);
							var146_filter_elements_qname = null;
							continue;
						case 361:
							state = 363;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 366; continue; }
							var148_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 363:
							if (!var148_filter_elements_qname.MoveNext()) { state = 364; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2095_seq_(closure.var149_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var148_filter_elements_qname.Current));
							pos++;
							return true;
						case 364:
							state = 366;
							Altova.Mapforce.MFEnumerator.Dispose(var148_filter_elements_qname);
							var148_filter_elements_qname = null;
							continue;
						case 366:
							state = 368;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 371; continue; }
							var150_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 368:
							if (!var150_filter_elements_qname.MoveNext()) { state = 369; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2096_seq_(closure.var151_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var150_filter_elements_qname.Current));
							pos++;
							return true;
						case 369:
							state = 371;
							Altova.Mapforce.MFEnumerator.Dispose(var150_filter_elements_qname);
							var150_filter_elements_qname = null;
							continue;
						case 371:
							state = 373;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 376; continue; }
							var152_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 373:
							if (!var152_filter_elements_qname.MoveNext()) { state = 374; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2097_seq_(closure.var153_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var152_filter_elements_qname.Current));
							pos++;
							return true;
						case 374:
							state = 376;
							Altova.Mapforce.MFEnumerator.Dispose(var152_filter_elements_qname);
							var152_filter_elements_qname = null;
							continue;
						case 376:
							state = 378;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 381; continue; }
							var154_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 378:
							if (!var154_filter_elements_qname.MoveNext()) { state = 379; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2098_seq_(closure.var155_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var154_filter_elements_qname.Current));
							pos++;
							return true;
						case 379:
							state = 381;
							Altova.Mapforce.MFEnumerator.Dispose(var154_filter_elements_qname);
							var154_filter_elements_qname = null;
							continue;
						case 381:
							state = 383;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 386; continue; }
							var156_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 383:
							if (!var156_filter_elements_qname.MoveNext()) { state = 384; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2099_seq_(closure.var157_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var156_filter_elements_qname.Current));
							pos++;
							return true;
						case 384:
							state = 386;
							Altova.Mapforce.MFEnumerator.Dispose(var156_filter_elements_qname);
							var156_filter_elements_qname = null;
							continue;
						case 386:
							state = 388;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 391; continue; }
							var158_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 388:
							if (!var158_filter_elements_qname.MoveNext()) { state = 389; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2100_seq_(closure.var159_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var158_filter_elements_qname.Current));
							pos++;
							return true;
						case 389:
							state = 391;
							Altova.Mapforce.MFEnumerator.Dispose(var158_filter_elements_qname);
							var158_filter_elements_qname = null;
							continue;
						case 391:
							state = 393;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 396; continue; }
							var160_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 393:
							if (!var160_filter_elements_qname.MoveNext()) { state = 394; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2101_seq_(closure.var161_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var160_filter_elements_qname.Current));
							pos++;
							return true;
						case 394:
							state = 396;
							Altova.Mapforce.MFEnumerator.Dispose(var160_filter_elements_qname);
							var160_filter_elements_qname = null;
							continue;
						case 396:
							state = 398;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 401; continue; }
							var162_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 398:
							if (!var162_filter_elements_qname.MoveNext()) { state = 399; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2102_seq_(closure.var163_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var162_filter_elements_qname.Current));
							pos++;
							return true;
						case 399:
							state = 401;
							Altova.Mapforce.MFEnumerator.Dispose(var162_filter_elements_qname);
							var162_filter_elements_qname = null;
							continue;
						case 401:
							state = 403;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 406; continue; }
							var164_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 403:
							if (!var164_filter_elements_qname.MoveNext()) { state = 404; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2103_seq_(closure.var165_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var164_filter_elements_qname.Current));
							pos++;
							return true;
						case 404:
							state = 406;
							Altova.Mapforce.MFEnumerator.Dispose(var164_filter_elements_qname);
							var164_filter_elements_qname = null;
							continue;
						case 406:
							state = 408;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 411; continue; }
							var166_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 408:
							if (!var166_filter_elements_qname.MoveNext()) { state = 409; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2104_seq_(closure.var167_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var166_filter_elements_qname.Current));
							pos++;
							return true;
						case 409:
							state = 411;
							Altova.Mapforce.MFEnumerator.Dispose(var166_filter_elements_qname);
							var166_filter_elements_qname = null;
							continue;
						case 411:
							state = 413;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 416; continue; }
							var168_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 413:
							if (!var168_filter_elements_qname.MoveNext()) { state = 414; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2105_seq_(closure.var169_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var168_filter_elements_qname.Current));
							pos++;
							return true;
						case 414:
							state = 416;
							Altova.Mapforce.MFEnumerator.Dispose(var168_filter_elements_qname);
							var168_filter_elements_qname = null;
							continue;
						// Group 84, at label 416, is the last FilterElements group before the
						// final filter run. Its cleanup at 419 and its skip target both point to
						// label 421.
						case 416:
							state = 418;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 421; continue; }
							var170_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 418:
							if (!var170_filter_elements_qname.MoveNext()) { state = 419; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2106_seq_(closure.var171_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var170_filter_elements_qname.Current));
							pos++;
							return true;
						case 419:
							state = 421;
							Altova.Mapforce.MFEnumerator.Dispose(var170_filter_elements_qname);
							var170_filter_elements_qname = null;
							continue;
						// Group 85 starts the third and last run of filter groups, labels 421 to
						// 461, which are groups 85 to 93. They build seq2107_filter through
						// seq2123_filter from the whole input sequence, using odd type numbers,
						// each paired with the next even seq_ type.
						case 421:
							state = 423;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 426; continue; }
							// var172_filter pairs with var173_create_attribute_qname in case 423,
							// continuing the 2g+2 and 2g+3 rule for g = 85.
							var172_filter = new MappingMapToExcel_file_5.seq2107_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 423:
							if (!var172_filter.MoveNext()) { state = 424; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2108_seq_(closure.var173_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var172_filter.Current));
							pos++;
							return true;
						case 424:
							state = 426;
							Altova.Mapforce.MFEnumerator.Dispose(var172_filter);
							var172_filter = null;
							continue;
						case 426:
							state = 428;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 431; continue; }
							var174_filter = new MappingMapToExcel_file_5.seq2109_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 428:
							if (!var174_filter.MoveNext()) { state = 429; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2110_seq_(closure.var175_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var174_filter.Current));
							pos++;
							return true;
						case 429:
							state = 431;
							Altova.Mapforce.MFEnumerator.Dispose(var174_filter);
							var174_filter = null;
							continue;
						case 431:
							state = 433;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 436; continue; }
							var176_filter = new MappingMapToExcel_file_5.seq2111_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 433:
							if (!var176_filter.MoveNext()) { state = 434; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2112_seq_(closure.var177_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var176_filter.Current));
							pos++;
							return true;
						case 434:
							state = 436;
							Altova.Mapforce.MFEnumerator.Dispose(var176_filter);
							var176_filter = null;
							continue;
						case 436:
							state = 438;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 441; continue; }
							var178_filter = new MappingMapToExcel_file_5.seq2113_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 438:
							if (!var178_filter.MoveNext()) { state = 439; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2114_seq_(closure.var179_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var178_filter.Current));
							pos++;
							return true;
						case 439:
							state = 441;
							Altova.Mapforce.MFEnumerator.Dispose(var178_filter);
							var178_filter = null;
							continue;
						case 441:
							state = 443;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 446; continue; }
							var180_filter = new MappingMapToExcel_file_5.seq2115_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 443:
							if (!var180_filter.MoveNext()) { state = 444; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2116_seq_(closure.var181_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var180_filter.Current));
							pos++;
							return true;
						case 444:
							state = 446;
							Altova.Mapforce.MFEnumerator.Dispose(var180_filter);
							var180_filter = null;
							continue;
						case 446:
							state = 448;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 451; continue; }
							var182_filter = new MappingMapToExcel_file_5.seq2117_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 448:
							if (!var182_filter.MoveNext()) { state = 449; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2118_seq_(closure.var183_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var182_filter.Current));
							pos++;
							return true;
						case 449:
							state = 451;
							Altova.Mapforce.MFEnumerator.Dispose(var182_filter);
							var182_filter = null;
							continue;
						case 451:
							state = 453;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 456; continue; }
							var184_filter = new MappingMapToExcel_file_5.seq2119_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 453:
							if (!var184_filter.MoveNext()) { state = 454; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2120_seq_(closure.var185_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var184_filter.Current));
							pos++;
							return true;
						case 454:
							state = 456;
							Altova.Mapforce.MFEnumerator.Dispose(var184_filter);
							var184_filter = null;
							continue;
						case 456:
							state = 458;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 461; continue; }
							var186_filter = new MappingMapToExcel_file_5.seq2121_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 458:
							if (!var186_filter.MoveNext()) { state = 459; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2122_seq_(closure.var187_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var186_filter.Current));
							pos++;
							return true;
						case 459:
							state = 461;
							Altova.Mapforce.MFEnumerator.Dispose(var186_filter);
							var186_filter = null;
							continue;
						// Group 93, the last filter group. Its exits lead to label 466, the only
						// group whose exits do not name another setup label.
						case 461:
							state = 463;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 466; continue; }
							var188_filter = new MappingMapToExcel_file_5.seq2123_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						case 463:
							if (!var188_filter.MoveNext()) { state = 464; continue; }
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2124_seq_(closure.var189_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var188_filter.Current));
							pos++;
							return true;
						case 464:
							state = 466;
							Altova.Mapforce.MFEnumerator.Dispose(var188_filter);
							var188_filter = null;
							continue;
						// Setup of group 94, the final group, which uses FilterElements on the
						// first item again. Unlike every earlier setup, its failure branch ends
						// the sequence instead of jumping to another group.
						case 466:
							state = 468;
							// When the input has no item, state becomes 0 and the call returns
							// false at once. No later group exists to skip to, and no enumerator
							// was opened here that would need disposing.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
							// var190_filter_elements_qname is the last inner enumerator the
							// machine opens. It is released only in case 469.
							var190_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						case 468:
							if (!var190_filter_elements_qname.MoveNext()) { state = 469; continue; }
							// Elements from the last group wrap each node in a seq2125_seq_ with
							// var191_create_attribute_qname. As in every group, state stays at 468
							// so the next call resumes here.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2125_seq_(closure.var191_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var190_filter_elements_qname.Current));
							pos++;
							return true;
						// Reached on the call that finds var190 empty. This is where a non-empty
						// run of the chain ends.
						case 469:
							// Setting state to 0 before disposing means later calls see the
							// finished label even if Dispose throws.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var190_filter_elements_qname);
							var190_filter_elements_qname = null;
							// Returns false directly rather than continuing, since state 0 would
							// end the loop anyway. current is left holding the last element
							// yielded.
							return false;
						default:
							continue;
						}
					}
					// Reached only when MoveNext is called with state already 0, after the
					// sequence has ended. Repeated calls keep returning false and leave current,
					// pos and the enumerator fields untouched.
					return false;
				}
			}
		}
	}
}
