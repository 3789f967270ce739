/*
 * Builds lazily evaluated item sequences that a mapping walks to assemble output XML: each nested
 * class captures nodes and names in its constructor, and its Enumerator hands them out one at a
 * time from a small state machine in MoveNext. Two sequences yield an attribute node passed in, a
 * new attribute with value "n", and a number read from a fixed chain of child elements under a
 * context node and turned back into text. The third yields an attribute with value "OtherInfo" and
 * then two sibling elements of the same name, whose content comes from the seq684_seq_ and
 * seq758_join sequences.
 */
namespace XmlToDataSet
{
	using Altova;
	using Altova.Functions;
	using Altova.Types;
	using System;
	using System.Xml.Schema;
	using Altova.Mapforce;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Xsl;
	using System.Xml.XPath;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq681_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields exactly three items, one per call, and then false on every later call:
				/// state 1 gives the captured attribute node, state 2 a new attribute, state 3 the
				/// computed text, and state 0 has no case, so it ends the sequence. Each successful
				/// call adds one to pos, so Position reads 3 after the last item.
				/// </summary>
				public bool MoveNext()
				{
					// Each case sets the next state before producing its item.
					switch	(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute gets its name from the captured QName and the fixed
							// boxed string "n" as its value.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Descends from closure.var3_current through PARTA_PLFor6,
							// DebitsToPLFor6, DebitPlAcnt, RatesTaxesPays and ExciseCustomsVAT to
							// OthDutyTaxCess, taking the first match at each level, then reads
							// that node's text. The text is parsed as a decimal and passed through
							// integer and unsigned-long forms before it becomes a double and then
							// a string, so only a whole-number value, as those conversions produce
							// it, reaches the output. The chain runs only when MoveNext reaches
							// state 3.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthDutyTaxCess", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitPlAcnt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;
							return true;
					}
					// Reached in state 0, both after the third item and after Reset.
					return false;
				}

				/// <summary>
				/// Holds no resources; the empty body only meets the IDisposable contract.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// Same three-item sequence as seq681_seq_. The only difference is that the number comes
		/// from the TotExciseCustomsVAT element instead of OthDutyTaxCess.
		/// </summary>
		private class seq682_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each GetEnumerator call creates one of these. Every instance keeps its own state and
			/// pos, and all instances read the same captured values through closure.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Stays null until the first successful MoveNext, and keeps the last item after
				/// the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items handed out so far and is read back through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Points back to the owning sequence, whose constructor captured every value
				/// MoveNext uses.
				/// </summary>
				private seq682_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the first item. Case 3 sets it to 0,
				/// which ends the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq682_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not 1, and MoveNext treats 0 as finished, so a reset enumerator
				/// yields nothing. A new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}

