/*
 * Builds lazily enumerated sequences that each yield three items: an attribute node supplied by
 * the caller, a new attribute named by a caller-supplied QName with the boxed value "n", and a
 * numeric string read from a fixed element path under a caller-supplied context node. Each of
 * seq1296_seq_ through seq1302_seq_ stores its three constructor arguments, and every
 * GetEnumerator call hands that object to a new Enumerator. The Enumerator moves through states 1,
 * 2, 3 and then 0, yielding one item per MoveNext. These classes differ only in the element path
 * used for the third item. The join enumerator's Dispose releases the filtered child-element
 * enumerators it holds.
 */
using System.Collections;

using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq1295_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Releases each filtered element enumerator held by the join and sets its field to
				/// null right after, so the object stops referring to a released enumerator and
				/// that enumerator can be collected.
				/// </summary>
				public void Dispose()
				{
					// A new filter enumerator field added to the join needs its own
					// Dispose-and-null pair in this method, or it will stay open after the join is
					// disposed.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
					MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					MFEnumerator.Dispose(var18_filter_elements_qname);
					var18_filter_elements_qname = null;
					MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					MFEnumerator.Dispose(var22_filter_elements_qname);
					var22_filter_elements_qname = null;
					MFEnumerator.Dispose(var24_filter_elements_qname);
					var24_filter_elements_qname = null;
					MFEnumerator.Dispose(var26_filter_elements_qname);
					var26_filter_elements_qname = null;
					MFEnumerator.Dispose(var28_filter_elements_qname);
					var28_filter_elements_qname = null;
					MFEnumerator.Dispose(var30_filter_elements_qname);
					var30_filter_elements_qname = null;
					MFEnumerator.Dispose(var32_filter_elements_qname);
					var32_filter_elements_qname = null;
					MFEnumerator.Dispose(var34_filter_elements_qname);
					var34_filter_elements_qname = null;
					MFEnumerator.Dispose(var36_filter_elements_qname);
					var36_filter_elements_qname = null;
					MFEnumerator.Dispose(var38_filter_elements_qname);
					var38_filter_elements_qname = null;
					MFEnumerator.Dispose(var40_filter_elements_qname);
					var40_filter_elements_qname = null;
					MFEnumerator.Dispose(var42_filter_elements_qname);
					var42_filter_elements_qname = null;
					MFEnumerator.Dispose(var44_filter_elements_qname);
					var44_filter_elements_qname = null;
					MFEnumerator.Dispose(var46_filter_elements_qname);
					var46_filter_elements_qname = null;
					MFEnumerator.Dispose(var48_filter_elements_qname);
					var48_filter_elements_qname = null;
					MFEnumerator.Dispose(var50_filter_elements_qname);
					var50_filter_elements_qname = null;
					MFEnumerator.Dispose(var52_filter_elements_qname);
					var52_filter_elements_qname = null;
					MFEnumerator.Dispose(var54_filter_elements_qname);
					var54_filter_elements_qname = null;
					MFEnumerator.Dispose(var56_filter_elements_qname);
					var56_filter_elements_qname = null;
					MFEnumerator.Dispose(var58_filter_elements_qname);
					var58_filter_elements_qname = null;
					MFEnumerator.Dispose(var60_filter_elements_qname);
					var60_filter_elements_qname = null;
					MFEnumerator.Dispose(var62_filter_elements_qname);
					var62_filter_elements_qname = null;
					MFEnumerator.Dispose(var64_filter_elements_qname);
					var64_filter_elements_qname = null;
					MFEnumerator.Dispose(var66_filter_elements_qname);
					var66_filter_elements_qname = null;
					MFEnumerator.Dispose(var68_filter_elements_qname);
					var68_filter_elements_qname = null;
					MFEnumerator.Dispose(var70_filter_elements_qname);
					var70_filter_elements_qname = null;
					MFEnumerator.Dispose(var72_filter_elements_qname);
					var72_filter_elements_qname = null;
					MFEnumerator.Dispose(var74_filter_elements_qname);
					var74_filter_elements_qname = null;
					MFEnumerator.Dispose(var76_filter_elements_qname);
					var76_filter_elements_qname = null;
					MFEnumerator.Dispose(var78_filter_elements_qname);
					var78_filter_elements_qname = null;
					MFEnumerator.Dispose(var80_filter_elements_qname);
					var80_filter_elements_qname = null;
					MFEnumerator.Dispose(var82_filter_elements_qname);
					var82_filter_elements_qname = null;
					MFEnumerator.Dispose(var84_filter_elements_qname);
					var84_filter_elements_qname = null;
					MFEnumerator.Dispose(var86_filter_elements_qname);
					var86_filter_elements_qname = null;
					MFEnumerator.Dispose(var88_filter_elements_qname);
					var88_filter_elements_qname = null;
					MFEnumerator.Dispose(var90_filter_elements_qname);
					var90_filter_elements_qname = null;
					MFEnumerator.Dispose(var92_filter_elements_qname);
					var92_filter_elements_qname = null;
					MFEnumerator.Dispose(var94_filter_elements_qname);
					var94_filter_elements_qname = null;
					MFEnumerator.Dispose(var96_filter_elements_qname);
					var96_filter_elements_qname = null;
					MFEnumerator.Dispose(var98_filter_elements_qname);
					var98_filter_elements_qname = null;
					MFEnumerator.Dispose(var100_filter_elements_qname);
					var100_filter_elements_qname = null;
					MFEnumerator.Dispose(var102_filter_elements_qname);
					var102_filter_elements_qname = null;
					MFEnumerator.Dispose(var104_filter_elements_qname);
					var104_filter_elements_qname = null;
					MFEnumerator.Dispose(var106_filter_elements_qname);
					var106_filter_elements_qname = null;
					MFEnumerator.Dispose(var108_filter_elements_qname);
					var108_filter_elements_qname = null;
					MFEnumerator.Dispose(var110_filter_elements_qname);
					var110_filter_elements_qname = null;
					MFEnumerator.Dispose(var112_filter_elements_qname);
					var112_filter_elements_qname = null;
					MFEnumerator.Dispose(var114_filter_elements_qname);
					var114_filter_elements_qname = null;
					MFEnumerator.Dispose(var116_filter_elements_qname);
					var116_filter_elements_qname = null;
					MFEnumerator.Dispose(var118_filter_elements_qname);
					var118_filter_elements_qname = null;
					MFEnumerator.Dispose(var120_filter_elements_qname);
					var120_filter_elements_qname = null;
					MFEnumerator.Dispose(var122_filter_elements_qname);
					var122_filter_elements_qname = null;
					MFEnumerator.Dispose(var124_filter_elements_qname);
					var124_filter_elements_qname = null;
					MFEnumerator.Dispose(var126_filter_elements_qname);
					var126_filter_elements_qname = null;
					MFEnumerator.Dispose(var128_filter_elements_qname);
					var128_filter_elements_qname = null;
					MFEnumerator.Dispose(var130_filter_elements_qname);
					var130_filter_elements_qname = null;
					MFEnumerator.Dispose(var132_filter_elements_qname);
					var132_filter_elements_qname = null;
					MFEnumerator.Dispose(var134_filter_elements_qname);
					var134_filter_elements_qname = null;
					MFEnumerator.Dispose(var136_filter_elements_qname);
					var136_filter_elements_qname = null;
					MFEnumerator.Dispose(var138_filter_elements_qname);
					var138_filter_elements_qname = null;
					MFEnumerator.Dispose(var140_filter_elements_qname);
					var140_filter_elements_qname = null;
					MFEnumerator.Dispose(var142_filter_elements_qname);
					var142_filter_elements_qname = null;
					MFEnumerator.Dispose(var144_filter_elements_qname);
					var144_filter_elements_qname = null;
				}
			}

		}
		/// <summary>
		/// The third item reads ProfBfrTaxPL from inside BusinessIncOthThanSpec, which sits inside
		/// CorpScheduleBP.
		/// </summary>
		private class seq1296_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the arguments and evaluates nothing, so the element lookup under
			/// var3_current runs only when an enumerator reaches its third item.
			/// </summary>
			public seq1296_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// These fields are read by every Enumerator built from this object and are never
			/// reassigned after construction, so enumerating the same sequence twice yields the
			/// same first item and path value.
			/// </summary>
			private IMFNode var1_create_attribute_qname; private QName var2_create_qname;
			private IMFNode var3_current;


			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext; it is null until the first
				/// call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, reaching 3 after a full run, and is the value
				/// Position reports.
				/// </summary>
				private int pos;
				private seq1296_seq_ closure;
				/// <summary>
				/// 1 means the stored attribute comes next, 2 the new "n" attribute, 3 the path
				/// value, and 0 that the sequence is finished; starting at 1 lets a fresh
				/// enumerator begin without a Reset call.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1296_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each call runs exactly one case, sets the state for the next call, stores the
				/// item in current and returns true. The loop only decides whether any case runs:
				/// once state is 0, every later call returns false and current keeps the third
				/// item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first item is the stored node, yielded directly from the
								// closure field.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute is built on every enumeration. It is named by
								// the stored QName and carries the boxed string "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								// State is cleared before the value is built. If parsing throws, a
								// later MoveNext returns false instead of retrying the lookup.
								state = 0;
								// The lookup goes down from the context node through
								// CorpScheduleBP, then BusinessIncOthThanSpec, then ProfBfrTaxPL,
								// and takes only the first match at each level, so later
								// duplicates are ignored. The element text is parsed as a decimal,
								// made a whole number, passed through long and back to decimal,
								// widened to double and turned into a string. For example, "2500"
								// stays 2500 at every step, while "2500.75" loses its fraction at
								// the integer step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfBfrTaxPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only when state is 0 on entry, after all three items have been
					// yielded.
					return false;

				}
				/// <summary>
				/// There is nothing to release, because this enumerator holds no child enumerators,
				/// unlike the join's Dispose.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three-item sequence as seq1296_seq_, except that the third item reads
		/// NetPLFromSpecBus inside BusinessIncOthThanSpec.
		/// </summary>
		private class seq1297_seq_ : IEnumerable
		{
			public seq1297_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname; private QName var2_create_qname;
			private IMFNode var3_current;


			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1297_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the stored attribute node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1297_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields the stored attribute, then a new "n" attribute, then the converted path
				/// value, and after that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								// Cleared before the lookup, so an exception here still ends the
								// sequence.
								state = 0;
								// Same conversion chain as the other sequences, applied to the
								// first NetPLFromSpecBus found under CorpScheduleBP and then
								// BusinessIncOthThanSpec.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetPLFromSpecBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;

				}
				public void Dispose() { }
			}
		}


		/// <summary>
		/// Same three-item sequence; the third item reads NetProfLossSpecifiedBus inside
		/// BusinessIncOthThanSpec.
		/// </summary>
		private class seq1298_seq_ : IEnumerable
		{
			public seq1298_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname; private QName var2_create_qname;
			private IMFNode var3_current;


			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1298_seq_ closure;
				/// <summary>
				/// The initial value 1 makes enumeration begin at the stored attribute node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1298_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// One item per call in the fixed order attribute, "n" attribute, path value; a
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The path ends at NetProfLossSpecifiedBus, and the text goes
								// through decimal, whole number, long, decimal and double before
								// it becomes a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetProfLossSpecifiedBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;

				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same three-item sequence; the third item reads IncRecCredPLOthHeads inside
		/// BusinessIncOthThanSpec.
		/// </summary>
		private class seq1299_seq_ : IEnumerable
		{
			public seq1299_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname; private QName var2_create_qname;
			private IMFNode var3_current;


			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1299_seq_ closure;
				private int state = 1;

				public Enumerator(seq1299_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// After three true results the state is 0, so every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads the first IncRecCredPLOthHeads under the first
								// BusinessIncOthThanSpec of the first CorpScheduleBP, and reduces
								// its text to a whole-number string as in seq1296_seq_.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncRecCredPLOthHeads", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;

				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three-item sequence; the third item reads PLUs44sChapXIIG inside
		/// BusinessIncOthThanSpec.
		/// </summary>
		private class seq1300_seq_ : IEnumerable
		{
			public seq1300_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname; private QName var2_create_qname;
			private IMFNode var3_current;


			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1300_seq_ closure;
				private int state = 1;

				public Enumerator(seq1300_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each successful call moves the state one step along 1, 2, 3, 0 and increments
				/// pos.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The value comes from PLUs44sChapXIIG. A text such as "300.9"
								// loses its fraction at the integer step before the double
								// conversion.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PLUs44sChapXIIG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;

				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three-item sequence, but the path is one level deeper: FirmShareInc inside
		/// IncCredPL inside BusinessIncOthThanSpec inside CorpScheduleBP.
		/// </summary>
		private class seq1301_seq_ : IEnumerable
		{
			public seq1301_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname; private QName var2_create_qname;
			private IMFNode var3_current;


			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1301_seq_ closure;
				private int state = 1;

				public Enumerator(seq1301_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same state order as the other sequences; only the third case's path is longer.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Four nested first-match filters lead to FirmShareInc, with
								// IncCredPL as the extra level compared with the three-level paths
								// above. The text is then converted as in the other sequences.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FirmShareInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCredPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;

				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three-item sequence; the third item reads AOPBOISharInc at the same four-level
		/// depth as seq1301_seq_.
		/// </summary>
		private class seq1302_seq_ : IEnumerable
		{
			public seq1302_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname; private QName var2_create_qname;
			private IMFNode var3_current;


			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1302_seq_ closure;
				private int state = 1;

				public Enumerator(seq1302_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields the stored node, then the "n" attribute, then the AOPBOISharInc value,
				/// and returns false after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Differs from seq1301_seq_ only in the last element name,
								// AOPBOISharInc. Only the first match at each of the four levels
								// is used.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AOPBOISharInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCredPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CorpScheduleBP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;

				}
				public void Dispose() { }
			}
		}
		private partial class seq1303_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the same three values as the sibling sequences and evaluates nothing until
			/// enumeration.
			/// </summary>
			public seq1303_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Read by each Enumerator through its closure reference and not changed after
			/// construction.
			/// </summary>
			private IMFNode var1_create_attribute_qname; private QName var2_create_qname;
			private IMFNode var3_current;


			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the stored attribute node, QName and context
				/// node.
				/// </summary>
				private seq1303_seq_ closure;
				/// <summary>
				/// Starts at 1 so a fresh enumerator begins at its first item.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1303_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Reports how many items have been yielded since creation or the last Reset.
				/// </summary>
				public int Position { get { return pos; } }
			}

		}

	}
}
