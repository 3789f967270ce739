/*
 * Builds lazy, pull-based sequences over an XML tax-return input, one group for each of three
 * deduction elements: Section80C, Section80CCC and Section80CCDEmployeeOrSE. For each deduction, a
 * chain of three filters narrows the input step by step. The innermost filter takes the ITR3
 * children of the first input node that have a ScheduleVIA. The middle filter keeps those whose
 * first ScheduleVIA has a DeductUndChapVIA, and the outer one keeps those whose DeductUndChapVIA
 * holds that deduction's element. Companion seq_ classes yield three items for one node: a given
 * attribute, a new attribute with value "n", and the deduction amount as a whole-number string.
 * Every enumerator runs the same hand-written state machine, owns its inner enumerator and
 * releases it when the source runs out or on Dispose.
 */
namespace XmlToDataSet
{
	using Altova.Types;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Xsl;
	using Altova;
	using System.Collections;
	using System.Xml.Schema;
	using Altova.Mapforce;
	using Altova.Functions;

	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region Embedded Functions

		private partial class seq287_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{

				public void Dispose()
				{
					// Releases each of the thirty filter enumerators the join holds (var2, then
					// var6 through var62 in steps of two) and nulls every field, so this
					// enumerator keeps no reference to them afterwards.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					MFEnumerator.Dispose(var6_filter); var6_filter = null;
					MFEnumerator.Dispose(var8_filter); var8_filter = null;
					MFEnumerator.Dispose(var10_filter); var10_filter = null;
					MFEnumerator.Dispose(var12_filter); var12_filter = null;
					MFEnumerator.Dispose(var14_filter); var14_filter = null;
					MFEnumerator.Dispose(var16_filter); var16_filter = null;
					MFEnumerator.Dispose(var18_filter); var18_filter = null;
					MFEnumerator.Dispose(var20_filter); var20_filter = null;
					MFEnumerator.Dispose(var22_filter); var22_filter = null;
					MFEnumerator.Dispose(var24_filter); var24_filter = null;
					MFEnumerator.Dispose(var26_filter); var26_filter = null;
					MFEnumerator.Dispose(var28_filter); var28_filter = null;
					MFEnumerator.Dispose(var30_filter); var30_filter = null;
					MFEnumerator.Dispose(var32_filter); var32_filter = null;
					MFEnumerator.Dispose(var34_filter); var34_filter = null;
					MFEnumerator.Dispose(var36_filter); var36_filter = null;
					MFEnumerator.Dispose(var38_filter); var38_filter = null;
					MFEnumerator.Dispose(var40_filter); var40_filter = null;
					MFEnumerator.Dispose(var42_filter); var42_filter = null;
					MFEnumerator.Dispose(var44_filter); var44_filter = null;
					MFEnumerator.Dispose(var46_filter); var46_filter = null;
					MFEnumerator.Dispose(var48_filter); var48_filter = null;
					MFEnumerator.Dispose(var50_filter); var50_filter = null;
					MFEnumerator.Dispose(var52_filter); var52_filter = null;
					MFEnumerator.Dispose(var54_filter); var54_filter = null;
					MFEnumerator.Dispose(var56_filter); var56_filter = null;
					MFEnumerator.Dispose(var58_filter); var58_filter = null;
					MFEnumerator.Dispose(var60_filter); var60_filter = null;
					MFEnumerator.Dispose(var62_filter); var62_filter = null;
				}
			}
		}

		/// <summary>
		/// Outer stage of the Section80C chain: it passes through, in source order, the ITR3
		/// elements that seq289_filter yields and that contain a Section80C entry.
		/// </summary>
		private class seq288_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed unchanged down the chain; only seq290_filter reads it, and it
			/// uses only its first node.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq288_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a fresh enumerator, so the sequence can be walked more than once,
			/// and every walk re-runs the whole chain from the input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State 1 means not started, 2 means scanning the source, 3 means the source is
				/// exhausted, and 0 means finished; MoveNext keeps looping only while the state is
				/// nonzero.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Count of items yielded so far; Position reports it.
				/// </summary>
				private int pos = 0;
				private seq288_filter closure;
				/// <summary>
				/// Source enumerator owned by this enumerator; it is created on the first MoveNext
				/// and released when the source runs out or on Dispose.
				/// </summary>
				private IEnumerator var2_filter;

				public Enumerator(seq288_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves the machine to state 0, which MoveNext treats as finished, and zeroes the
				/// count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// 1-based index of the item now in Current, or 0 before the first successful
				/// MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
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
					// The switch resumes where the last call stopped: state 1 falls through to the
					// setup code below it, 2 jumps back into the scan loop, and 3 jumps to
					// cleanup.
					while (state != 0)
					{
					switch (state)
					{
					case 1:
						break;
					case 2:
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
						state = 2;
						// The source is built here rather than in the constructor, so creating the
						// sequence does no XML work until something pulls from it.
						var2_filter = new seq289_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
						state = 2;
						// When the source is exhausted, the machine moves to state 3 and the
						// cleanup code below releases the source before returning false.
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// The candidate is kept only if the first ScheduleVIA's first
						// DeductUndChapVIA has at least one Section80C child. An ITR3 whose
						// Section80C sits under its second ScheduleVIA is therefore skipped.
						if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80C", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) { break; }
						// A rejected candidate keeps the loop going, so one MoveNext call may
						// consume many source elements before it yields.
						state = 2;
						}
						// The state stays 2 after a yield, so the next call goes straight back
						// into the scan and continues from the following source element.
						current = var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					// Safe to call at any point; it releases the source even when enumeration
					// stopped early.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}



		/// <summary>
		/// Middle stage of the Section80C chain: it keeps the seq290_filter results whose first
		/// ScheduleVIA contains a DeductUndChapVIA.
		/// </summary>
		private class seq289_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq289_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq289_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq289_filter closure)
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
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
						state = 2;
						// The same lazy setup as in the outer stage; this stage pulls from
						// seq290_filter, which reads the raw input.
						var2_filter = new seq290_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// Only the first ScheduleVIA of each candidate is checked for a
						// DeductUndChapVIA child.
						if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) { break; }
						state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}



		/// <summary>
		/// Innermost stage of the Section80C chain and the only one that touches the input sequence
		/// directly.
		/// </summary>
		private class seq290_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq290_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq290_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children of the first input node; the other stages hold
				/// a filter enumerator here instead.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq290_filter closure)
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
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
						state = 2;
						// Only the first node of the input is used as the parent. Its ITR3
						// children in the ITR3 namespace become the candidates, and any later
						// input nodes are never read.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// Keeps an ITR3 element if it has at least one ScheduleVIA child, in the
						// master namespace rather than the ITR3 one.
						if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) { break; }
						state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}



		/// <summary>
		/// Fixed three-item sequence for one node: a supplied attribute, a new attribute whose
		/// value is "n", and the Section80C amount as text.
		/// </summary>
		private class seq291_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded as is, as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleVIA/DeductUndChapVIA/Section80C path supplies the amount.
			/// </summary>
			private IMFNode var3_current;

			public seq291_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq291_seq_ closure;

				public Enumerator(seq291_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields exactly three items, one per call, with no loop over a source; the fourth
				/// call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state)
					{
					case 1:
						state = 2;
						// The first item is the stored node itself, not a copy made here.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// A new attribute is created on each walk, so two enumerations yield two
						// distinct attribute nodes.
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// The first Section80C under the first DeductUndChapVIA of the first
						// ScheduleVIA is read as text, parsed as a decimal and passed through
						// integer and unsigned-long conversions before becoming a double. The
						// fractional part never reaches the output: a text of 45000.00 becomes the
						// whole number 45000 before it is formatted as a string.
						current = CoreTypes.DoubleToString((CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section80C", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
						pos++;
						return true;
					}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no source enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}



		/// <summary>
		/// Outer stage of the Section80CCC chain. It has the same structure as seq288_filter, but
		/// tests for Section80CCC.
		/// </summary>
		private class seq292_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq292_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq292_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq292_filter closure)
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
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
						state = 2;
						// Pulls from the middle stage of this chain, seq293_filter.
						var2_filter = new seq293_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// Passes a candidate only when the first DeductUndChapVIA under its first
						// ScheduleVIA has a Section80CCC child.
						if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80CCC", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) { break; }
						state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}



		/// <summary>
		/// Middle stage of the Section80CCC chain; it keeps candidates whose first ScheduleVIA
		/// contains a DeductUndChapVIA.
		/// </summary>
		private class seq293_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq293_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq293_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq293_filter closure)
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
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
						state = 2;
						var2_filter = new seq294_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// The same DeductUndChapVIA test as seq289_filter, applied to the
						// seq294_filter results.
						if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) { break; }
						state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}



		/// <summary>
		/// Innermost stage of the Section80CCC chain; it reads the input sequence directly.
		/// </summary>
		private class seq294_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq294_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq294_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq294_filter closure)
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
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
						state = 2;
						// As in seq290_filter, only the first input node's ITR3 children are
						// scanned.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// Keeps an ITR3 element if it has any ScheduleVIA child.
						if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) { break; }
						state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}



		/// <summary>
		/// Three-item sequence for the Section80CCC amount, in the same order as seq291_seq_: the
		/// supplied attribute, a new attribute with value "n", then the amount.
		/// </summary>
		private class seq295_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq295_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq295_seq_ closure;

				public Enumerator(seq295_seq_ closure)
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
						pos++;
						return true;
					case 2:
						state = 3;
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Reads the first Section80CCC along the first-ScheduleVIA,
						// first-DeductUndChapVIA path. It runs the same conversions as the
						// Section80C amount, so only the whole part is formatted.
						current = CoreTypes.DoubleToString((CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section80CCC", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
						pos++;
						return true;
					}
					}

					return false;
				}

				/// <summary>
				/// No owned enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}



		/// <summary>
		/// Outer stage of the Section80CCDEmployeeOrSE chain; it passes candidates from
		/// seq297_filter that contain that element.
		/// </summary>
		private class seq296_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq296_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq296_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq296_filter closure)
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
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
						state = 2;
						// Built on the first pull, from the middle stage seq297_filter.
						var2_filter = new seq297_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// Tests for Section80CCDEmployeeOrSE under the first DeductUndChapVIA of
						// the first ScheduleVIA.
						if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80CCDEmployeeOrSE", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) { break; }
						state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}



		/// <summary>
		/// Middle stage of the Section80CCDEmployeeOrSE chain; it keeps candidates whose first
		/// ScheduleVIA has a DeductUndChapVIA.
		/// </summary>
		private class seq297_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq297_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq297_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq297_filter closure)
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
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
						state = 2;
						var2_filter = new seq298_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto L1;
						}
						// The same DeductUndChapVIA presence check as the other middle stages,
						// applied to the seq298_filter results.
						if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) { break; }
						state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}



		private partial class seq298_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence whose first node is the parent of the ITR3 candidates for the
			/// Section80CCDEmployeeOrSE chain.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq298_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator on each call, so repeated walks start again from the input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, the not-started state, like every other enumerator here.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				private int pos = 0;
				private seq298_filter closure;
				/// <summary>
				/// ITR3-child enumerator, owned by this enumerator.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq298_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves the machine to the finished state 0 and zeroes the count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// 1-based index of the current item, or 0 before the first yield.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}

		#endregion
	}
}
