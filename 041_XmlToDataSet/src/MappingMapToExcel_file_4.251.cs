/*
 * Builds lazily evaluated sequences over an XML tree, using the Functions.Core and CoreTypes
 * helpers. There are two kinds of class. Filter pairs narrow an input sequence to ITR4 elements
 * that have a ScheduleDPM child, and then to those that also have
 * ScheduleDPM/PlantMachinery/Rate60. The seq classes yield three items each: two attribute nodes
 * given to the constructor, then one figure read from under
 * ScheduleDPM/PlantMachinery/Rate60/DepreciationDetail. Every enumerator is a switch-driven state
 * machine that starts in state 1 and treats state 0 as exhausted. Each GetEnumerator call builds a
 * fresh enumerator, so separate passes over one instance never share position or inner
 * enumerators.
 */
using System.Collections;
using Altova.Mapforce;
using Altova;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2889_seq_ : IEnumerable
		{
			/// <summary>
			/// Wraps this instance in a new Enumerator on every call, so each pass reads the values
			/// this instance holds from the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields three items and then stops: the first attribute node, the second attribute
			/// node, then the AdditionsLessThan180Days figure as a string. The state moves from 1
			/// to 2 to 3 to 0, and any state not listed returns false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item. It is null before the first successful MoveNext and
				/// keeps the last value after the sequence ends, because the default branch leaves
				/// it untouched.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1 so that the first MoveNext takes the first case; 0 is the terminal
				/// state handled by the default branch.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far and is exposed through Position; after a full
				/// pass it reads 3.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The owning sequence, whose fields supply the two attribute nodes and the context
				/// node var3_current.
				/// </summary>
				private seq2889_seq_ closure;

				public Enumerator(seq2889_seq_ closure)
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
				/// Every case here returns, so the while loop never repeats; in the filter
				/// enumerators below, a case can break out of the switch to run the next state
				/// within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// The state is set to 0 before the value is computed, so if the
								// conversion chain throws, later calls return false instead of
								// retrying this step.
								state = 0;
								// Walks ScheduleDPM, PlantMachinery, Rate60, DepreciationDetail
								// and AdditionsLessThan180Days below var3_current, taking only the
								// first matching child at each level, so later siblings with the
								// same name are ignored. The element's text is parsed as a
								// decimal, passed through an integer and an unsigned long
								// conversion, then turned back through decimal and double into a
								// string. The result therefore holds no fractional digits: text
								// such as 2500 comes back as the whole number 2500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;

							// Reached once the state is 0, which covers every call after the third
							// item.
							default:
								return false;
						}
					}
				}

				/// <summary>
				/// There is nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps those items of the inner seq2891_filter sequence whose first ScheduleDPM child has
		/// a first PlantMachinery child with at least one Rate60 child. Items pass through
		/// unchanged and in their original order.
		/// </summary>
		private class seq2890_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence, handed on unchanged to seq2891_filter; this class never reads it
			/// directly.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2890_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2890_filter closure;
				/// <summary>
				/// Inner enumerator over seq2891_filter. It is null until the first MoveNext, and
				/// set to null again after exhaustion or Dispose.
				/// </summary>
				private IEnumerator var2_filter;

				public Enumerator(seq2890_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Created lazily on the first call. The break then leaves the
								// switch and the outer loop enters state 2 within the same call,
								// so the first MoveNext already scans for a match.
								var2_filter = new seq2891_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Scans forward until an item passes the test. The state stays 2
								// when a match is returned, so the next MoveNext resumes from the
								// following inner item instead of restarting.
								while (true)
								{
									state = 2;
									// When the inner sequence runs out, state 3 is chosen, and the
									// two breaks lead back through the outer loop into cleanup
									// within the same call.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									/* Get ScheduleDPM/PlantMachinery/Rate60 */
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									{
										// Yields the outer item itself, not the Rate60 element
										// used in the test.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Disposes the inner enumerator and drops the reference before
								// reporting the end; state 0 then makes every later call return
								// false without touching it.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					// Releases the inner enumerator when a caller stops before the end; after a
					// full pass the reference is already null.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Takes only the first item of its input and yields those of that node's ITR4 children (in
		/// the ITR4 namespace) that have a ScheduleDPM child in the master namespace. Later input
		/// items are never examined.
		/// </summary>
		private class seq2891_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2891_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2891_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input item, opened on the first
				/// MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2891_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The input is read only here, once per enumeration, and only its
								// first item is used. A first item that is not an IMFNode makes
								// the cast throw.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									/* Get ScheduleDPM */
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										// Yields the ITR4 element itself. ScheduleDPM is only
										// tested for here, and the paired filter selects it again
										// from this element.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-step sequence as seq2889_seq_, but the third item is the
		/// RealizationPeriodLessThan180days figure. The constructor only stores its arguments, and
		/// nothing is evaluated until enumeration.
		/// </summary>
		private class seq2892_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first, as the node itself.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, as the node itself.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node where the ScheduleDPM path of the third step starts.
			/// </summary>
			private IMFNode var3_current;

			public seq2892_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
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
				private int pos = 0;
				private seq2892_seq_ closure;

				public Enumerator(seq2892_seq_ closure)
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
					while (true)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Set to 0 first, so if the conversion fails, the sequence still
								// ends after the two attribute nodes.
								state = 0;
								// Follows the same first-match path and decimal, integer and
								// string chain as the AdditionsLessThan180Days value, ending at
								// RealizationPeriodLessThan180days. The lowercase "days" must
								// match the element name exactly, because XML names are
								// case-sensitive.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Applies the same Rate60 existence test as seq2890_filter, built over seq2894_filter;
		/// only the first match is checked at the ScheduleDPM and PlantMachinery levels.
		/// </summary>
		private class seq2893_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2893_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2893_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq2893_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creates the inner seq2894_filter on first use and passes it the
								// input sequence unchanged.
								var2_filter = new seq2894_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									/* Get ScheduleDPM/PlantMachinery/Rate60 */
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Cleanup runs in the same call that finds the inner sequence
								// exhausted, so no extra MoveNext is needed to release it.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Makes the same ITR4 selection as seq2891_filter: it uses the first input item only and
		/// keeps that node's ITR4 children that have a ScheduleDPM child.
		/// </summary>
		private class seq2894_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2894_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2894_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2894_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// If that first node has no ITR4 children, the scan ends during
								// the first MoveNext and the sequence yields nothing.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									/* Get ScheduleDPM */
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq2889_seq_, with HalfRateDeprAmt as the figure read in the
		/// third step.
		/// </summary>
		private class seq2895_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2895_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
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
				private int pos = 0;
				private seq2895_seq_ closure;

				public Enumerator(seq2895_seq_ closure)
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
					while (true)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads HalfRateDeprAmt along the same first-match path. The
								// result is the text of an integer, so a value such as 1250.75
								// does not keep its fractional digits.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Rate60 existence filter over seq2897_filter, structured like seq2890_filter.
		/// </summary>
		private class seq2896_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2896_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2896_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq2896_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// State 2 is entered straight after this assignment, within the
								// same call.
								var2_filter = new seq2897_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									/* Get ScheduleDPM/PlantMachinery/Rate60 */
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									{
										// Yields the ITR4 element passed up from seq2897_filter,
										// unchanged.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Selects ITR4 children that have a ScheduleDPM child from the first input item, as
		/// seq2891_filter does.
		/// </summary>
		private class seq2897_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2897_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2897_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2897_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// ITR4 is matched in its own namespace, while ScheduleDPM and
								// every deeper element are matched in the master namespace. If
								// either namespace does not match the document, the filters find
								// nothing and the sequences end empty.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									/* Get ScheduleDPM */
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence with DepreciationAtFullRate as the figure read in the third step.
		/// </summary>
		private class seq2898_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2898_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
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
				private int pos = 0;
				private seq2898_seq_ closure;

				public Enumerator(seq2898_seq_ closure)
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
					while (true)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Same first-match path and conversion chain, ending at
								// DepreciationAtFullRate. After this item, Position reads 3.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Rate60 existence filter whose inner sequence is seq2900_filter. Each inner item is cast
		/// to IMFNode for the test, so it must be a node.
		/// </summary>
		private class seq2899_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2899_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2899_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq2899_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Passes the input sequence to seq2900_filter unchanged, on the
								// first MoveNext only.
								var2_filter = new seq2900_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									/* Get ScheduleDPM/PlantMachinery/Rate60 */
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									{
										// Yields the inner item itself, not the Rate60 element
										// used in the test.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;

							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		private partial class seq2900_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence kept for the enumerator that GetEnumerator creates.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2900_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new Enumerator bound to this instance on every call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

	}
}
