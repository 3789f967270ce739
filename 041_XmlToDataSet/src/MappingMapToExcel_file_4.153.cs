/*
 * Lazy sequences that read loss figures out of an XML tree whose root holds ITR4 elements, each
 * with a ScheduleCFL child. They are nested inside the mapping class. Each class keeps its
 * constructor arguments and hands them to a fresh Enumerator on every GetEnumerator call. That
 * Enumerator is a state machine: state 1 sets things up, state 2 produces items, and state 0 means
 * finished. The filter classes are stacked three deep. The innermost one picks the ITR4 elements
 * that have ScheduleCFL, and each outer one keeps only those whose deeper path exists. The seq_
 * classes produce two given attribute nodes followed by one loss amount converted to text.
 */
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq1661_seq_: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Produces three items across three calls, then returns false: the two stored
				/// attribute nodes in order, then the CurrentAYloss amount.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 ends the sequence. Each case sets the next state before returning,
					// so the following call resumes at the next item.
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

							// Moving to state 0 before returning makes this the final item; the
							// next call skips the loop and returns false.
							case 3:
							state = 0;
							// Walks ScheduleCFL, CurrentAYloss, LossSummaryDetail and
							// LossFrmSpecifiedBusCF, taking the first match at each level. It
							// parses the node text as a decimal and passes it through integer,
							// unsigned long, decimal and double before formatting it as a string.
							// For example, text "1500" stays 1500 at every step and comes back out
							// as a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}

					// Reached only once state is 0, either after the third item or after Reset.
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Keeps the ITR4 elements from seq1663_filter whose
		/// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail has a LossFrmSpecifiedBusCF child. It
		/// is the outer stage feeding seq1664_seq_'s amount.
		/// </summary>
		private class seq1662_filter: IEnumerable
		{
			/// <summary>
			/// Source sequence passed unchanged to seq1663_filter. Only its first item is ever
			/// read, by that inner stage.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1662_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1662_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means the inner enumerator has not been created yet, 2 means it is being
				/// drained, 3 means cleanup is pending, and 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1662_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Setting state to 0 rather than 1 means MoveNext returns false after Reset.
					// It does not restart the sequence.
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
				/// Creates the inner filter lazily on the first call. It then pulls from it until
				/// an element passes the test, keeping the inner enumerator open between calls so
				/// the next call continues where this one stopped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner enumerator comes from a new seq1663_filter over the same
							// source, so each enumeration of this class starts its own independent
							// inner pass.
							var2_filter = new seq1663_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}

						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// At each of the first three levels only the first matching child
								// is followed. So a LossFrmSpecifiedBusCF under a second
								// TotalLossCFSummary would not make the element pass.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}

							// The inner sequence is exhausted; state 3 runs in the same loop pass
							// to release it and report the end.
							state = 3;
						}

						if (state == 3)
						{
							state = 0;
							// Releases the drained inner enumerator here so it is not kept until
							// Dispose.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Covers callers that stop before the end, when the inner enumerator is still open
				/// in state 2.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost stage: it takes the first item of the source and returns its ITR4 children
		/// that have at least one ScheduleCFL child, in document order.
		/// </summary>
		private class seq1663_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1663_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1663_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1663_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// Core.First means any source items after the first are ignored; the
							// ITR4 children of that single node form the candidate list.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}

						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR4 element without ScheduleCFL is skipped silently and the
								// loop moves on to the next candidate.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts the items returned so far, so Position reads 1
									// after the first match.
									pos++;
									return true;
								}
							}

							state = 3;
						}

						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence: two attribute nodes, then the LossFrmSpecifiedBusCF amount found
		/// under ScheduleCFL/TotalLossCFSummary/LossSummaryDetail of var3_current.
		/// </summary>
		private class seq1664_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The element the amount is read from. It is expected to be one passed by
			/// seq1662_filter, where the same path was checked to exist.
			/// </summary>
			private IMFNode var3_current;

			public seq1664_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1664_seq_ closure;
				private int state = 1;

				public Enumerator(seq1664_seq_ closure)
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
				/// It returns the items one per call in the fixed order of the constructor
				/// arguments and ends after the third. Unlike the filters, it holds no inner
				/// enumerator, so its Dispose is empty.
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;

							case 3:
							state = 0;
							// It follows the same path that seq1662_filter tests, taking the first
							// match at each level. The node text goes through the decimal,
							// integer, unsigned long, decimal and double conversions before being
							// formatted as a string; a value such as "2750" comes back out as a
							// string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}

					return false;
				}

				public void Dispose()
				{}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer filter for the brought-forward short-term loss. It keeps the elements from
		/// seq1666_filter whose TotalOfBFLossesEarlierYrs/LossSummaryDetail contains STCGLossCF.
		/// </summary>
		private class seq1665_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1665_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1665_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1665_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// It builds the middle stage on the same source, which in turn builds
							// seq1667_filter, forming the three-stage chain.
							var2_filter = new seq1666_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}

						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// TotalOfBFLossesEarlierYrs is already known to exist from
								// seq1666_filter. This adds the two deeper levels, again taking
								// only the first element found at each step.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}

							state = 3;
						}

						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle stage: it keeps the ITR4 elements from seq1667_filter whose first ScheduleCFL has
		/// a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1666_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1666_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1666_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1666_filter closure)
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
						if (state == 1)
						{
							state = 2;
							var2_filter = new seq1667_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}

						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleCFL is checked. An element whose later
								// ScheduleCFL holds the child but whose first does not is dropped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}

							state = 3;
						}

						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost stage of the TotalOfBFLossesEarlierYrs chain; it has the same logic as
		/// seq1663_filter and seq1671_filter.
		/// </summary>
		private class seq1667_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1667_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1667_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1667_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// Only the first item of the source is used as the parent whose ITR4
							// children are scanned.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}

						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}

							state = 3;
						}

						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence: the two attribute nodes, then the STCGLossCF amount under
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail of var3_current. This matches
		/// the path that seq1665_filter checks.
		/// </summary>
		private class seq1668_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1668_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1668_seq_ closure;
				private int state = 1;

				public Enumerator(seq1668_seq_ closure)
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
							pos++;
							return true;

							case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;

							case 3:
							state = 0;
							// It reads the same four-level path, taking the first match at each
							// level. For text "800" the conversion chain keeps the value 800 and
							// formats it back to a string as the last item.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}

					return false;
				}

				public void Dispose()
				{}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer filter for the adjusted brought-forward loss. It keeps the elements from
		/// seq1670_filter whose AdjTotBFLossInBFLA/LossSummaryDetail holds STCGLossCF.
		/// </summary>
		private class seq1669_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1669_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1669_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1669_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// Each MoveNext pass pulls from this chained seq1670_filter
							// enumerator, which itself pulls from seq1671_filter, so no element
							// list is built in memory.
							var2_filter = new seq1670_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}

						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Together with the two inner stages, an element passes only if
								// ITR4 has ScheduleCFL, and the first ScheduleCFL's first
								// AdjTotBFLossInBFLA's first LossSummaryDetail has STCGLossCF.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}

							state = 3;
						}

						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle stage: it keeps the ITR4 elements whose first ScheduleCFL contains
		/// AdjTotBFLossInBFLA.
		/// </summary>
		private class seq1670_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1670_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1670_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1670_filter closure)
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
						if (state == 1)
						{
							state = 2;
							var2_filter = new seq1671_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}

						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Elements that fail are skipped without being returned; the while
								// loop continues until one passes or the inner stage is exhausted.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}

							state = 3;
						}

						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost stage of the AdjTotBFLossInBFLA chain. It returns the ITR4 children of the
		/// source's first item that have a ScheduleCFL.
		/// </summary>
		private class seq1671_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1671_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1671_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1671_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// If the first source item has no ITR4 children, the loop below finds
							// nothing and the first MoveNext call ends in state 3 returning false.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}

						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}

							state = 3;
						}

						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq1672_seq_: IEnumerable
		{
			/// <summary>
			/// Stored once at construction and shared by every Enumerator the instance creates;
			/// they are read through the closure field, not copied per enumerator.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1672_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private partial class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1672_seq_ closure;
				private int state = 1;

				public Enumerator(seq1672_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Like the other enumerators, it leaves the machine in the finished state with the
				/// count cleared, rather than returning it to state 1.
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
			}

			/// <summary>
			/// A new Enumerator per call gives each consumer its own state and count, so two
			/// enumerations over the same instance do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
