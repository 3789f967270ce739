/*
 * Builds small three-item sequences that feed element and attribute values into a larger XML
 * mapping. Each complete seqNNN_seq_ class stores an attribute node, a qualified name and a
 * context node in its constructor, and does no work there. Its private enumerator then yields, in
 * fixed order, the stored node, a new attribute built from the stored name with the value "n", and
 * a number read from a fixed element path under the context node, returned as the string form of a
 * whole number. The six complete sequence classes differ only in the last one or two element names
 * of that path. The join enumerator's Dispose releases every inner filter enumerator it holds.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 :
		 Altova.TraceProvider
	{
		private partial class seq390_join :
		System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases all 84 filter-element enumerators held by the join enumerator, in
				/// ascending field order: var2, then var6 through var170 in steps of two. Each
				/// field is passed to the runtime's static dispose helper and then set to null, so
				/// this enumerator stops holding a reference to the inner sequence. Any enumerator
				/// field added to the join needs its own pair of lines here, or it is never
				/// released.
				/// </summary>
				public void Dispose()
				{
					// The static helper, not this method, decides what disposing a given inner
					// enumerator involves. Nulling the field right after the call means a second
					// Dispose passes null for every field.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
					var18_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname);
					var22_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname);
					var24_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname);
					var26_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname);
					var28_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
					var30_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname);
					var32_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname);
					var34_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname);
					var36_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname);
					var38_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname);
					var40_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname);
					var42_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname);
					var44_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter_elements_qname);
					var46_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter_elements_qname);
					var48_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
					var50_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
					var52_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter_elements_qname);
					var54_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter_elements_qname);
					var56_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
					var58_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
					var60_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
					var62_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
					var64_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
					var66_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
					var68_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
					var70_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
					var72_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
					var74_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
					var76_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
					var78_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname);
					var80_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname);
					var82_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
					var84_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname);
					var86_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname);
					var88_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
					var90_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname);
					var92_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname);
					var94_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname);
					var96_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname);
					var98_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname);
					var100_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname);
					var102_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname);
					var104_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname);
					var106_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname);
					var108_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname);
					var110_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
					var112_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname);
					var114_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname);
					var116_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname);
					var118_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname);
					var120_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname);
					var122_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname);
					var124_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname);
					var126_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname);
					var128_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var130_filter_elements_qname);
					var130_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var132_filter_elements_qname);
					var132_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var134_filter_elements_qname);
					var134_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var136_filter_elements_qname);
					var136_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var138_filter_elements_qname);
					var138_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var140_filter_elements_qname);
					var140_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var142_filter_elements_qname);
					var142_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var144_filter_elements_qname);
					var144_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var146_filter_elements_qname);
					var146_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var148_filter_elements_qname);
					var148_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var150_filter_elements_qname);
					var150_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var152_filter_elements_qname);
					var152_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var154_filter_elements_qname);
					var154_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var156_filter_elements_qname);
					var156_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var158_filter_elements_qname);
					var158_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var160_filter_elements_qname);
					var160_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var162_filter_elements_qname);
					var162_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var164_filter_elements_qname);
					var164_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var166_filter_elements_qname);
					var166_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var168_filter_elements_qname);
					var168_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var170_filter_elements_qname);
					var170_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Produces three items for the Authorised value, read along PARTA_BSFor6, FundSrc,
		/// ShareHolderFund, ShareCapital, Authorised beneath the context node. The class only
		/// stores its inputs. The path lookup and number conversion run when an enumerator reaches
		/// its third step, once for each enumerator created.
		/// </summary>
		private class seq391_seq_ :
		System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute that the second step creates. No code here changes it.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the element path of the third step begins.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three arguments without checking or evaluating them. Problems in these
			/// values only show up during enumeration.
			/// </summary>
			public seq391_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every call returns a fresh enumerator over this same object. Two enumerations
			/// therefore run independently, and each one repeats the path lookup.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq391_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item produced by the most recent successful MoveNext. It keeps holding the third
				/// item after the sequence has ended.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far: 1, then 2, then 3 after the final step.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read for its three stored values. The enumerator never
				/// writes to it.
				/// </summary>
				private MappingMapToExcel_file_6.seq391_seq_ closure;
				/// <summary>
				/// Step counter. 1 is the start, 2 and 3 are the later steps, and 0 means finished.
				/// MoveNext enters its loop only while this value is non-zero.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq391_seq_ closure)
				{
					this.closure = closure;
}

				/// <summary>
				/// Sets state to 0, the value MoveNext treats as finished, and clears the item
				/// count.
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
				/// Advances exactly one step per call. A fresh enumerator returns true three times
				/// and then false. For example, the second call moves state from 2 to 3, stores the
				/// new attribute, raises pos to 2 and returns true.
				/// </summary>
				public bool MoveNext()
				{
					// The while only guards entry. Every case returns, so one call runs at most
					// one case. With state at 0 the loop is skipped and the method falls through
					// to false.
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Passes the stored attribute node through as the first item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Creates a new attribute named by the stored qualified name, with
								// the boxed string "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State becomes 0 before the value is computed. If the lookup or a
								// conversion throws, the enumerator is already in its finished
								// state.
								state = 0;
                                    // Takes the first child with each qualified name in turn,
                                    // starting from the context node, then reads the last
                                    // element's text. It parses that text as a decimal and passes
                                    // it through integer, unsigned-long, decimal and double forms
                                    // before turning it into a string. For example, text "2500"
                                    // becomes decimal 2500, then integer and unsigned long 2500,
                                    // then double 2500, which is written out as the string form of
                                    // that double.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Authorised", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareCapital", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderFund", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundSrc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								// pos reaches 3 here, one for each item yielded.
								pos++;
								return true;
						}
					// Reached only once state is 0, either after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Left empty because this enumerator opens no inner enumerators, unlike the join
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-step sequence as the Authorised one, but the third item reads
		/// IssuedSubsPaidUp under ShareCapital. Only that final element name differs.
		/// </summary>
		private class seq392_seq_ :
		System.Collections.IEnumerable
		{
			/// <summary>
			/// First item of the sequence, yielded without change.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name of the attribute built in step two.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the IssuedSubsPaidUp path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq392_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so every enumeration re-reads the element path.
				return new MappingMapToExcel_file_6.seq392_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq392_seq_ closure;
				/// <summary>
				/// Begins at 1. Reset moves it to 0, after which MoveNext returns false.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq392_seq_ closure)
				{
					this.closure = closure;
}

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
				/// Yields the stored node, then the "n" attribute, then the converted
				/// IssuedSubsPaidUp value, and returns false on every call after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Finishing before evaluation means an exception from the path or
								// parse chain still leaves this enumerator finished.
								state = 0;
                                    // The path is PARTA_BSFor6, FundSrc, ShareHolderFund,
                                    // ShareCapital, IssuedSubsPaidUp, taking the first match at
                                    // each level. Because the number passes through integer and
                                    // unsigned-long forms, the resulting string holds a whole
                                    // number only.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IssuedSubsPaidUp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareCapital", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderFund", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundSrc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator only reads fields of its closure.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item comes from ShareAppMoney under ShareCapital. Its
		/// state machine and conversions match those of the other sequence classes here.
		/// </summary>
		private class seq393_seq_ :
		System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the ShareAppMoney lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq393_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Every call builds its own enumerator, so restarting means calling this again.
				return new MappingMapToExcel_file_6.seq393_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq393_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq393_seq_ closure)
				{
					this.closure = closure;
}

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
				/// Each call runs one case: state 1 gives the stored node, state 2 the new
				/// attribute, and state 3 the ShareAppMoney value. After that it returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute value is the literal "n". Only the name comes from
								// the stored qualified name.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
                                    // The lookup reads the first ShareAppMoney element along the
                                    // ShareCapital branch. Its text goes through the same decimal,
                                    // integer, unsigned long, decimal, double and string chain as
                                    // the other sequence classes.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareAppMoney", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareCapital", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderFund", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundSrc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence for TotShareCapital, the fourth element read from the ShareCapital
		/// branch in this group.
		/// </summary>
		private class seq394_seq_ :
		System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the TotShareCapital path is resolved.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq394_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq394_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq394_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq394_seq_ closure)
				{
					this.closure = closure;
}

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
				/// Produces three items and then false. pos ends at 3, and Current keeps the
				/// converted TotShareCapital string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
                                    // Resolves PARTA_BSFor6, FundSrc, ShareHolderFund,
                                    // ShareCapital, TotShareCapital through first matches. For
                                    // instance, text "120" ends up as the string form of double
                                    // 120.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotShareCapital", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareCapital", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderFund", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundSrc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// First sequence in this group whose path branches to ResrNSurp instead of ShareCapital.
		/// It ends at RevResr; the rest of the path and all three steps are unchanged.
		/// </summary>
		private class seq395_seq_ :
		System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the ResrNSurp, RevResr lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq395_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq395_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq395_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq395_seq_ closure)
				{
					this.closure = closure;
}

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
				/// Same three-step order as the other sequences. Only the element names in the
				/// third step differ.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
                                    // The ResrNSurp branch sits under ShareHolderFund, next to
                                    // ShareCapital. The first RevResr child is read and its text
                                    // goes through the whole-number conversion chain.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RevResr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ResrNSurp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderFund", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundSrc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Second sequence in this group on the ResrNSurp branch, reading CapResr. The state
		/// machine and the first two items match the RevResr sequence.
		/// </summary>
		private class seq396_seq_ :
		System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the CapResr path is resolved.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq396_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq396_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq396_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq396_seq_ closure)
				{
					this.closure = closure;
}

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
				/// Yields the stored node, the "n" attribute and the CapResr string, then stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
                                    // Reads the first CapResr under ResrNSurp. As in the other
                                    // sequences, a value such as "75" ends up as the string form
                                    // of double 75.
                                    current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapResr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ResrNSurp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderFund", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundSrc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BSFor6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq397_seq_ :
		System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored node that the sequence hands out as its first item, as in the classes above.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name for the attribute that the sequence creates.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which this sequence's element lookup starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
