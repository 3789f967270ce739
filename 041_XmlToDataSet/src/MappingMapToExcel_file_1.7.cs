/*
 * Produces a lazy sequence of new elements, all named by the shared closure's var3_create_qname,
 * by draining thirty-eight source enumerations one after another. MoveNext is a resumable state
 * machine. The state field records which step to resume at, current holds the element just
 * produced, and pos counts the elements produced so far. Each block first checks that
 * closure.var1_filter_elements_qname is non-empty. It then opens either the children of that
 * sequence's first node that carry one fixed qualified name, or one of the seqNN_filter sequences
 * over the whole sequence. It wraps each source node in a seqNN_seq_ content sequence and emits
 * the result. When a source runs dry, its enumerator is disposed and control falls into the next
 * block. After the last block, state becomes 0.
 */
using Altova.Mapforce;
using Altova.Types;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq42_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns true with current set to one new element, or false once the last block
				/// is exhausted. One call can pass through any number of empty blocks before it
				/// yields. For example, starting at state 1 with a first node that has no matching
				/// child, case 3 finds nothing and case 4 disposes and jumps to 6, so the element
				/// returned may come from the second block or later. Nothing here synchronises the
				/// state, current, pos and per-block enumerator fields, which are shared across
				/// calls.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs only while state is non-zero, and state 0 marks a finished
					// enumerator, so a call made after exhaustion goes straight to the final
					// return false. Every case below ends in either a return or a goto case, so a
					// matched case leaves the switch only by returning.
					while (state != 0)
					{
						// Case numbers come in triples per block: n opens the source, n+2 pulls
						// the next node and n+3 disposes it. Values n+1 and n+4 are not case
						// labels, so the next block opens at n+5, giving opening cases 1, 6, 11 …
						// 186.
						switch (state)
						{
								// var2_filter_elements_qname
							case 1:
								// State is pointed at the pulling case before any other work, so
								// once this opening case has run, a later call resumes at case 3
								// or beyond and does not reopen the source.
								state = 3;
								// Exists reports whether the shared source sequence has any item.
								// When it is empty there is no first node to search, so the whole
								// block is skipped. State is set to the next block's opening case
								// and control jumps there without creating or disposing an
								// enumerator.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; goto case 6; }
								// Opens the children of the first node in
								// closure.var1_filter_elements_qname whose qualified name matches
								// the literal local name and namespace given here. Nodes after the
								// first one in that sequence are not searched by this block. The
								// enumerator lives in a field so it survives between calls.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Falls into the pulling case in the same call, so the call that
								// opens the source can also return its first element.
								goto case 3;
							case 3:
								// Writing the state here keeps it right whether control arrived by
								// goto from case 1 or by a later call resuming at state 3.
								state = 3;
								// When the source has no further node, control goes to the cleanup
								// case; otherwise Current now holds the next matching child. For
								// example, with two matching children this test succeeds on the
								// first two visits and fails on the third.
								if (!var2_filter_elements_qname.MoveNext()) { state = 4; goto case 4; }
								// Builds one output element named closure.var3_create_qname. Its
								// content is a seq43_seq_ sequence over the current source node
								// plus the var4 and var5 attribute-name fields from the closure.
								// Every block uses this element name. The source, the content
								// sequence type and the name fields passed to it change from block
								// to block.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq43_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)));
								// pos rises by one per returned element, so after k successful
								// calls it has risen by k, whichever blocks produced them.
								pos++;
								// Returns with state still 3, so the next call pulls the following
								// child from the same enumerator.
								return true;
							case 4:
								// State is moved to the next block before Dispose runs, so if
								// disposing throws, the stored state points at case 6 instead of
								// at this cleanup step.
								state = 6;
								// Releases the exhausted source. MoveNext reaches this only after
								// the source's own MoveNext returned false. An enumeration
								// abandoned midway never gets here, and its enumerator is left in
								// the field.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								// Clearing the field drops the finished enumerator so it cannot be
								// pulled again. The next block opens a fresh source in its own
								// field.
								var2_filter_elements_qname = null;
								// Continues in the same call, so a finished source never costs the
								// caller an extra call that yields nothing.
								goto case 6;
								// var6_filter_elements_qname
							case 6:
								// Second of thirty-eight blocks. It repeats the emptiness check
								// against the same closure sequence instead of relying on case 1,
								// so the decision is made at the point of entry.
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; goto case 11; }
								// Searches the same children of the same first node with the same
								// fixed name as the first block. Each matching child is therefore
								// visited again here and yields a second, differently built
								// element.
								var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 8;
							case 8:
								state = 8;
								if (!var6_filter_elements_qname.MoveNext()) { state = 9; goto case 9; }
								// Unlike the first block, the content comes from seq44_seq_ and
								// receives var8_create_qname instead of
								// var5_create_attribute_qname, together with
								// var7_create_attribute_qname. The blocks opening at cases 26 and
								// 121 also pass var8_create_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq44_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current)));
								pos++;
								return true;
							case 9:
								state = 11;
								// Disposing here ends the second block; control then reaches case
								// 11, the third block.
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
								var6_filter_elements_qname = null;
								goto case 11;
								// var9_filter
							case 11:
								// Third block; its pulling case is 13 and its cleanup case is 14.
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; goto case 16; }
								// Here the source is a seq45_filter built from the whole closure
								// sequence, not the children of its first node. Thirteen blocks
								// use such a filter source, opening at cases 11, 16, 56, 61, 86,
								// 96, 101, 106, 116, 121, 131, 136 and 141.
								var9_filter = new MappingMapToExcel_file_1.seq45_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:
								state = 13;
								if (!var9_filter.MoveNext()) { state = 14; goto case 14; }
								// Each node passed by seq45_filter becomes one element whose
								// content comes from seq46_seq_ with var10_create_attribute_qname
								// and var5_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq46_seq_(closure.var10_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var9_filter.Current)));
								pos++;
								return true;
							case 14:
								state = 16;
								// The filter enumerator is disposed through the same runtime
								// helper as the child searches, so both source kinds end the same
								// way.
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								goto case 16;
								// var11_filter
							case 16:
								// Fourth block. If the closure sequence is empty, control jumps to
								// case 21 and the seq47_filter is never constructed.
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 21; goto case 21; }
								// seq47_filter is constructed from the full closure sequence, so
								// what this block visits depends on that filter type and not on
								// the fixed qualified name used by the child-search blocks.
								var11_filter = new MappingMapToExcel_file_1.seq47_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							case 18:
								state = 18;
								if (!var11_filter.MoveNext()) { state = 19; goto case 19; }
								// seq48_seq_ receives var12_create_attribute_qname. As in most
								// blocks, the second name argument is var5_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq48_seq_(closure.var12_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter.Current)));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								goto case 21;
								// var13_filter_elements_qname
							case 21:
								// Fifth block. It returns to searching the first node's children
								// and opens that search from scratch, because no enumerator is
								// shared between blocks.
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 26; goto case 26; }
								var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 23;
							case 23:
								state = 23;
								// If the first node has no child with the fixed name, this test
								// fails on the first visit and the block contributes no element.
								if (!var13_filter_elements_qname.MoveNext()) { state = 24; goto case 24; }
								// Content comes from seq49_seq_ with var14_create_attribute_qname
								// and var5_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq49_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current)));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname = null;
								goto case 26;
								// var15_filter_elements_qname
							case 26:
								// Sixth block; an empty closure sequence sends control to case 31.
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 31; goto case 31; }
								var15_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 28;
							case 28:
								state = 28;
								if (!var15_filter_elements_qname.MoveNext()) { state = 29; goto case 29; }
								// This is the second block to pass var8_create_qname instead of
								// var5_create_attribute_qname, here to seq50_seq_ along with
								// var16_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq50_seq_(closure.var16_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var15_filter_elements_qname.Current)));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
								var15_filter_elements_qname = null;
								goto case 31;
								// var17_filter_elements_qname
							case 31:
								// Seventh block. Like every child-search block, it takes First of
								// the closure sequence, so only one node's children are searched
								// even when the sequence holds several.
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 36; goto case 36; }
								var17_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 33;
							case 33:
								state = 33;
								if (!var17_filter_elements_qname.MoveNext()) { state = 34; goto case 34; }
								// seq51_seq_ with var18_create_attribute_qname builds each
								// element's content.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq51_seq_(closure.var18_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var17_filter_elements_qname.Current)));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
								var17_filter_elements_qname = null;
								goto case 36;
								// var19_filter_elements_qname
							case 36:
								// Eighth block; its three cases are 36, 38 and 39.
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 41; goto case 41; }
								var19_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 38;
							case 38:
								state = 38;
								if (!var19_filter_elements_qname.MoveNext()) { state = 39; goto case 39; }
								// Content built through seq52_seq_ with
								// var20_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq52_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var19_filter_elements_qname.Current)));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
								var19_filter_elements_qname = null;
								goto case 41;
								// var21_filter_elements_qname
							case 41:
								// Ninth block.
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 46; goto case 46; }
								var21_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 43;
							case 43:
								state = 43;
								if (!var21_filter_elements_qname.MoveNext()) { state = 44; goto case 44; }
								// Uses seq53_seq_ and var22_create_attribute_qname for the content
								// of each element.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq53_seq_(closure.var22_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var21_filter_elements_qname.Current)));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
								var21_filter_elements_qname = null;
								goto case 46;
								// var23_filter_elements_qname
							case 46:
								// Tenth block.
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 51; goto case 51; }
								var23_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 48;
							case 48:
								state = 48;
								if (!var23_filter_elements_qname.MoveNext()) { state = 49; goto case 49; }
								// seq54_seq_ with var24_create_attribute_qname. The element name
								// is again var3_create_qname, so consumers cannot tell blocks
								// apart by name alone.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq54_seq_(closure.var24_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var23_filter_elements_qname.Current)));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
								var23_filter_elements_qname = null;
								goto case 51;
								// var25_filter_elements_qname
							case 51:
								// Eleventh block.
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 56; goto case 56; }
								var25_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 53;
							case 53:
								state = 53;
								if (!var25_filter_elements_qname.MoveNext()) { state = 54; goto case 54; }
								// seq55_seq_ with var26_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq55_seq_(closure.var26_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var25_filter_elements_qname.Current)));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var25_filter_elements_qname);
								var25_filter_elements_qname = null;
								goto case 56;
								// var27_filter
							case 56:
								// Twelfth block; it switches back to a filter source.
								state = 58;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 61; goto case 61; }
								// seq56_filter is opened over the whole closure sequence.
								var27_filter = new MappingMapToExcel_file_1.seq56_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 58;
							case 58:
								state = 58;
								if (!var27_filter.MoveNext()) { state = 59; goto case 59; }
								// Each node it passes is wrapped by seq57_seq_ with
								// var28_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq57_seq_(closure.var28_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var27_filter.Current)));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
								var27_filter = null;
								goto case 61;
								// var29_filter
							case 61:
								// Thirteenth block. Like the twelfth, it uses a filter source, so
								// two filter-based blocks run back to back here.
								state = 63;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 66; goto case 66; }
								// seq58_filter is opened over the full closure sequence.
								var29_filter = new MappingMapToExcel_file_1.seq58_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 63;
							case 63:
								state = 63;
								if (!var29_filter.MoveNext()) { state = 64; goto case 64; }
								// seq59_seq_ with var30_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq59_seq_(closure.var30_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var29_filter.Current)));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
								var29_filter = null;
								goto case 66;
								// var31_filter_elements_qname
							case 66:
								// Fourteenth block; a child search again.
								state = 68;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 71; goto case 71; }
								var31_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 68;
							case 68:
								state = 68;
								if (!var31_filter_elements_qname.MoveNext()) { state = 69; goto case 69; }
								// seq60_seq_ with var32_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq60_seq_(closure.var32_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var31_filter_elements_qname.Current)));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var31_filter_elements_qname);
								var31_filter_elements_qname = null;
								goto case 71;
								// var33_filter_elements_qname
							case 71:
								// Fifteenth block.
								state = 73;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 76; goto case 76; }
								var33_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 73;
							case 73:
								state = 73;
								if (!var33_filter_elements_qname.MoveNext()) { state = 74; goto case 74; }
								// seq61_seq_ with var34_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq61_seq_(closure.var34_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var33_filter_elements_qname.Current)));
								pos++;
								return true;
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var33_filter_elements_qname);
								var33_filter_elements_qname = null;
								goto case 76;
								// var35_filter_elements_qname
							case 76:
								// Sixteenth block.
								state = 78;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 81; goto case 81; }
								var35_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 78;
							case 78:
								state = 78;
								if (!var35_filter_elements_qname.MoveNext()) { state = 79; goto case 79; }
								// seq62_seq_ with var36_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq62_seq_(closure.var36_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var35_filter_elements_qname.Current)));
								pos++;
								return true;
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var35_filter_elements_qname);
								var35_filter_elements_qname = null;
								goto case 81;
								// var37_filter_elements_qname
							case 81:
								// Seventeenth block.
								state = 83;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 86; goto case 86; }
								var37_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 83;
							case 83:
								state = 83;
								if (!var37_filter_elements_qname.MoveNext()) { state = 84; goto case 84; }
								// seq63_seq_ with var38_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq63_seq_(closure.var38_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var37_filter_elements_qname.Current)));
								pos++;
								return true;
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var37_filter_elements_qname);
								var37_filter_elements_qname = null;
								goto case 86;
								// var39_filter
							case 86:
								// Eighteenth block; a filter source.
								state = 88;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 91; goto case 91; }
								// seq64_filter is built from the closure sequence.
								var39_filter = new MappingMapToExcel_file_1.seq64_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 88;
							case 88:
								state = 88;
								if (!var39_filter.MoveNext()) { state = 89; goto case 89; }
								// seq65_seq_ with var40_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq65_seq_(closure.var40_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var39_filter.Current)));
								pos++;
								return true;
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var39_filter);
								var39_filter = null;
								goto case 91;
								// var41_filter_elements_qname
							case 91:
								// Nineteenth block; a child search.
								state = 93;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 96; goto case 96; }
								var41_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 93;
							case 93:
								state = 93;
								if (!var41_filter_elements_qname.MoveNext()) { state = 94; goto case 94; }
								// seq66_seq_ with var42_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq66_seq_(closure.var42_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var41_filter_elements_qname.Current)));
								pos++;
								return true;
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var41_filter_elements_qname);
								var41_filter_elements_qname = null;
								goto case 96;
								// var43_filter
							case 96:
								// Twentieth block; this begins a run of filter sources at cases
								// 96, 101 and 106.
								state = 98;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 101; goto case 101; }
								// seq67_filter is opened over the closure sequence.
								var43_filter = new MappingMapToExcel_file_1.seq67_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 98;
							case 98:
								state = 98;
								if (!var43_filter.MoveNext()) { state = 99; goto case 99; }
								// seq68_seq_ with var44_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq68_seq_(closure.var44_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var43_filter.Current)));
								pos++;
								return true;
							case 99:
								state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(var43_filter);
								var43_filter = null;
								goto case 101;
								// var45_filter
							case 101:
								// Twenty-first block.
								state = 103;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 106; goto case 106; }
								// seq69_filter source.
								var45_filter = new MappingMapToExcel_file_1.seq69_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 103;
							case 103:
								state = 103;
								if (!var45_filter.MoveNext()) { state = 104; goto case 104; }
								// seq70_seq_ with var46_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq70_seq_(closure.var46_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var45_filter.Current)));
								pos++;
								return true;
							case 104:
								state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(var45_filter);
								var45_filter = null;
								goto case 106;
								// var47_filter
							case 106:
								// Twenty-second block.
								state = 108;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 111; goto case 111; }
								// seq71_filter source.
								var47_filter = new MappingMapToExcel_file_1.seq71_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 108;
							case 108:
								state = 108;
								if (!var47_filter.MoveNext()) { state = 109; goto case 109; }
								// seq72_seq_ with var48_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq72_seq_(closure.var48_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var47_filter.Current)));
								pos++;
								return true;
							case 109:
								state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(var47_filter);
								var47_filter = null;
								goto case 111;
								// var49_filter_elements_qname
							case 111:
								// Twenty-third block; a child search between two filter runs.
								state = 113;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 116; goto case 116; }
								var49_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 113;
							case 113:
								state = 113;
								if (!var49_filter_elements_qname.MoveNext()) { state = 114; goto case 114; }
								// seq73_seq_ with var50_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq73_seq_(closure.var50_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var49_filter_elements_qname.Current)));
								pos++;
								return true;
							case 114:
								state = 116;
								Altova.Mapforce.MFEnumerator.Dispose(var49_filter_elements_qname);
								var49_filter_elements_qname = null;
								goto case 116;
								// var51_filter
							case 116:
								// Twenty-fourth block.
								state = 118;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 121; goto case 121; }
								// seq74_filter source.
								var51_filter = new MappingMapToExcel_file_1.seq74_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 118;
							case 118:
								state = 118;
								if (!var51_filter.MoveNext()) { state = 119; goto case 119; }
								// seq75_seq_ with var52_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq75_seq_(closure.var52_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var51_filter.Current)));
								pos++;
								return true;
							case 119:
								state = 121;
								Altova.Mapforce.MFEnumerator.Dispose(var51_filter);
								var51_filter = null;
								goto case 121;
								// var53_filter
							case 121:
								// Twenty-fifth block.
								state = 123;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 126; goto case 126; }
								// seq76_filter source.
								var53_filter = new MappingMapToExcel_file_1.seq76_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 123;
							case 123:
								state = 123;
								if (!var53_filter.MoveNext()) { state = 124; goto case 124; }
								// This is the third and last block to pass var8_create_qname
								// instead of var5_create_attribute_qname, here to seq77_seq_ with
								// var54_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq77_seq_(closure.var54_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var53_filter.Current)));
								pos++;
								return true;
							case 124:
								state = 126;
								Altova.Mapforce.MFEnumerator.Dispose(var53_filter);
								var53_filter = null;
								goto case 126;
								// var55_filter_elements_qname
							case 126:
								// Twenty-sixth block.
								state = 128;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 131; goto case 131; }
								var55_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 128;
							case 128:
								state = 128;
								if (!var55_filter_elements_qname.MoveNext()) { state = 129; goto case 129; }
								// seq78_seq_ with var56_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq78_seq_(closure.var56_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var55_filter_elements_qname.Current)));
								pos++;
								return true;
							case 129:
								state = 131;
								Altova.Mapforce.MFEnumerator.Dispose(var55_filter_elements_qname);
								var55_filter_elements_qname = null;
								goto case 131;
								// var57_filter
							case 131:
								// Twenty-seventh block; this starts the final run of filter
								// sources at cases 131, 136 and 141.
								state = 133;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 136; goto case 136; }
								// seq79_filter source.
								var57_filter = new MappingMapToExcel_file_1.seq79_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 133;
							case 133:
								state = 133;
								if (!var57_filter.MoveNext()) { state = 134; goto case 134; }
								// seq80_seq_ with var58_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq80_seq_(closure.var58_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var57_filter.Current)));
								pos++;
								return true;
							case 134:
								state = 136;
								Altova.Mapforce.MFEnumerator.Dispose(var57_filter);
								var57_filter = null;
								goto case 136;
								// var59_filter
							case 136:
								// Twenty-eighth block.
								state = 138;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 141; goto case 141; }
								// seq81_filter source.
								var59_filter = new MappingMapToExcel_file_1.seq81_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 138;
							case 138:
								state = 138;
								if (!var59_filter.MoveNext()) { state = 139; goto case 139; }
								// seq82_seq_ with var60_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq82_seq_(closure.var60_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var59_filter.Current)));
								pos++;
								return true;
							case 139:
								state = 141;
								Altova.Mapforce.MFEnumerator.Dispose(var59_filter);
								var59_filter = null;
								goto case 141;
								// var61_filter
							case 141:
								// Twenty-ninth block, the last filter-based one.
								state = 143;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 146; goto case 146; }
								// seq83_filter source.
								var61_filter = new MappingMapToExcel_file_1.seq83_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 143;
							case 143:
								state = 143;
								if (!var61_filter.MoveNext()) { state = 144; goto case 144; }
								// Content comes from seq85_seq_ with var62_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq85_seq_(closure.var62_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var61_filter.Current)));
								pos++;
								return true;
							case 144:
								state = 146;
								Altova.Mapforce.MFEnumerator.Dispose(var61_filter);
								var61_filter = null;
								goto case 146;
								// var63_filter_elements_qname
							case 146:
								// Thirtieth block. From here to the end, every block is a child
								// search on the first node.
								state = 148;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 151; goto case 151; }
								var63_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 148;
							case 148:
								state = 148;
								if (!var63_filter_elements_qname.MoveNext()) { state = 149; goto case 149; }
								// seq86_seq_ with var64_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq86_seq_(closure.var64_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var63_filter_elements_qname.Current)));
								pos++;
								return true;
							case 149:
								state = 151;
								Altova.Mapforce.MFEnumerator.Dispose(var63_filter_elements_qname);
								var63_filter_elements_qname = null;
								goto case 151;
								// var65_filter_elements_qname
							case 151:
								// Thirty-first block.
								state = 153;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 156; goto case 156; }
								var65_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 153;
							case 153:
								state = 153;
								if (!var65_filter_elements_qname.MoveNext()) { state = 154; goto case 154; }
								// seq87_seq_ with var66_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq87_seq_(closure.var66_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var65_filter_elements_qname.Current)));
								pos++;
								return true;
							case 154:
								state = 156;
								Altova.Mapforce.MFEnumerator.Dispose(var65_filter_elements_qname);
								var65_filter_elements_qname = null;
								goto case 156;
								// var67_filter_elements_qname
							case 156:
								// Thirty-second block.
								state = 158;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 161; goto case 161; }
								var67_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 158;
							case 158:
								state = 158;
								if (!var67_filter_elements_qname.MoveNext()) { state = 159; goto case 159; }
								// seq88_seq_ with var68_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq88_seq_(closure.var68_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var67_filter_elements_qname.Current)));
								pos++;
								return true;
							case 159:
								state = 161;
								Altova.Mapforce.MFEnumerator.Dispose(var67_filter_elements_qname);
								var67_filter_elements_qname = null;
								goto case 161;
								// var69_filter_elements_qname
							case 161:
								// Thirty-third block.
								state = 163;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 166; goto case 166; }
								var69_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 163;
							case 163:
								state = 163;
								if (!var69_filter_elements_qname.MoveNext()) { state = 164; goto case 164; }
								// seq89_seq_ with var70_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq89_seq_(closure.var70_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var69_filter_elements_qname.Current)));
								pos++;
								return true;
							case 164:
								state = 166;
								Altova.Mapforce.MFEnumerator.Dispose(var69_filter_elements_qname);
								var69_filter_elements_qname = null;
								goto case 166;
								// var71_filter_elements_qname
							case 166:
								// Thirty-fourth block.
								state = 168;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 171; goto case 171; }
								var71_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 168;
							case 168:
								state = 168;
								if (!var71_filter_elements_qname.MoveNext()) { state = 169; goto case 169; }
								// seq90_seq_ with var72_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq90_seq_(closure.var72_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var71_filter_elements_qname.Current)));
								pos++;
								return true;
							case 169:
								state = 171;
								Altova.Mapforce.MFEnumerator.Dispose(var71_filter_elements_qname);
								var71_filter_elements_qname = null;
								goto case 171;
								// var73_filter_elements_qname
							case 171:
								// Thirty-fifth block.
								state = 173;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 176; goto case 176; }
								var73_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 173;
							case 173:
								state = 173;
								if (!var73_filter_elements_qname.MoveNext()) { state = 174; goto case 174; }
								// seq91_seq_ with var74_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq91_seq_(closure.var74_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var73_filter_elements_qname.Current)));
								pos++;
								return true;
							case 174:
								state = 176;
								Altova.Mapforce.MFEnumerator.Dispose(var73_filter_elements_qname);
								var73_filter_elements_qname = null;
								goto case 176;
								// var75_filter_elements_qname
							case 176:
								// Thirty-sixth block.
								state = 178;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 181; goto case 181; }
								var75_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 178;
							case 178:
								state = 178;
								if (!var75_filter_elements_qname.MoveNext()) { state = 179; goto case 179; }
								// seq92_seq_ with var76_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq92_seq_(closure.var76_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var75_filter_elements_qname.Current)));
								pos++;
								return true;
							case 179:
								state = 181;
								Altova.Mapforce.MFEnumerator.Dispose(var75_filter_elements_qname);
								var75_filter_elements_qname = null;
								goto case 181;
								// var77_filter_elements_qname
							case 181:
								// Thirty-seventh block.
								state = 183;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 186; goto case 186; }
								var77_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 183;
							case 183:
								state = 183;
								if (!var77_filter_elements_qname.MoveNext()) { state = 184; goto case 184; }
								// seq93_seq_ with var78_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq93_seq_(closure.var78_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var77_filter_elements_qname.Current)));
								pos++;
								return true;
							case 184:
								state = 186;
								Altova.Mapforce.MFEnumerator.Dispose(var77_filter_elements_qname);
								var77_filter_elements_qname = null;
								goto case 186;
								// var79_filter_elements_qname
							case 186:
								// Final block, with no next block to fall into.
								state = 188;
								// Here an empty closure sequence ends the whole enumeration: state
								// becomes 0 and the call returns false. For example, if
								// closure.var1_filter_elements_qname is empty from the start, the
								// first call walks cases 1, 6, 11 … 186 without opening any source
								// and returns false here.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
								var79_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 188;
							case 188:
								state = 188;
								if (!var79_filter_elements_qname.MoveNext()) { state = 189; goto case 189; }
								// seq94_seq_ with var80_create_attribute_qname builds the last
								// block's elements.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_1.seq94_seq_(closure.var80_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var79_filter_elements_qname.Current)));
								pos++;
								return true;
							case 189:
								// State 0 is stored before Dispose, so the enumerator counts as
								// finished even if disposing throws.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var79_filter_elements_qname);
								var79_filter_elements_qname = null;
								// Signals the end of the sequence. current still holds the last
								// element produced, since nothing here clears it.
								return false;
						}
					}
					// Reached when a call starts with state 0, after the enumeration has finished.
					// Such a call returns false without changing current or pos.
					return false;
				}
			}
		}
	}
}
