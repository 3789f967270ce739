/*
 * Builds small fixed-length sequences of values that feed XML output construction. Each
 * seqNNNN_seq_ class stores its inputs in its constructor, and each GetEnumerator call hands back
 * a fresh Enumerator that walks a numbered state machine and yields one item per MoveNext. In the
 * three-item sequences, the first two items are the stored attribute nodes, returned as they are.
 * The third item is a number read from a child element under ITR4ScheduleBP of var3_current, sent
 * through decimal, integer and long conversions, and formatted back to text. seq2680_seq_ instead
 * yields a new attribute, two stored element nodes and a new element whose content is a
 * seq2681_join built from its remaining fields.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova.Mapforce;
	using Altova.Functions;
	using System.Web;
	public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider
	{
		private partial class seq2671_seq_ : IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields var1_create_attribute_qname, then var2_create_attribute_qname, then the
				/// text of NetPLBusOthThanSpec7A7B7C found under BusinessIncOthThanSpec under
				/// ITR4ScheduleBP, and then reports the end. state records which of these comes
				/// next, and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. What the
					// loop adds is the guard: once state reaches 0, every later call falls
					// straight through to return false.
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							// The stored node is handed out by reference, so every enumeration of
							// the same sequence yields this same object as its first item.
							current = closure.var1_create_attribute_qname;
							// pos counts the items yielded so far, so Position reads 1 after the
							// first item, 2 after the second and 3 after the third.
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Descends from var3_current by taking the first ITR4ScheduleBP child,
							// then its first BusinessIncOthThanSpec, then its first
							// NetPLBusOthThanSpec7A7B7C. That node's text is parsed as a decimal,
							// passed through the integer and long conversions, widened back to
							// decimal and double, and formatted as a string; for a whole-number
							// text such as 1500, each step carries the value 1500. This work runs
							// only on the third MoveNext, so any failure in the lookup or the
							// parsing surfaces from that call, not from construction.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetPLBusOthThanSpec7A7B7C", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is already 0, which is after the third item and on
					// every call after that.
					return false;
				}
				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item is read from NetPLFrmSpecBus under
		/// SpecBusinessInc under ITR4ScheduleBP. The first two items are the stored attribute
		/// nodes, as in the other three-item sequences.
		/// </summary>
		private class seq2672_seq_ : IEnumerable
		{
			/// <summary>
			/// var1 and var2 are yielded unchanged as items one and two. var3_current is used only
			/// as the starting node for the third item's lookup.
			/// </summary>
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores its arguments; no element is looked up or parsed until an enumerator
			/// reaches its third step.
			/// </summary>
			public seq2672_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the sequence can be
			/// walked any number of times. Each walk repeats the lookup and parsing, while every
			/// walk shares the same stored nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the most recent MoveNext; it is null until the first call,
				/// because the field is never initialised.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence, through which the stored nodes are read
				/// at each step.
				/// </summary>
				private seq2672_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item; 2 and 3 mark the
				/// later items and 0 marks the end.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2672_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far: 0 before the first MoveNext and 3 once the
				/// sequence is exhausted.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Returns true three times, yielding var1, var2 and the parsed number in that
				/// order, then returns false from then on. The order matters to whatever consumes
				/// the items positionally.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Uses the same signed conversion chain as the other signed sequences;
							// only the final element name NetPLFrmSpecBus and its parent
							// SpecBusinessInc differ.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetPLFrmSpecBus", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Returned on the fourth call and on every later call, because state stays 0.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item comes from AdditionUs28to44DA under
		/// SpecBusinessInc. Unlike the signed sequences, its conversion chain passes through
		/// unsigned long.
		/// </summary>
		private class seq2673_seq_ : IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			public seq2673_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call keeps separate walks from sharing state or pos.
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2673_seq_ closure;
				private int state = 1;

				public Enumerator(seq2673_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Follows the same three-step order as the other sequences; only the third step's
				/// element path and conversion pair differ.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// DecimalToULong and ULongToDecimal replace the signed pair used
							// elsewhere, so the value passes through the unsigned long range. A
							// whole-number text such as 250 stays 250 through every step before it
							// is formatted.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionUs28to44DA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item is read from DeductUs28to44DA under
		/// SpecBusinessInc, using the unsigned long conversions.
		/// </summary>
		private class seq2674_seq_ : IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			public seq2674_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2674_seq_ closure;
				private int state = 1;

				public Enumerator(seq2674_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Same path shape as the sequence above: first ITR4ScheduleBP, then
							// first SpecBusinessInc, then first DeductUs28to44DA, each found by
							// taking the first matching child element.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs28to44DA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item is read from AdjustedPLFrmSpecuBus under
		/// SpecBusinessInc, using the signed long conversions.
		/// </summary>
		private class seq2675_seq_ : IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			public seq2675_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2675_seq_ closure;
				private int state = 1;

				public Enumerator(seq2675_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The element name AdjustedPLFrmSpecuBus is matched exactly as
							// written, together with the same namespace string as its parents.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjustedPLFrmSpecuBus", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecBusinessInc", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item is read from NetPLFrmSpecifiedBus under
		/// SpecifiedBusinessInc, using the signed long conversions.
		/// </summary>
		private class seq2676_seq_ : IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			public seq2676_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2676_seq_ closure;
				private int state = 1;

				public Enumerator(seq2676_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The parent element here is SpecifiedBusinessInc, not SpecBusinessInc
							// as in the four sequences before it.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetPLFrmSpecifiedBus", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusinessInc", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item is read from DeductionUs35AD under
		/// SpecifiedBusinessInc, using the unsigned long conversions.
		/// </summary>
		private class seq2677_seq_ : IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			public seq2677_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2677_seq_ closure;
				private int state = 1;

				public Enumerator(seq2677_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Passes the value through unsigned long as in seq2673 and seq2674.
							// Otherwise it follows the same parse, integer conversion and string
							// formatting steps.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionUs35AD", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusinessInc", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item is read from PLFrmSpecifiedBus under
		/// SpecifiedBusinessInc, using the signed long conversions.
		/// </summary>
		private class seq2678_seq_ : IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			public seq2678_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2678_seq_ closure;
				private int state = 1;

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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the same three-level descent and signed chain as seq2676,
							// ending at PLFrmSpecifiedBus instead.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PLFrmSpecifiedBus", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusinessInc", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item is read from IncChrgUnHdProftGain, which sits
		/// directly under ITR4ScheduleBP rather than under an intermediate element.
		/// </summary>
		private class seq2679_seq_ : IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			public seq2679_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2679_seq_ closure;
				private int state = 1;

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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Only two lookups here: the first ITR4ScheduleBP child of
							// var3_current, then its first IncChrgUnHdProftGain. The signed
							// decimal, integer and long chain then turns its text into the
							// formatted number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncChrgUnHdProftGain", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// A four-item sequence: a new attribute carrying the text DPM15, two stored element nodes,
		/// and a new element. That element's content is a seq2681_join made from the other nineteen
		/// stored values.
		/// </summary>
		private class seq2680_seq_ : IEnumerable
		{
			/// <summary>
			/// Used only as the name of the attribute created in the first step.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2 and var3 are yielded unchanged as the second and third items.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_element_qname;
			private global::Altova.Mapforce.IMFNode var3_create_element_qname;
			/// <summary>
			/// Names the element built in the fourth step; var5 through var23 are passed on to
			/// seq2681_join without being read here.
			/// </summary>
			private global::Altova.Types.QName var4_create_qname;
			private global::Altova.Types.QName var5_create_qname;
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// The only field held as a plain IEnumerable rather than a node or QName; it is handed
			/// to seq2681_join as its fourth argument.
			/// </summary>
			private IEnumerable var8_filter_elements_qname;
			private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var23_create_attribute_qname;

			/// <summary>
			/// Stores twenty-three values one for one. Many parameters share a type, so swapping
			/// two arguments would still compile but would silently change the output.
			/// </summary>
			public seq2680_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_element_qname, global::Altova.Mapforce.IMFNode var3_create_element_qname, global::Altova.Types.QName var4_create_qname, global::Altova.Types.QName var5_create_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, IEnumerable var8_filter_elements_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var16_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var18_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var20_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname, global::Altova.Mapforce.IMFNode var22_create_attribute_qname, global::Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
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
			}

			/// <summary>
			/// Every enumeration gets its own Enumerator, so the attribute and element of steps one
			/// and four are created anew on each walk.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2680_seq_ closure;
				private int state = 1;

				public Enumerator(seq2680_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets pos back to 0 along with state.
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Returns true four times, in the order attribute, var2, var3, built element, then
				/// returns false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							// Creates a new attribute on every enumeration, named by
							// var1_create_qname, with the fixed text DPM15 boxed as its value.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("DPM15"));
							pos++;
							return true;
						case 2:
							state = 3;
							// The stored element node is returned by reference, not rebuilt, so
							// each walk yields the same object.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4:
							state = 0;
							// Builds the element named by var4_create_qname. Its content is a new
							// seq2681_join that receives var5 through var23 in field order, so
							// this argument order must stay aligned with that constructor's
							// parameters.
							current = Core.CreateElement(closure.var4_create_qname, (IEnumerable)new seq2681_join(closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;
						}
					}
					// Reached once the fourth item has been yielded and state is 0.
					return false;
				}
				/// <summary>
				/// Nothing is held that needs releasing, so disposal does nothing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	}
}
