/*
 * Builds, on demand, the ordered item sequences used as XML content. Each sequence class stores
 * its inputs when it is constructed. Each one hands out fresh enumerators that walk a small
 * integer state machine, yielding exactly one item per MoveNext. One sequence yields two given
 * attribute nodes and then a number read from a ScheduleBFLA then IncomeOfCurrYrAftCYLABFLA path
 * under a context node and turned back into text. Another yields a "CFL" attribute, a given
 * element, and two same-named elements whose children come from further sequence classes fed with
 * the stored nodes.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1260_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region IDisposable Members

				/// <summary>
				/// There is nothing to release, so the empty body lets callers, foreach included,
				/// dispose the enumerator with no effect.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields three items in a fixed order: the two stored nodes, then a computed text value.
		/// Nothing is computed until enumeration, and every new enumeration recomputes the third
		/// item.
		/// </summary>
		private class seq1261_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded, handed out unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item yielded, handed out unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node searched for a ScheduleBFLA child, but only when the third item is
			/// produced. It is not read before then.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three references; no lookup or conversion runs here. Any problem
			/// with the context node therefore appears during the third MoveNext, not at
			/// construction.
			/// </summary>
			public seq1261_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Every call returns a new enumerator starting at state 1. Several enumerations can
			/// run side by side over the same stored values without affecting one another.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State 1 and state 2 hand out the stored nodes, state 3 computes the text value, and
			/// state 0 means finished. The fields of the sequence are set only in its constructor,
			/// so all enumerators read the same values.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region IMFEnumerator Members

				/// <summary>
				/// 1 is the start state and 0 is the finished state that stops the loop in
				/// MoveNext.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds null until the first successful MoveNext. After the end it keeps the last
				/// item, because the path that returns false never clears it.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far: 1 after the first item, 3 after the last.
				/// </summary>
				private int pos;

				/// <summary>
				/// The sequence whose fields supply the items. It is held by reference and shared
				/// with every other enumerator it created.
				/// </summary>
				private seq1261_seq_ closure;

				/// <summary>
				/// Keeps the sequence itself rather than copies of its values, so each item is read
				/// from the sequence at the moment its MoveNext runs.
				/// </summary>
				public Enumerator(seq1261_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state 0 instead of the start state 1, so MoveNext returns
				/// false after a Reset. Position goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// A count of yielded items, not a zero-based index.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Returns whatever the last successful MoveNext stored, without checking state.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each case sets the next state before returning true, so one call yields one
				/// item. Once state is 0 the loop is skipped and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. The
					// condition only decides between yielding and ending.
					while (state != 0)
					{
						switch (state)
						{
							// First call hands out the first stored node.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos rises only on calls that yield an item.
								pos++;
								return true;
							// Second call hands out the second stored node.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Third and last call. State is set to 0 before the evaluation below,
							// so if the lookup or a conversion throws, later calls still return
							// false.
							case 3:
								state = 0;
								// Read from the inside out. Take the first ScheduleBFLA child of
								// the context node, then the first IncomeOfCurrYrAftCYLABFLA child
								// of that, and take its text. Both names are built in the same
								// namespace. The text is parsed to decimal, converted through
								// integer and unsigned long, back to decimal, then to double, and
								// finally rendered as text. For example, "1500" becomes decimal
								// 1500, integer 1500, unsigned long 1500, decimal 1500, double
								// 1500.0, and then the library's text form of that double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeOfCurrYrAftCYLABFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, after all three items or after Reset.
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// There is nothing to release; the empty body satisfies IDisposable.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields four items in order: a "CFL" attribute, a given element, and two sibling elements
		/// that share the name in var3_create_qname. Each new enumeration builds the created items
		/// again.
		/// </summary>
		private class seq1262_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute yielded first, whose content is the fixed text "CFL".
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element yielded second, handed out unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name used for both the third and the fourth created element.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed to both child sequences as their first name argument.
			/// </summary>
			Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Reaches only the third element's content. The join that builds the fourth element's
			/// content does not receive it.
			/// </summary>
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// Goes to both child sequences. In the join it comes just before
			/// var99_create_attribute_qname.
			/// </summary>
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// var7 through var97 are forwarded in the same order to both child sequences.
			/// </summary>
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var26_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var28_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var30_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var32_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var34_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var36_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var38_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var40_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var42_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;
			Altova.Mapforce.IMFNode var44_create_attribute_qname;
			Altova.Mapforce.IMFNode var45_create_attribute_qname;
			Altova.Mapforce.IMFNode var46_create_attribute_qname;
			Altova.Mapforce.IMFNode var47_create_attribute_qname;
			Altova.Mapforce.IMFNode var48_create_attribute_qname;
			Altova.Mapforce.IMFNode var49_create_attribute_qname;
			Altova.Mapforce.IMFNode var50_create_attribute_qname;
			Altova.Mapforce.IMFNode var51_create_attribute_qname;
			Altova.Mapforce.IMFNode var52_create_attribute_qname;
			Altova.Mapforce.IMFNode var53_create_attribute_qname;
			Altova.Mapforce.IMFNode var54_create_attribute_qname;
			Altova.Mapforce.IMFNode var55_create_attribute_qname;
			Altova.Mapforce.IMFNode var56_create_attribute_qname;
			Altova.Mapforce.IMFNode var57_create_attribute_qname;
			Altova.Mapforce.IMFNode var58_create_attribute_qname;
			Altova.Mapforce.IMFNode var59_create_attribute_qname;
			Altova.Mapforce.IMFNode var60_create_attribute_qname;
			Altova.Mapforce.IMFNode var61_create_attribute_qname;
			Altova.Mapforce.IMFNode var62_create_attribute_qname;
			Altova.Mapforce.IMFNode var63_create_attribute_qname;
			Altova.Mapforce.IMFNode var64_create_attribute_qname;
			Altova.Mapforce.IMFNode var65_create_attribute_qname;
			Altova.Mapforce.IMFNode var66_create_attribute_qname;
			Altova.Mapforce.IMFNode var67_create_attribute_qname;
			Altova.Mapforce.IMFNode var68_create_attribute_qname;
			Altova.Mapforce.IMFNode var69_create_attribute_qname;
			Altova.Mapforce.IMFNode var70_create_attribute_qname;
			Altova.Mapforce.IMFNode var71_create_attribute_qname;
			Altova.Mapforce.IMFNode var72_create_attribute_qname;
			Altova.Mapforce.IMFNode var73_create_attribute_qname;
			Altova.Mapforce.IMFNode var74_create_attribute_qname;
			Altova.Mapforce.IMFNode var75_create_attribute_qname;
			Altova.Mapforce.IMFNode var76_create_attribute_qname;
			Altova.Mapforce.IMFNode var77_create_attribute_qname;
			Altova.Mapforce.IMFNode var78_create_attribute_qname;
			Altova.Mapforce.IMFNode var79_create_attribute_qname;
			Altova.Mapforce.IMFNode var80_create_attribute_qname;
			Altova.Mapforce.IMFNode var81_create_attribute_qname;
			Altova.Mapforce.IMFNode var82_create_attribute_qname;
			Altova.Mapforce.IMFNode var83_create_attribute_qname;
			Altova.Mapforce.IMFNode var84_create_attribute_qname;
			Altova.Mapforce.IMFNode var85_create_attribute_qname;
			Altova.Mapforce.IMFNode var86_create_attribute_qname;
			Altova.Mapforce.IMFNode var87_create_attribute_qname;
			Altova.Mapforce.IMFNode var88_create_attribute_qname;
			Altova.Mapforce.IMFNode var89_create_attribute_qname;
			Altova.Mapforce.IMFNode var90_create_attribute_qname;
			Altova.Mapforce.IMFNode var91_create_attribute_qname;
			Altova.Mapforce.IMFNode var92_create_attribute_qname;
			Altova.Mapforce.IMFNode var93_create_attribute_qname;
			Altova.Mapforce.IMFNode var94_create_attribute_qname;
			Altova.Mapforce.IMFNode var95_create_attribute_qname;
			Altova.Mapforce.IMFNode var96_create_attribute_qname;
			Altova.Mapforce.IMFNode var97_create_attribute_qname;
			/// <summary>
			/// Used only for the fourth element, as the first argument of the join.
			/// </summary>
			System.Collections.IEnumerable var98_filter_elements_qname;
			/// <summary>
			/// Used only for the fourth element. It fills the place after var6 in the join's
			/// arguments, while the third element's sequence instead has var5 before var6.
			/// </summary>
			Altova.Mapforce.IMFNode var99_create_attribute_qname;
			/// <summary>
			/// Only stores the 99 arguments by reference. Creating the attribute and the elements
			/// waits until enumeration reaches them.
			/// </summary>
			public seq1262_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var92_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var94_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var96_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, System.Collections.IEnumerable var98_filter_elements_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname)
			{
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
				this.var78_create_attribute_qname = var78_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var80_create_attribute_qname = var80_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var82_create_attribute_qname = var82_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var84_create_attribute_qname = var84_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
				this.var86_create_attribute_qname = var86_create_attribute_qname;
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var88_create_attribute_qname = var88_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var90_create_attribute_qname = var90_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var92_create_attribute_qname = var92_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var94_create_attribute_qname = var94_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var96_create_attribute_qname = var96_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
				this.var98_filter_elements_qname = var98_filter_elements_qname;
				this.var99_create_attribute_qname = var99_create_attribute_qname;
			}
			/// <summary>
			/// Every call returns a new enumerator at state 1, so each enumeration creates its own
			/// attribute and elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// States 1 to 4 each yield one item, and 0 ends the sequence. pos counts the items
			/// handed out.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region IMFEnumerator Members

				/// <summary>
				/// 1 is the start state and 0 is finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds null before the first MoveNext and the last item after the end.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded: 4 once the sequence is exhausted.
				/// </summary>
				private int pos;

				/// <summary>
				/// The sequence whose fields feed every item. It is shared by reference with any
				/// other enumerator it made.
				/// </summary>
				private seq1262_seq_ closure;

				/// <summary>
				/// Holds the sequence rather than its values, so each item is built from the
				/// sequence's fields when its own MoveNext runs.
				/// </summary>
				public Enumerator(seq1262_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not back to 1, so MoveNext returns false after a Reset.
				/// Position returns to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields four items over four calls, then returns false on every further call.
				/// Each case moves the state forward before returning.
				/// </summary>
				public bool MoveNext()
				{
					// Each case returns, so at most one pass happens per call.
					while (state != 0)
					{
						switch (state)
						{
							// The attribute is built here, at the first MoveNext, from var1's name
							// with the boxed text "CFL" as its content.
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, (System.Collections.IEnumerable)Altova.Functions.Core.Box("CFL"));
								pos++;
								return true;
							// The stored element is handed out as is.
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							// Third item: an element named by var3 whose children come from a new
							// seq1263_seq_. That sequence is given var4 and var5 through var97 in
							// field order, and it is constructed here, once per enumeration.
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1263_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname));
								pos++;
								return true;
							// Fourth and last item. State becomes 0 first, so a failure while
							// building the element still ends the sequence.
							case 4:
								state = 0;
								// Same element name as the third item, but the content comes from
								// seq1356_join. It receives var98 first, then var4, var6, var99,
								// and var7 through var97; var5 is not passed. Both called classes
								// take their inputs by position, so the argument order must match
								// their constructors when either call is edited.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1356_join(closure.var98_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var99_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached after all four items have been yielded, or after Reset.
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// There is nothing to release; the empty body satisfies IDisposable.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}
	}
}
