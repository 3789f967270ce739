/*
 * Builds XML element and attribute nodes on request, as nested lazy sequences on the Altova
 * MapForce runtime. Each sequence class keeps its inputs in fields and returns a new enumerator
 * whose MoveNext is a state machine: each call runs through states until one stores a node in
 * current, counts it in pos and returns true, and state 0 ends the sequence. The seq1_join
 * enumerator yields a run of elements that all take their name from its first qualified name; some
 * appear once, and others once per node of a filter over one shared element sequence. Each
 * element's content is another sequence object, such as seq2_seq_, which yields exactly four
 * items: an attribute, a node passed in, and two child elements. Open filter enumerators stay in
 * fields between calls, so a consumer that stops early must call Dispose to release them.
 */
using System.Collections;
using System.Collections.Generic;


using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		#region Enumerate structure typed sequences

		#region "seq1_join" sequence
		partial class seq1_join : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Produces the next output element. The order is fixed: two single elements, four
				/// filter-driven groups, two more single elements, then three more filter-driven
				/// groups. For example, if closure.var45_filter_elements_qname is empty, every
				/// filter group is skipped and exactly four elements are yielded, from states 1, 2,
				/// 23 and 24. Each element is built from closure fields plus, in a filter group,
				/// the current filter node.
				/// </summary>
				public bool MoveNext()
				{
					// Some states only open or close a filter enumerator and then break without
					// yielding. The loop lets one MoveNext call pass through those states until it
					// reaches a yield or state 0.
					while (state != 0) switch (state)
					{
						// The first fixed element, yielded on the very first MoveNext call.
						case 1:
							// The next state is set before the element is built, so the next call
							// resumes at state 2.
							state = 2;
							// The arguments move down by one position in seq2_seq_'s constructor.
							// For example, closure.var2_create_qname becomes its var1_create_qname
							// and closure.var46_create_qname becomes its var45_create_qname. Keep
							// the argument order matched to that constructor's parameter list,
							// since most arguments share a type and a swap would still compile.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq2_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_filter_elements_qname, closure.var46_create_qname)
							);
							// pos counts the elements yielded so far, so it is 1 after the first
							// successful call.
							pos++;return true;
						// The second fixed element. It reuses the same element name with a
						// different content sequence and a shorter argument list.
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq95_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var45_filter_elements_qname, closure.var46_create_qname)
							);
							pos++;return true;
						// Filter group one. State 5 is set first and is kept only when the element
						// sequence exists. Otherwise the else branch jumps to state 8, so states 5
						// and 6 never run and var47_filter is never created.
						case 3:
							state = 5;
							// The existence test is repeated at the start of every filter group
							// rather than stored once. Each group therefore sees the sequence as
							// it is at that moment.
							if (Altova.Functions.Core.Exists(closure.var45_filter_elements_qname))
							var47_filter = new seq146_filter(closure.var45_filter_elements_qname).GetEnumerator();
							else state = 8; break;
						// This state is re-entered on every MoveNext call while filter group one
						// has nodes left, yielding one element per node.
						case 5:
							// When the filter runs out, control moves to the cleanup state instead
							// of ending. Groups after this one still run.
							if (var47_filter.MoveNext() == false) 
							{state = 6; break;}
							// Each filter node is cast to IMFNode and passed as the last argument.
							// If an item does not implement that interface, the cast throws
							// InvalidCastException.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq148_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (Altova.Mapforce.IMFNode)var47_filter.Current)
							);
							pos++;return true;
						// Cleanup for group one, then on to the next group's existence test.
						case 6:
							state = 8;
							// The field is disposed and set to null here, so the enumerator's
							// Dispose method does not get an enumerator that is already finished.
							Altova.Mapforce.MFEnumerator.Dispose(var47_filter);
							var47_filter = null; break;
						// Filter group two, with the same open, iterate and close pattern. It
						// falls through to state 13 when the element sequence does not exist.
						case 8:
							state = 10;
							if (Altova.Functions.Core.Exists(closure.var45_filter_elements_qname))
							var48_filter = new seq168_filter(closure.var45_filter_elements_qname).GetEnumerator();
							else state = 13; break;
						// Yields one element per node of the seq168_filter enumerator.
						case 10:
							if (var48_filter.MoveNext() == false) 
							{state = 11; break;}
							// Unlike the other filter groups, this content sequence takes
							// closure.var46_create_qname after the filter node.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq169_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode)var48_filter.Current, closure.var46_create_qname)
							);
							pos++;return true;
						// Releases group two's enumerator before group three starts.
						case 11:
							state = 13;
							Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
							var48_filter = null; break;
						// Filter group three. It skips to state 18 when the element sequence does
						// not exist.
						case 13:
							state = 15;
							if (Altova.Functions.Core.Exists(closure.var45_filter_elements_qname))
							var49_filter = new seq180_filter(closure.var45_filter_elements_qname).GetEnumerator();
							else state = 18; break;
						// Yields one element per node of the seq180_filter enumerator.
						case 15:
							if (var49_filter.MoveNext() == false) 
							{state = 16; break;}
							// This content sequence gets only nine shared fields before the filter
							// node.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq181_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode)var49_filter.Current)
							);
							pos++;return true;
						// Releases group three's enumerator.
						case 16:
							state = 18;
							Altova.Mapforce.MFEnumerator.Dispose(var49_filter);
							var49_filter = null; break;
						// Filter group four. It skips to state 23 when the element sequence does
						// not exist.
						case 18:
							state = 20;
							if (Altova.Functions.Core.Exists(closure.var45_filter_elements_qname))
							var50_filter = new seq192_filter(closure.var45_filter_elements_qname).GetEnumerator();
							else state = 23; break;
						// Yields one element per node of the seq192_filter enumerator.
						case 20:
							if (var50_filter.MoveNext() == false) 
							{state = 21; break;}
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq193_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (Altova.Mapforce.IMFNode)var50_filter.Current)
							);
							pos++;return true;
						// Releases group four's enumerator. Control then reaches the fixed
						// elements, which are yielded whether or not the filter groups produced
						// anything.
						case 21:
							state = 23;
							Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
							var50_filter = null; break;
						// The third fixed element. The filter element sequence itself is passed in
						// as its last argument, instead of a single filter node.
						case 23:
							state = 24;
							// Yielded even when closure.var45_filter_elements_qname does not
							// exist, so any empty case must be handled inside seq208_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq208_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var45_filter_elements_qname)
							);
							pos++;return true;
						// The fourth fixed element. It is followed by the last three filter
						// groups.
						case 24:
							state = 25;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq220_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var45_filter_elements_qname, closure.var46_create_qname)
							);
							pos++;return true;
						// Filter group five. It skips to state 30 when the element sequence does
						// not exist.
						case 25:
							state = 27;
							if (Altova.Functions.Core.Exists(closure.var45_filter_elements_qname))
							var51_filter = new seq341_filter(closure.var45_filter_elements_qname).GetEnumerator();
							else state = 30; break;
						// Yields one element per node of the seq341_filter enumerator.
						case 27:
							if (var51_filter.MoveNext() == false) 
							{state = 28; break;}
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq343_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (Altova.Mapforce.IMFNode)var51_filter.Current)
							);
							pos++;return true;
						// Releases group five's enumerator.
						case 28:
							state = 30;
							Altova.Mapforce.MFEnumerator.Dispose(var51_filter);
							var51_filter = null; break;
						// Filter group six. It skips to state 35 when the element sequence does
						// not exist.
						case 30:
							state = 32;
							if (Altova.Functions.Core.Exists(closure.var45_filter_elements_qname))
							var52_filter = new seq363_filter(closure.var45_filter_elements_qname).GetEnumerator();
							else state = 35; break;
						// Yields one element per node of the seq363_filter enumerator.
						case 32:
							if (var52_filter.MoveNext() == false) 
							{state = 33; break;}
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq365_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (Altova.Mapforce.IMFNode)var52_filter.Current)
							);
							pos++;return true;
						// Releases group six's enumerator.
						case 33:
							state = 35;
							Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
							var52_filter = null; break;
						// The last filter group. When the element sequence does not exist, the
						// else branch sets state 0 and the sequence ends at once.
						case 35:
							state = 37;
							// The same existence test as the earlier groups. Here a false result
							// ends the whole sequence.
							if (Altova.Functions.Core.Exists(closure.var45_filter_elements_qname))
							var53_filter = new seq385_filter(closure.var45_filter_elements_qname).GetEnumerator();
							else state = 0; break;
						// Yields one element per node of the seq385_filter enumerator, the last
						// items of the sequence.
						case 37:
							if (var53_filter.MoveNext() == false) 
							{state = 38; break;}
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
								new seq387_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (Altova.Mapforce.IMFNode)var53_filter.Current)
							);
							pos++;return true;
						// Releases the last enumerator and sets state 0, so the loop exits and
						// this call returns false.
						case 38:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var53_filter);
							var53_filter = null; break;
					}
					// Reached only once state is 0. State stays 0, so any later call also returns
					// false without building anything.
					return false;
				}
	
				/// <summary>
				/// A filter field is non-null only while its group is being iterated. Disposing all
				/// seven fields releases whichever one is open when enumeration stops early, and
				/// nulling them keeps a second Dispose call from reaching the same enumerator.
				/// </summary>
				public void Dispose()
				{
					// Field for group one, the only group that reads seq146_filter.
					Altova.Mapforce.MFEnumerator.Dispose(var47_filter); var47_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var49_filter); var49_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter); var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var51_filter); var51_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter); var52_filter = null;
					// Field for group seven, the last group before the sequence ends.
					Altova.Mapforce.MFEnumerator.Dispose(var53_filter); var53_filter = null;
				}
			}
	
		}
		#endregion
	
		#region "seq2_seq_" sequence
		/// <summary>
		/// A content sequence of exactly four items, used by the first fixed element of seq1_join.
		/// It only stores the values it needs until it is enumerated.
		/// </summary>
		class seq2_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returns a new enumerator on every call, so several enumerations of one instance are
			/// independent. Each starts at the first item with a count of zero.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// A four-state enumerator with no nested enumerator to track.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence so that MoveNext can read its stored names and nodes.
				/// </summary>
				public Enumerator(seq2_seq_ closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Rewinds to the first item and zeroes the count. current keeps its old value
				/// until the next MoveNext call.
				/// </summary>
				public void Reset()
				{
					state = 1; pos = 0;
				}
	
				/// <summary>
				/// The number of items yielded so far, for example 1 after the attribute and 4
				/// after the last element.
				/// </summary>
				public int Position { get { return pos; } }
	
				/// <summary>
				/// Valid only after a MoveNext call that returned true.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Yields, in order, an attribute, the stored node, and two child elements that
				/// share one element name, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every state yields, so each call runs exactly one case. The loop only
					// matters once state is 0.
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// The attribute is named by var1_create_qname. Its value is the string
							// literal, boxed into the runtime's value form.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Ginfo"));
							// pos now counts the attribute as the first item.
							pos++;return true;
						case 2:
							state = 3;
							// The stored node is yielded as it is, with nothing built around it.
							current = closure.var2_create_element_qname;
							pos++;return true;
						case 3:
							state = 4;
							// The first child element takes its name from var3_create_qname. Its
							// content is seq3_seq_, built from var4_create_qname and the 39
							// attribute nodes var5 through var43.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
								new seq3_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname)
							);
							pos++;return true;
						// The last item. State goes to 0 before the element is returned, so the
						// next call returns false.
						case 4:
							state = 0;
							// Same element name as the previous child, but the content comes from
							// seq42_join. The argument order differs from seq3_seq_: the filter
							// sequence comes first, var6 comes before var5, and var45_create_qname
							// sits between var7 and var8. It must stay matched to seq42_join's
							// parameters.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
								new seq42_join(closure.var44_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var45_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname)
							);
							pos++;return true;
					}
					// Reached once all four items have been yielded. It is also reached on calls
					// made after that.
					return false;
				}
	
				/// <summary>
				/// Nothing to release, because child sequences are handed to CreateElement rather
				/// than iterated here.
				/// </summary>
				public void Dispose()
				{
				}
	
				#region "seq2_seq_" sequence closure
				/// <summary>
				/// The item returned by the last successful MoveNext call.
				/// </summary>
				private object current;
				/// <summary>
				/// The count of items yielded so far, reported by Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read for every stored name and node.
				/// </summary>
				private seq2_seq_ closure;
				/// <summary>
				/// Starts at 1, so a new enumerator yields the attribute first without needing
				/// Reset.
				/// </summary>
				private int state = 1;
				#endregion
			}
	
			#region "seq2_seq_" sequence closure
			/// <summary>
			/// The attribute name used in state 1. It is fed from the second name argument of the
			/// seq1_join enumerator.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// A ready-built node, yielded as the second item. It is not used to build any other
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// The element name shared by both child elements in states 3 and 4.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The first argument of both child content sequences.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// The first of the attribute nodes passed on to the child sequences. The seq42_join
			/// call passes it after var6.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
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
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			/// <summary>
			/// The only sequence-typed field. It is used only by the state 4 child, where it goes
			/// first to seq42_join. It comes from the filter element sequence of seq1_join.
			/// </summary>
			private System.Collections.IEnumerable var44_filter_elements_qname;
			/// <summary>
			/// Used only in state 4, where it is inserted between var7 and var8 in the seq42_join
			/// arguments.
			/// </summary>
			private Altova.Types.QName var45_create_qname;

			/// <summary>
			/// Only stores the 45 arguments. No node is built until the sequence is enumerated, and
			/// each enumeration builds its items again from these stored values.
			/// </summary>
			public seq2_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, System.Collections.IEnumerable var44_filter_elements_qname, Altova.Types.QName var45_create_qname)
			{
				// Every assignment keeps the parameter under the field of the same name, so the
				// field order matches the constructor signature.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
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
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				// The filter sequence is stored as given, and its existence is not checked here.
				this.var44_filter_elements_qname = var44_filter_elements_qname;
				// The last stored value, read only by the fourth item.
				this.var45_create_qname = var45_create_qname;
			}
			#endregion
		}
		#endregion
	
		#endregion
	}
}
