/*
 * Filters XML input through three-level chains of lazy enumerators and builds short value
 * sequences from the nodes that pass. In each chain, the innermost enumerator takes the first item
 * of the supplied sequence, walks its ITR4 children and keeps those with a ScheduleCFL child. The
 * middle level keeps nodes whose first ScheduleCFL holds a LossCFFromPrev6thYearFromAY child. The
 * outer level keeps nodes whose CarryFwdLossDetail under that path has a specific loss element:
 * LossFrmSpecBusCF, LossFrmSpecifiedBusCF or STCGLossCF. Every enumerator is a state machine:
 * state 1 builds its source, state 2 pulls and tests, state 3 disposes and stops, and state 0 is
 * finished. seq1433_seq_ and seq1437_seq_ yield two given attribute nodes and then a loss amount
 * rendered as text.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq1430_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Outer filter of the LossFrmSpecBusCF chain. The loop runs until a case returns,
				/// so one call may pass through state 1 and then test many candidates in state 2
				/// before it yields or ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The source is built on the first call, not in the constructor, so
							// nothing is evaluated until enumeration actually starts.
							var2_filter = new seq1431_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// When the source runs dry, the loop falls through to state 3 on the
							// next pass so that cleanup happens in one place.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Each step takes the first matching child only, so sibling
							// ScheduleCFL, LossCFFromPrev6thYearFromAY or CarryFwdLossDetail
							// elements beyond the first are never looked at. The inner filters
							// already guarantee that ScheduleCFL and LossCFFromPrev6thYearFromAY
							// exist, so the new test here is whether a LossFrmSpecBusCF child is
							// present under the first CarryFwdLossDetail.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								// The source node itself is passed on unchanged; the nested path
								// is only a test. pos counts yielded items, so it equals 1 after
								// the first hit.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							// State 0 is set before disposal, so any further MoveNext call skips
							// the loop and returns false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, meaning after the
					// end or after Reset.
					return false;
				}

				/// <summary>
				/// Releases the source enumerator when the caller stops before state 3 has released
				/// it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the LossFrmSpecBusCF chain. It passes on nodes from seq1432_filter
		/// whose first ScheduleCFL child contains a LossCFFromPrev6thYearFromAY element.
		/// </summary>
		private class seq1431_filter : IEnumerable
		{
			/// <summary>
			/// The original input sequence, handed down unchanged to the innermost filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1431_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator that starts in state 1, so separate
			/// enumerations do not share progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded node; it keeps that value after the end is reached.
				/// </summary>
				private object current;
				private int pos;
				private seq1431_filter closure;
				/// <summary>
				/// Enumerator over seq1432_filter, created lazily in state 1 and released in state
				/// 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from the source, 3 means cleanup is due and
				/// 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1431_filter closure)					{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 rather than 1 means a later MoveNext returns false right away
				/// instead of restarting, so a new pass needs a new call to GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far, starting at 0.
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
				/// Pulls source nodes one by one and returns true on the first one whose
				/// ScheduleCFL holds a LossCFFromPrev6thYearFromAY child. It returns false once the
				/// source is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter gets the same input sequence, so the whole chain is
							// driven from that single argument.
							var2_filter = new seq1432_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Only the first ScheduleCFL is checked, because First takes the head
							// of the filtered children. A node whose LossCFFromPrev6thYearFromAY
							// sits under a later ScheduleCFL is dropped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						// Cleanup also nulls the reference, so a later Dispose has no live
						// enumerator left to release.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers the early-stop case, where state 3 was never reached.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the LossFrmSpecBusCF chain. It walks the ITR4 children of the first
		/// input item and keeps those that have a ScheduleCFL child.
		/// </summary>
		private class seq1432_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1432_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1432_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1432_filter closure)					{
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
							// Only the first item of the input sequence is used; any later items
							// are ignored. For example, given two root nodes, only the ITR4
							// children of the first are enumerated.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Exists is true when at least one ScheduleCFL child is present, so
							// ITR4 elements without one are skipped silently.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						// Reached once the ITR4 children are exhausted; the child enumerator is
						// disposed here rather than left to the caller.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three values in order: the first attribute node, the second attribute
		/// node, and a computed string taken from var3_current.
		/// </summary>
		private class seq1433_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first, as is.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, as is.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose
			/// ScheduleCFL/LossCFFromPrev6thYearFromAY/CarryFwdLossDetail/LossFrmSpecBusCF text
			/// supplies the third value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1433_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos;
				private seq1433_seq_ closure;
				private int state = 1;

				public Enumerator(seq1433_seq_ closure)								{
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
				/// Each call advances one state and returns true, so three calls yield three items
				/// and the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The attribute nodes come straight from the closure; no copy or
							// conversion is made here.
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
							// Reads the text of the first LossFrmSpecBusCF along the nested path
							// and parses it as a decimal. It then passes the value through integer
							// and unsigned long, back to decimal, then to double, and renders it
							// as a string. The integer step removes any fraction, and the unsigned
							// step limits the value to non-negative whole numbers. For example,
							// text "1500" travels 1500 → 1500 → 1500 and comes out as the double
							// 1500 formatted as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of the LossFrmSpecifiedBusCF chain. It keeps nodes from seq1435_filter
		/// whose first CarryFwdLossDetail under ScheduleCFL/LossCFFromPrev6thYearFromAY has a
		/// LossFrmSpecifiedBusCF child.
		/// </summary>
		private class seq1434_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1434_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1434_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1434_filter closure)					{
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
							var2_filter = new seq1435_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Same path walk as the LossFrmSpecBusCF chain, except the final
							// element name is LossFrmSpecifiedBusCF. A node that has only the
							// other spelling fails this test.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the LossFrmSpecifiedBusCF chain. It has the same test as
		/// seq1431_filter, but its source is seq1436_filter.
		/// </summary>
		private class seq1435_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1435_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1435_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1435_filter closure)					{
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
							// The inner enumerator is created on the first MoveNext, so
							// constructing this filter costs nothing until it is enumerated.
							var2_filter = new seq1436_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// ScheduleCFL is already known to exist through seq1436_filter, so
							// only the presence of LossCFFromPrev6thYearFromAY under the first one
							// decides here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the LossFrmSpecifiedBusCF chain. It selects ITR4 children of the
		/// first input item that carry a ScheduleCFL child.
		/// </summary>
		private class seq1436_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1436_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1436_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1436_filter closure)					{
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
							// An empty ITR4 child list makes state 2 go straight to state 3, so
							// the chain yields nothing.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// The ITR4 node is yielded, not its ScheduleCFL child; outer filters
							// walk down from ITR4 again.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence: two attribute nodes followed by the LossFrmSpecifiedBusCF amount of
		/// var3_current as text.
		/// </summary>
		private class seq1437_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1437_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos;
				private seq1437_seq_ closure;
				private int state = 1;

				public Enumerator(seq1437_seq_ closure)								{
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
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as seq1433_seq_, applied to
							// LossFrmSpecifiedBusCF. A fraction in the text does not survive the
							// integer step, and the result is the double rendering of the
							// whole-number value.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Outer filter of the STCGLossCF chain. It passes on nodes from seq1439_filter whose first
		/// CarryFwdLossDetail has an STCGLossCF child.
		/// </summary>
		private class seq1438_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1438_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1438_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1438_filter closure)					{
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
							var2_filter = new seq1439_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// The path down to CarryFwdLossDetail matches the other two outer
							// filters; only the final element name STCGLossCF differs.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the STCGLossCF chain, feeding from seq1440_filter.
		/// </summary>
		private class seq1439_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1439_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1439_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1439_filter closure)					{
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
							var2_filter = new seq1440_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Keeps ITR4 nodes whose first ScheduleCFL contains
							// LossCFFromPrev6thYearFromAY; nodes that fail are skipped without
							// being yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the STCGLossCF chain, matching seq1432_filter and seq1436_filter in
		/// behaviour.
		/// </summary>
		private class seq1440_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1440_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private seq1440_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1440_filter closure)					{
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
							// First is applied to the closure's input sequence, so only its head
							// item's ITR4 children are enumerated.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A match yields the ITR4 node and increments pos; a miss breaks out
							// to loop back into state 2 for the next child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq1441_seq_ : IEnumerable
		{
			/// <summary>
			/// First node handed out by the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node handed out by the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the third, computed item is derived.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three nodes without evaluating anything; work happens only when an
			/// enumerator reads them.
			/// </summary>
			public seq1441_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1441_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext produces the first item.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1441_seq_ closure)								{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset the state is 0, so enumeration cannot resume with this enumerator.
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
				/// <summary>
				/// Holds whichever value the most recent successful MoveNext produced.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