				/// <summary>
				/// Equals the number of items yielded so far: 0 before the first MoveNext, 3 after
				/// the last.
				/// </summary>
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
				/// Works the same way as seq681_seq_'s MoveNext: the captured attribute first, then
				/// an attribute with value "n", then the converted number, then false.
				/// </summary>
				public bool MoveNext()
				{
					switch	(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute name comes from var2_create_qname and its value is the
							// fixed boxed string "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the same first-match path as seq681_seq_, PARTA_PLFor6 down
							// to ExciseCustomsVAT, but ends at TotExciseCustomsVAT. The text is
							// then parsed, passed through integer and unsigned-long forms, and
							// written out as a double string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RatesTaxesPays", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitPlAcnt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DebitsToPLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_PLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}

			/// <summary>
			/// Handed out unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Names the attribute built in state 2.
			/// </summary>
			private QName var2_create_qname;

			/// <summary>
			/// The context node from which the element path in state 3 is resolved.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the three values and evaluates nothing. All lookups happen later, during
			/// enumeration.
			/// </summary>
			public seq682_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new enumerator each time, so the sequence can be walked more than once and
			/// each walk starts at the first item.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

		/// <summary>
		/// Three-item sequence: an attribute with value "OtherInfo", then two elements that both
		/// take their name from var2_create_qname. Most captured fields exist only to be passed on
		/// to the child sequences that fill those elements.
		/// </summary>
		private class seq683_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same state machine as the other enumerators: state begins at 1, runs 1 to 2 to 3 to
			/// 0, and Reset moves it straight to the finished state 0.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq683_seq_ closure;
				private int state = 1;

				public Enumerator(seq683_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Each child sequence is built only when its state is reached, so nothing from
				/// seq684_seq_ or seq758_join is set up until the second or third MoveNext call.
				/// </summary>
				public bool MoveNext()
				{
					switch	(state)
					{
						case 1:
							state = 2;
							// The attribute name comes from var1_create_qname and its value is the
							// fixed boxed string "OtherInfo".
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("OtherInfo"));
							pos++;
							return true;
						case 2:
							state = 3;
							// Wraps a new seq684_seq_ as the element's content, passing
							// var3_create_qname and var4 through var77 in ascending order.
							// Arguments bind to that constructor by position, so adding or
							// removing a field here means editing this argument list to match.
							current = Core.CreateElement(closure.var2_create_qname, (IEnumerable)new seq684_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 0;
							// The second element has the same name as the first, but its content
							// comes from seq758_join. That constructor gets var78 first, then
							// var3, and then var5 before var4, with var79 placed after var7. Any
							// change to the seq758_join constructor must keep this positional
							// order in step.
							current = Core.CreateElement(closure.var2_create_qname, (IEnumerable)new seq758_join(closure.var78_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var4_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var79_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}

			/// <summary>
			/// Names the "OtherInfo" attribute yielded first.
			/// </summary>
			private QName var1_create_qname;

			/// <summary>
			/// Shared name of both elements yielded in states 2 and 3.
			/// </summary>
			private QName var2_create_qname;

			/// <summary>
			/// Passed to both child sequences and never used directly here.
			/// </summary>
			private QName var3_create_qname;

			/// <summary>
			/// Fields var4 through var77 are attribute nodes that this class only stores and
			/// forwards to seq684_seq_ and seq758_join.
			/// </summary>
			private IMFNode var4_create_attribute_qname;

			private IMFNode var5_create_attribute_qname;

			private IMFNode var6_create_attribute_qname;

			private IMFNode var7_create_attribute_qname;

			private IMFNode var8_create_attribute_qname;

			private IMFNode var9_create_attribute_qname;

			private IMFNode var10_create_attribute_qname;

			private IMFNode var11_create_attribute_qname;

			private IMFNode var12_create_attribute_qname;

			private IMFNode var13_create_attribute_qname;

			private IMFNode var14_create_attribute_qname;

			private IMFNode var15_create_attribute_qname;

			private IMFNode var16_create_attribute_qname;

			private IMFNode var17_create_attribute_qname;

			private IMFNode var18_create_attribute_qname;

			private IMFNode var19_create_attribute_qname;

			private IMFNode var20_create_attribute_qname;

			private IMFNode var21_create_attribute_qname;

			private IMFNode var22_create_attribute_qname;

			private IMFNode var23_create_attribute_qname;

			private IMFNode var24_create_attribute_qname;

			private IMFNode var25_create_attribute_qname;

			private IMFNode var26_create_attribute_qname;

			private IMFNode var27_create_attribute_qname;

			private IMFNode var28_create_attribute_qname;

			private IMFNode var29_create_attribute_qname;

			private IMFNode var30_create_attribute_qname;

			private IMFNode var31_create_attribute_qname;

			private IMFNode var32_create_attribute_qname;

			private IMFNode var33_create_attribute_qname;

			private IMFNode var34_create_attribute_qname;

			private IMFNode var35_create_attribute_qname;

			private IMFNode var36_create_attribute_qname;

			private IMFNode var37_create_attribute_qname;

			private IMFNode var38_create_attribute_qname;

			private IMFNode var39_create_attribute_qname;

			private IMFNode var40_create_attribute_qname;

			private IMFNode var41_create_attribute_qname;

			private IMFNode var42_create_attribute_qname;

			private IMFNode var43_create_attribute_qname;

			private IMFNode var44_create_attribute_qname;

			private IMFNode var45_create_attribute_qname;

			private IMFNode var46_create_attribute_qname;

			private IMFNode var47_create_attribute_qname;

			private IMFNode var48_create_attribute_qname;

			private IMFNode var49_create_attribute_qname;

			private IMFNode var50_create_attribute_qname;

			private IMFNode var51_create_attribute_qname;

			private IMFNode var52_create_attribute_qname;

			private IMFNode var53_create_attribute_qname;

			private IMFNode var54_create_attribute_qname;

			private IMFNode var55_create_attribute_qname;

			private IMFNode var56_create_attribute_qname;

			private IMFNode var57_create_attribute_qname;

			private IMFNode var58_create_attribute_qname;

			private IMFNode var59_create_attribute_qname;

			private IMFNode var60_create_attribute_qname;

			private IMFNode var61_create_attribute_qname;

			private IMFNode var62_create_attribute_qname;

			private IMFNode var63_create_attribute_qname;

			private IMFNode var64_create_attribute_qname;

			private IMFNode var65_create_attribute_qname;

			private IMFNode var66_create_attribute_qname;

			private IMFNode var67_create_attribute_qname;

			private IMFNode var68_create_attribute_qname;

			private IMFNode var69_create_attribute_qname;

			private IMFNode var70_create_attribute_qname;

			private IMFNode var71_create_attribute_qname;

			private IMFNode var72_create_attribute_qname;

			private IMFNode var73_create_attribute_qname;

			private IMFNode var74_create_attribute_qname;

			private IMFNode var75_create_attribute_qname;

			private IMFNode var76_create_attribute_qname;

			private IMFNode var77_create_attribute_qname;

			/// <summary>
			/// Used only by the seq758_join call in state 3, where it is the first argument.
			/// </summary>
			private IEnumerable var78_filter_elements_qname;

			/// <summary>
			/// Also used only by seq758_join and never passed to seq684_seq_.
			/// </summary>
			private QName var79_create_qname;

			/// <summary>
			/// Stores all 79 values and evaluates nothing. Every argument is kept as given until
			/// MoveNext forwards it.
			/// </summary>
			public seq683_seq_(QName var1_create_qname, QName var2_create_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var76_create_attribute_qname, IMFNode var77_create_attribute_qname, IEnumerable var78_filter_elements_qname, QName var79_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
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
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var74_create_attribute_qname = var74_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var76_create_attribute_qname = var76_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var78_filter_elements_qname = var78_filter_elements_qname;
				this.var79_create_qname = var79_create_qname;
			}

			/// <summary>
			/// Each call gives a new enumerator over the same captured fields. Each pass builds its
			/// own new attribute and element objects, because they are created inside MoveNext.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}
	}
}
