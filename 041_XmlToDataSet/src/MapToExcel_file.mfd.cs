/*
 * Builds lazy node sequences over an XML input tree, each an IEnumerable whose nested Enumerator
 * is a small state machine driven by MoveNext. The _filter classes walk the ITR2 children of the
 * first input node and yield only those that have a ScheduleCYLA child with a Salary child. seq896
 * and seq899 go one step further and keep only those results that also have a given child under
 * Salary/IncCYLA. The _seq_ classes yield three items for one context node: a supplied attribute,
 * a new attribute with value "n", and the integer-converted text of a Salary/IncCYLA child.
 */
using System.Xml.Schema;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using Altova.Types;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		#region Enumerators
		partial class seq893_join : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Releases every inner filter enumerator this join holds and clears each field, so
				/// nothing partly consumed stays referenced after disposal. Each Dispose line and
				/// its matching null line belong together, and both must be added or removed when a
				/// filter field changes.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
					MFEnumerator.Dispose(var60_filter);
					var60_filter = null;
					MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
					MFEnumerator.Dispose(var64_filter);
					var64_filter = null;
					MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					MFEnumerator.Dispose(var68_filter);
					var68_filter = null;
					MFEnumerator.Dispose(var70_filter);
					var70_filter = null;
					MFEnumerator.Dispose(var72_filter);
					var72_filter = null;
					MFEnumerator.Dispose(var74_filter);
					var74_filter = null;
					MFEnumerator.Dispose(var76_filter);
					var76_filter = null;
					MFEnumerator.Dispose(var78_filter);
					var78_filter = null;
					MFEnumerator.Dispose(var80_filter);
					var80_filter = null;
					MFEnumerator.Dispose(var82_filter);
					var82_filter = null;
					MFEnumerator.Dispose(var84_filter);
					var84_filter = null;
					MFEnumerator.Dispose(var86_filter);
					var86_filter = null;
					MFEnumerator.Dispose(var88_filter);
					var88_filter = null;
					MFEnumerator.Dispose(var90_filter);
					var90_filter = null;
					MFEnumerator.Dispose(var92_filter);
					var92_filter = null;
					MFEnumerator.Dispose(var94_filter);
					var94_filter = null;
					MFEnumerator.Dispose(var96_filter);
					var96_filter = null;
				}

			}

		}

		/// <summary>
		/// Lazy sequence of ITR2 elements that are children of the first input node and contain
		/// ScheduleCYLA followed by Salary. seq897, seq900 and seq902 repeat the same logic.
		/// </summary>
		class seq894_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence. Nothing is read until an enumerator calls MoveNext,
			/// and each GetEnumerator call starts its own independent walk.
			/// </summary>
			public seq894_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State values are 1 before the first MoveNext and 2 while candidates remain in the
			/// inner enumerator. State 3 means the inner enumerator is exhausted and cleanup is
			/// due, and 0 means finished, after which MoveNext returns false.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq894_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far: 0 before the first match, 1 after the first
				/// successful MoveNext, and so on.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the last yielded item. The end path does not clear it, so after MoveNext
				/// returns false it still returns the last match.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Resumes where the previous call stopped by jumping on state: state 1 falls
				/// through to set up the inner enumerator, state 2 re-enters the scan loop at l0,
				/// and state 3 goes straight to cleanup. Example: with three ITR2 children of which
				/// only the second has ScheduleCYLA/Salary, the first call skips the first child
				/// and returns the second. The next call scans the third, finds no match, disposes
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto l0;
						case 3:
							goto l1;
						default:
							continue;
						}

						state = 2;
						// Only the first node of the input sequence is searched for ITR2 children,
						// so further input nodes are ignored. State is already 2 here, so later
						// calls resume the scan instead of rebuilding this enumerator.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					l0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l1;
							}

							// Keeps a candidate only when its first ScheduleCYLA child has at
							// least one Salary child. Candidates that fail loop back for the next
							// one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}

						// Returns with state still 2, so the next MoveNext continues from the
						// element after this one.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					// Exhaustion path: marks the enumerator finished, then disposes and drops the
					// inner enumerator so it is released even if the caller never calls Dispose.
					l1:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				/// <summary>
				/// Covers a walk stopped before exhaustion by releasing the inner enumerator that
				/// is still held, then clearing the field.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				IEnumerator var2_filter_elements_qname;
				seq894_filter closure;
				object current;
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the setup step.
				/// </summary>
				int state = 1;
				int pos;
			}

			/// <summary>
			/// The input sequence; only its first node is ever used.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Fixed three-item sequence for one context node. It yields the given attribute node, a
		/// new attribute named by the given QName with value "n", and the integer-converted text of
		/// ScheduleCYLA/Salary/IncCYLA/IncOfCurYrUnderThatHead under that node. seq898 and seq901
		/// differ only in the last element read.
		/// </summary>
		class seq895_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the three values. The numeric path under var3_current is not read until the
			/// third MoveNext.
			/// </summary>
			public seq895_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq895_seq_ closure)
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
				/// Each call emits one item and advances state from 1 to 2 to 3 to 0. Calls one to
				/// three return true with Position 1, 2 and 3, and the fourth returns false because
				/// state 0 ends the loop at once.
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
							++pos;
							return true;
						case 2:
							state = 3;
							// The attribute value is the fixed string "n"; its name comes from
							// var2_create_qname.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Takes the first matching node at each step of the path and reads its
							// text, then parses it as a decimal and converts it to an integer. The
							// value then passes through unsigned long, decimal and double before
							// DoubleToString formats it, so any fractional part is dropped by the
							// integer step. For text "1500" the number carried through every step
							// is 1500.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator creates no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				seq895_seq_ closure;
				object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the supplied attribute.
				/// </summary>
				int state = 1;
				int pos;
			}

			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		}

		/// <summary>
		/// Two-stage filter that takes the results of seq897 and keeps those whose
		/// ScheduleCYLA/Salary/IncCYLA has an HPlossCurYrSetoff child. Every item it yields has
		/// therefore passed both checks.
		/// </summary>
		class seq896_filter : IEnumerable
		{
			public seq896_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq896_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto l0;
						case 3:
							goto l1;
						default:
							continue;
						}

						state = 2;
						// The inner seq897 filter is created on the first call from the same
						// input, so each enumerator of this class walks that input once.
						var2_filter = new seq897_filter(closure.var1_filter_elements_qname).GetEnumerator();

					l0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l1;
							}

							// Second condition, applied to items the inner filter has already
							// checked for ScheduleCYLA/Salary.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					// Ends the walk and releases the inner seq897 enumerator before reporting no
					// more items.
					l1:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				/// <summary>
				/// Releases the inner seq897 enumerator when enumeration is abandoned before the
				/// end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				IEnumerator var2_filter;
				seq896_filter closure;
				object current;
				int state = 1;
				int pos;
			}

			IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Same ITR2 and ScheduleCYLA/Salary filter as seq894, used here as the inner stage of
		/// seq896.
		/// </summary>
		class seq897_filter : IEnumerable
		{
			public seq897_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq897_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto l0;
						case 3:
							goto l1;
						default:
							continue;
						}

						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					l0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l1;
							}

							if (Core.Exists(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					l1:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				IEnumerator var2_filter_elements_qname;
				seq897_filter closure;
				object current;
				int state = 1;
				int pos;
			}

			IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Same three-item shape as seq895, but the third item is built from the HPlossCurYrSetoff
		/// child of ScheduleCYLA/Salary/IncCYLA.
		/// </summary>
		class seq898_seq_ : IEnumerable
		{
			public seq898_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq898_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Same parsing, integer conversion and formatting chain as seq895,
							// applied to the HPlossCurYrSetoff value.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}

				seq898_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}

			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		}

		/// <summary>
		/// Two-stage filter like seq896 that keeps seq900 results whose ScheduleCYLA/Salary/IncCYLA
		/// has an OthSrcLossNoRaceHorseSetoff child.
		/// </summary>
		class seq899_filter : IEnumerable
		{
			public seq899_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq899_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto l0;
						case 3:
							goto l1;
						default:
							continue;
						}

						state = 2;
						// The inner stage is seq900, built on the first call from the stored
						// input.
						var2_filter = new seq900_filter(closure.var1_filter_elements_qname).GetEnumerator();

					l0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l1;
							}

							// Only items that have an OthSrcLossNoRaceHorseSetoff element under
							// IncCYLA stop the loop and are yielded.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					l1:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				IEnumerator var2_filter;
				seq899_filter closure;
				object current;
				int state = 1;
				int pos;
			}

			IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Inner stage for seq899, with the same ITR2 and ScheduleCYLA/Salary check as seq894.
		/// </summary>
		class seq900_filter : IEnumerable
		{
			public seq900_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq900_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto l0;
						case 3:
							goto l1;
						default:
							continue;
						}

						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					l0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l1;
							}

							if (Core.Exists(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					l1:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				IEnumerator var2_filter_elements_qname;
				seq900_filter closure;
				object current;
				int state = 1;
				int pos;
			}

			IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item sequence like seq895 whose last item converts the OthSrcLossNoRaceHorseSetoff
		/// value under ScheduleCYLA/Salary/IncCYLA.
		/// </summary>
		class seq901_seq_ : IEnumerable
		{
			public seq901_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq901_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as the other _seq_ classes. Only the first
							// OthSrcLossNoRaceHorseSetoff element found on the path is read.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}

					return false;
				}

				public void Dispose()
				{
				}

				seq901_seq_ closure;
				object current;
				int state = 1;
				int pos;
			}

			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		}

		/// <summary>
		/// Another copy of the ITR2 and ScheduleCYLA/Salary filter with no second condition,
		/// reading only the first input node.
		/// </summary>
		class seq902_filter : IEnumerable
		{
			public seq902_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq902_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto l0;
						case 3:
							goto l1;
						default:
							continue;
						}

						state = 2;
						// As in seq894, ITR2 children are taken only from the first node of the
						// stored input.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					l0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l1;
							}

							if (Core.Exists(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					l1:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				IEnumerator var2_filter_elements_qname;
				seq902_filter closure;
				object current;
				int state = 1;
				int pos;
			}

			IEnumerable var1_filter_elements_qname;
		}

		partial class seq903_seq_ : IEnumerable
		{
			/// <summary>
			/// Captured values for seq903, matching the fields of the other _seq_ classes. They are
			/// an attribute node to emit, the QName for a new attribute, and the context node whose
			/// descendants are read.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		}

		#endregion

	}
}
