/*
 * Lazy sequences nested in MappingMapToExcel_file_6 walk an XML tree through the Altova MapForce
 * runtime and produce the values that are written out. The seq574_filter, seq576_filter and
 * seq578_filter classes take the first node of a sequence, enumerate its ITR6 child elements, and
 * yield only those that have a given element under PARTA_PLFor6, CreditsToPL, ExciseCustomsVAT.
 * The seq573_seq_, seq575_seq_ and seq577_seq_ classes each yield three items from one context
 * node: a supplied attribute node, a new attribute with the value "n", and a whole-number string
 * read from a fixed element path. Every enumerator is a state machine stepped by MoveNext, with
 * state 0 meaning finished, and the filter enumerators own a child enumerator that they release
 * when it runs out or in Dispose.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq572_join: IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases each sub-enumerator field through MFEnumerator.Dispose and then sets it
				/// to null, so that the enumerator no longer references anything it has released;
				/// any field added to this enumerator that holds an enumerator needs the same pair
				/// of statements here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname); var16_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname); var20_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname); var22_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname); var24_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname); var26_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname); var28_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname); var30_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname); var32_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname); var34_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname); var36_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname); var38_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname); var40_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname); var42_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname); var44_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter); var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter); var52_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter); var58_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname); var60_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname); var62_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname); var64_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname); var66_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname); var68_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname); var70_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname); var72_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname); var74_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname); var76_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname); var78_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname); var80_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname); var82_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname); var84_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname); var86_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname); var88_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname); var90_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname); var92_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname); var94_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname); var96_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname); var98_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname); var100_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname); var102_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname); var104_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname); var106_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname); var108_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname); var110_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname); var112_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname); var114_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname); var116_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname); var118_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname); var120_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname); var122_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname); var124_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname); var126_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname); var128_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var130_filter_elements_qname); var130_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var132_filter_elements_qname); var132_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var134_filter_elements_qname); var134_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var136_filter_elements_qname); var136_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var138_filter_elements_qname); var138_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var140_filter_elements_qname); var140_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var142_filter_elements_qname); var142_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var144_filter_elements_qname); var144_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var146_filter_elements_qname); var146_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var148_filter_elements_qname); var148_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var150_filter_elements_qname); var150_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var152_filter_elements_qname); var152_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var154_filter_elements_qname); var154_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var156_filter_elements_qname); var156_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var158_filter_elements_qname); var158_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var160_filter_elements_qname); var160_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var162_filter_elements_qname); var162_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var164_filter_elements_qname); var164_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var166_filter_elements_qname); var166_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var168_filter_elements_qname); var168_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var170_filter_elements_qname); var170_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var172_filter_elements_qname); var172_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var174_filter_elements_qname); var174_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var176_filter_elements_qname); var176_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var178_filter_elements_qname); var178_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var180_filter); var180_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var182_filter); var182_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var184_filter); var184_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var186_filter); var186_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var188_filter); var188_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var190_filter_elements_qname); var190_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for one context node: the given attribute, a new attribute named by
		/// var2_create_qname with the value "n", and the BusinessReceipts amount below var3_current
		/// as a whole-number string.
		/// </summary>
		private class seq573_seq_: IEnumerable
		{
			/// <summary>
			/// An existing attribute node that the caller builds; it is returned unchanged as the
			/// first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used to build the second item, a new attribute whose value is the string "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose PARTA_PLFor6 descendant path supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three references; no path is read until MoveNext reaches state 3, so
			/// a missing or malformed element surfaces during enumeration, not here.
			/// </summary>
			public seq573_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so separate walks over
			/// the same sequence do not share position or state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq573_seq_.Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item produced; before the first MoveNext it keeps its default of null.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items returned so far: 1 after the first attribute, 3 after the
				/// numeric string.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_6.seq573_seq_ closure;
				/// <summary>
				/// State 1 yields the given attribute, 2 the new attribute, 3 the number, and 0
				/// means the sequence is finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq573_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not 1, so a later MoveNext returns false at once instead of
				/// starting over; a fresh walk needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Each case sets the next state before it returns true, so every call advances
				/// exactly one item; once state is 0 the loop is skipped and the method returns
				/// false on every further call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// A new attribute object is built every time state 2 is reached,
								// so two enumerators over the same sequence yield two distinct
								// attribute nodes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Follows PARTA_PLFor6, CreditsToPL, BusinessReceipts by taking
								// the first match at each level, then converts the text: "2500"
								// parses to decimal 2500, becomes integer 2500, ulong 2500,
								// decimal 2500, double 2500, and is then formatted as a string.
								// Text with a fraction such as "2500.75" loses the fraction at the
								// DecimalToInteger step, and the unsigned step means the value
								// must fit a ulong.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessReceipts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_PLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Empty because this enumerator opens no child enumerator; the nodes it reads
				/// belong to the closure and the caller.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the ITR6 elements, below the first node of the input, that contain
		/// PARTA_PLFor6/CreditsToPL/ExciseCustomsVAT/UnionExciseDuty. That is the same path
		/// seq575_seq_ reads its number from.
		/// </summary>
		private class seq574_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, as the parent whose ITR6 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the input without enumerating it; First is applied only when MoveNext first
			/// runs.
			/// </summary>
			public seq574_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new enumerator per call, so each caller scans the ITR6 children again from the
			/// start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq574_filter.Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq574_filter closure;
				/// <summary>
				/// Child enumerator over the ITR6 elements; it is created in state 1, released in
				/// state 3 or in Dispose, and is null at other times.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 opens the child enumerator, 2 tests the next candidate, 3 releases it
				/// and finishes, and 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq574_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Like the other enumerators, Reset ends the sequence rather than restarting it,
				/// and it does not release var2_filter_elements_qname; Dispose still does that.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// The while loop lets a case fall back into the switch with a plain break: state 1
				/// moves straight into state 2, and a rejected candidate in state 2 loops to fetch
				/// the next one without returning, so one call can skip many ITR6 elements before
				/// it yields or ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR6 children are filtered under a different namespace from
								// the Corpmaster elements tested below; both names must match for
								// an element to be considered.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								// State stays 2 on purpose, so both the reject path and the next
								// call resume by pulling another ITR6 element.
								state = 2;
								// When the ITR6 elements run out, state 3 releases the child
								// enumerator on the next pass of the loop, in this same call.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// Each level takes only the first matching child, so with two
								// CreditsToPL elements only the first one's ExciseCustomsVAT is
								// checked. A candidate lacking any step of the path fails Exists
								// and is skipped.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_PLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
									break;

								// The yielded item is the ITR6 element itself, not the
								// UnionExciseDuty node that passed the test.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								state = 0;
								// The child enumerator is released as soon as it is exhausted, so
								// a fully walked enumerator holds nothing even if Dispose is never
								// called.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					// Reached only when MoveNext is called again after state 0, or after Reset.
					return false;
				}

				/// <summary>
				/// Covers the case where the caller stops early, before state 3 released the child
				/// enumerator; setting the field to null afterwards leaves nothing to release
				/// twice.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq573_seq_, but the third item is the UnionExciseDuty amount
		/// under PARTA_PLFor6/CreditsToPL/ExciseCustomsVAT.
		/// </summary>
		private class seq575_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the references only; the four-step path is evaluated lazily in state 3.
			/// </summary>
			public seq575_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every enumeration starts from the first item with its own state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq575_seq_.Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq575_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the supplied attribute.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq575_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After Reset, MoveNext reports no items; call GetEnumerator again to repeat the
				/// sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position reads 0 before the first item and 3 once the number has been yielded.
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
				/// Yields exactly three items and then false, and it never skips an item the way
				/// the filter enumerators do.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// The attribute value is always the literal "n", whatever the
								// context node holds.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Takes the first match at each of the four levels, reads
								// UnionExciseDuty as text, and runs it through the same decimal,
								// integer, ulong, decimal, double and string chain. For example
								// "980.40" becomes 980 before it is formatted. The path matches
								// the one seq574_filter requires to exist.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_PLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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

		/// <summary>
		/// Filter over ITR6 elements that keeps those containing a ServiceTax element under
		/// ExciseCustomsVAT, the path seq577_seq_ reads.
		/// </summary>
		private class seq576_filter: IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is used; an input with several nodes ignores
			/// the rest.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Keeps the reference; the input is not read until enumeration begins.
			/// </summary>
			public seq576_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq576_filter.Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq576_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// The state numbering matches seq574_filter's: 1 opens, 2 tests, 3 releases, 0
				/// done.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq576_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence and leaves any open child enumerator for Dispose to release.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Loops internally past ITR6 elements that lack ServiceTax, so a call returns true
				/// only on a match or false once every candidate has been examined.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opens the child enumerator over ITR6 elements of the first input
								// node; this runs once per enumerator, on the first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								state = 2;
								// Running out of candidates hands off to state 3 instead of
								// returning directly, so the release happens in one place.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// Only the first PARTA_PLFor6, CreditsToPL and ExciseCustomsVAT at
								// each level is examined for a ServiceTax child.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_PLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
									break;

								// Yields the matching ITR6 element; pos counts matches only, not
								// the candidates examined.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								state = 0;
								// Releases the exhausted child enumerator before reporting the
								// end.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Safe point to stop early; it releases whatever child enumerator is still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose last item is the ServiceTax amount under
		/// PARTA_PLFor6/CreditsToPL/ExciseCustomsVAT as a whole-number string.
		/// </summary>
		private class seq577_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// References are stored as given and read later by the enumerator through its closure.
			/// </summary>
			public seq577_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Separate enumerators yield separate new attributes in state 2.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq577_seq_.Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq577_seq_ closure;
				/// <summary>
				/// The state moves 1, 2, 3 and then 0, with one item per step.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq577_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset here does not rewind; the sequence reports as empty afterwards.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Each case returns after one item, so the states advance strictly in order and
				/// none is revisited.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// The second item is always a fresh attribute built from the
								// stored name.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// ServiceTax text such as "1200" yields the string form of 1200
								// after the integer and unsigned conversions. Any fractional part
								// is dropped at DecimalToInteger, and the value must fit a ulong
								// at DecimalToULong.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_PLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no child enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Filter that keeps the ITR6 elements having a VATorSaleTax element under
		/// PARTA_PLFor6/CreditsToPL/ExciseCustomsVAT.
		/// </summary>
		private class seq578_filter: IEnumerable
		{
			/// <summary>
			/// Sequence whose first node is the parent of the ITR6 elements to scan.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the input; no filtering happens until MoveNext.
			/// </summary>
			public seq578_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a fresh scanning enumerator on each call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq578_filter.Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq578_filter closure;
				/// <summary>
				/// Open child enumerator over ITR6 elements; it is non-null only between state 1
				/// and release.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 opens the child enumerator, 2 filters candidates, 3 releases it, and 0
				/// means done.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq578_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Stops the sequence without rewinding it; Dispose is still needed to release the
				/// child enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Candidates lacking VATorSaleTax are skipped inside the loop, so a single call
				/// may examine many ITR6 elements.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opened lazily on the first MoveNext from the first node of the
								// stored input.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								state = 2;
								// Exhaustion moves to state 3, where the child enumerator is
								// released and false is returned.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// The test needs all four levels; a missing CreditsToPL or
								// ExciseCustomsVAT anywhere along the path rejects the candidate.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("VATorSaleTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_PLFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
									break;

								// The ITR6 element that passed the test becomes the current item.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								state = 0;
								// Released right away when exhausted, so a completed walk leaves
								// no open child enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Handles early termination by releasing the child enumerator that state 3 did not
				/// reach.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq579_seq_: IEnumerable
		{
			/// <summary>
			/// Same three fields as seq573_seq_: an attribute node to yield as is, a name for a new
			/// attribute, and the context node for the value path.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
