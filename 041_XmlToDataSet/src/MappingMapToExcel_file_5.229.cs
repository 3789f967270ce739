/*
 * Builds part of an XML output tree lazily. Each nested class is an IEnumerable that only stores
 * its inputs, and its Enumerator yields a fixed, short list of items through a small state machine
 * only when a consumer iterates it. seq2678_seq_ yields fifteen elements that all share one
 * element name; each element's content is another sequence object, seq2679_seq_ through
 * seq2693_seq_, built from one attribute node plus the shared name and context node. Each of
 * seq2679_seq_ to seq2684_seq_ yields that attribute node, a new attribute whose value is "n", and
 * a numeric string read from one Rate40 depreciation field under the context node. seq2677_seq_
 * yields two stored nodes followed by the text WDVLastDay.
 */
using System.Collections;
using Altova;
using Altova.Types;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2677_seq_ : IEnumerable
		{
			/// <summary>
			/// Walks the three items of seq2677_seq_ one per MoveNext call, keeping its progress in
			/// state so that each call resumes where the previous one stopped.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest successful MoveNext; it is still null if
				/// MoveNext has not yet returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the first item; each case moves it to
				/// the next case number, and 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first item and 3
				/// after the last one.
				/// </summary>
				private int pos;
				/// <summary>
				/// Reference to the owning sequence; its fields are read only when MoveNext reaches
				/// the matching case, not when the enumerator is created.
				/// </summary>
				private seq2677_seq_ closure;

				public Enumerator(seq2677_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 rather than 1 means that any MoveNext after Reset returns
				/// false at once, so a second pass needs a new enumerator from the owning sequence.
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
				/// The while/switch only ever runs one case per call, because every case returns;
				/// once state is 0 the loop body is skipped and the method falls through to false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: state = 2;
							// First item is the stored node itself, passed on as it is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: state = 0;
							// Last item is a plain string, not a node, so Current can hold either
							// kind of object.
							current = "WDVLastDay";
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
		/// Sequence of fifteen elements that all use var1_create_qname as their name; each element
		/// gets its own child sequence so that its content is produced only when that child is
		/// enumerated.
		/// </summary>
		private class seq2678_seq_ : IEnumerable
		{
			/// <summary>
			/// Element name shared by all fifteen elements that this sequence creates.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Attribute node for the first element only; the remaining elements take var5 to var18
			/// in order.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Name passed to each child sequence, where it becomes the name of the attribute whose
			/// value is "n".
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Context node handed to every child sequence, which searches beneath it for the value
			/// to output.
			/// </summary>
			private IMFNode var4_current;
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

			/// <summary>
			/// Only copies the arguments into fields; nothing is created or looked up until
			/// GetEnumerator is called and iterated.
			/// </summary>
			public seq2678_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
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
			}

			/// <summary>
			/// Returns a fresh enumerator each time, so separate passes start at state 1
			/// independently and rebuild their elements.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq2678_seq_ closure;

				public Enumerator(seq2678_seq_ closure)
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
				/// Each call yields one new element and advances state from 1 to 15; after case 15,
				/// state is 0 and later calls return false, giving exactly fifteen items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: state = 2;
							// Case 1 pairs var2_create_attribute_qname with seq2679_seq_, while
							// every child also gets the same var3 name and var4 context node.
							current = Core.CreateElement(closure.var1_create_qname, new seq2679_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 2: state = 3;
							// From case 2 onward, case n uses field var(n+3) and class
							// seq(2677+n)_seq_; for example, case 7 uses var10 with seq2685_seq_.
							current = Core.CreateElement(closure.var1_create_qname, new seq2680_seq_(closure.var5_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 3: state = 4;
							current = Core.CreateElement(closure.var1_create_qname, new seq2681_seq_(closure.var6_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 4: state = 5;
							current = Core.CreateElement(closure.var1_create_qname, new seq2682_seq_(closure.var7_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 5: state = 6;
							current = Core.CreateElement(closure.var1_create_qname, new seq2683_seq_(closure.var8_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 6: state = 7;
							current = Core.CreateElement(closure.var1_create_qname, new seq2684_seq_(closure.var9_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 7: state = 8;
							current = Core.CreateElement(closure.var1_create_qname, new seq2685_seq_(closure.var10_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 8: state = 9;
							current = Core.CreateElement(closure.var1_create_qname, new seq2686_seq_(closure.var11_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 9: state = 10;
							current = Core.CreateElement(closure.var1_create_qname, new seq2687_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 10: state = 11;
							current = Core.CreateElement(closure.var1_create_qname, new seq2688_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 11: state = 12;
							current = Core.CreateElement(closure.var1_create_qname, new seq2689_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 12: state = 13;
							current = Core.CreateElement(closure.var1_create_qname, new seq2690_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 13: state = 14;
							current = Core.CreateElement(closure.var1_create_qname, new seq2691_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 14: state = 15;
							current = Core.CreateElement(closure.var1_create_qname, new seq2692_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
						case 15: state = 0;
							// Final case sets state to 0 before returning, so the element built
							// with var18 and seq2693_seq_ is the last one.
							current = Core.CreateElement(closure.var1_create_qname, new seq2693_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
							pos++;
							return true;
					}
					// Reached only when state was already 0 on entry, meaning all fifteen elements
					// have been yielded or Reset was called.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the first element in seq2678_seq_: the given attribute node, an attribute
		/// valued "n", and the text of the WDVFirstDay field as a number string.
		/// </summary>
		private class seq2679_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created in the second step.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node below which the ScheduleDPM path is searched in the third step.
			/// </summary>
			private IMFNode var3_current;

			public seq2679_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Fresh enumerator per call, so the lookup in the third step runs again on every pass.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq2679_seq_ closure;

				public Enumerator(seq2679_seq_ closure)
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
				/// Yields three items in the fixed order attribute node, "n" attribute, number
				/// string, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							// A new attribute object is created on every pass, with the boxed
							// string "n" as its value.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// Follows ScheduleDPM, PlantMachinery, Rate40, DepreciationDetail and
							// WDVFirstDay, taking the first matching child at each level, then
							// turns that element's text into a number. For example, text "250000"
							// is parsed to decimal 250000 and converted to an integer, then to
							// ulong, then back to decimal and to double, and that double is
							// formatted as the yielded string. The ulong step holds only whole
							// numbers from zero up, so the output is always a whole number; how a
							// negative or fractional source is handled depends on the CoreTypes
							// conversions.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Same three-item shape as seq2679_seq_, but the third item comes from the
		/// AdditionsGrThan180Days field, and it is the content of the second element.
		/// </summary>
		private class seq2680_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2680_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq2680_seq_ closure;

				public Enumerator(seq2680_seq_ closure)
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
				/// Same one-case-per-call state machine, running from state 1 to 3 and then to 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// Only the last path step differs from the WDVFirstDay lookup; the
							// first four levels and the numeric conversion chain are the same.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Content of the third element, whose number comes from the RealizationTotalPeriod field
		/// under the same Rate40 DepreciationDetail path.
		/// </summary>
		private class seq2681_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2681_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq2681_seq_ closure;

				public Enumerator(seq2681_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset leaves state at 0, so MoveNext reports no
				/// items afterwards.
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

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// Reads RealizationTotalPeriod and passes its text through the same
							// decimal, integer, ulong, decimal, double and string conversions.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Content of the fourth element, whose number comes from the FullRateDeprAmt field.
		/// </summary>
		private class seq2682_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2682_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq2682_seq_ closure;

				public Enumerator(seq2682_seq_ closure)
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

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// FullRateDeprAmt lookup; like the others, it picks the first match at
							// each of the five path levels below the context node.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Content of the fifth element, whose number comes from the AdditionsLessThan180Days
		/// field.
		/// </summary>
		private class seq2683_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2683_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq2683_seq_ closure;

				public Enumerator(seq2683_seq_ closure)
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
				/// Yields the stored node, then the "n" attribute, then the converted number, so
				/// Position reads 3 after the last item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// AdditionsLessThan180Days lookup, using the same path and conversion
							// chain as its sibling sequences.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Content of the sixth element, whose number comes from the RealizationPeriodDuringYear
		/// field.
		/// </summary>
		private class seq2684_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2684_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq2684_seq_ closure;

				public Enumerator(seq2684_seq_ closure)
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

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// RealizationPeriodDuringYear lookup; the text is read only when this
							// third case runs, so a change to the context node before then is what
							// gets read.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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

		private partial class seq2685_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node for the seventh element, which seq2678_seq_ fills from
			/// var10_create_attribute_qname.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute valued "n" in this sequence's output.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node for this sequence's field lookup.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Stores the three inputs supplied by case 7 of seq2678_seq_, with no work done yet.
			/// </summary>
			public seq2685_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Creates a new enumerator bound to this sequence, which starts at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Starts at 1, like the sibling enumerators, so the first MoveNext yields the
				/// first item.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence whose stored fields this enumerator reads while it runs.
				/// </summary>
				private seq2685_seq_ closure;

				public Enumerator(seq2685_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	}
}
