/*
 * Builds lazy node sequences that pick elements out of an XML input and turn their values into
 * output items. Filter chains are three levels deep: the innermost level takes the first node of
 * its input and keeps the ITR4 children that have a ScheduleCFL child. The middle level keeps
 * those whose first ScheduleCFL has a LossCFFromPrev6thYearFromAY child, and the outer level also
 * requires one particular loss element under CarryFwdLossDetail. For one chosen node, the
 * seq…_seq_ classes yield two attribute nodes passed in by the caller, then a value read from that
 * same path. Each filter enumerator is a state machine that builds its inner enumerator on the
 * first MoveNext and disposes it once the inner enumerator is used up.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using System;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1419_filter : IEnumerable
		{
			private sealed partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Pulls from a seq1420_filter enumerator and yields only the items whose first
				/// ScheduleCFL child holds a LossCFFromPrev6thYearFromAY element. The states are 1
				/// (build the inner enumerator), 2 (scan), 3 (dispose and finish) and 0 (done).
				/// Each call resumes where the last one stopped, so every matching inner item is
				/// returned exactly once and in the inner order.
				/// </summary>
				public bool MoveNext()
				{
					// The while loop lets one call run through several states: state 1 goes
					// straight into state 2 in the same pass, and a used-up scan goes straight
					// into state 3.
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner enumerator is created here, on the first MoveNext, not in
							// the constructor. Building an enumerator does no work until it is
							// actually advanced.
							var2_filter = new seq1420_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Reads only the first ScheduleCFL child of the candidate. A
								// LossCFFromPrev6thYearFromAY element under a second ScheduleCFL
								// does not make the candidate match.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// Reached only when the inner enumerator has no more items. Falling
							// through to state 3 in the same call releases it at once.
							state = 3;
						}
						if (state == 3)
						{
							state = 0;
							// Disposes the inner enumerator and clears the field, so a later
							// Dispose call finds null and does not touch the released enumerator
							// again.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator, even when MoveNext
				/// never reached state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// The innermost filter in its chain. From the first node of the captured sequence, it
		/// yields each ITR4 child element that has at least one ScheduleCFL child.
		/// </summary>
		private class seq1420_filter : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Starts at 1, so the first MoveNext builds the child enumerator. A value of 0
				/// marks the enumerator as finished.
				/// </summary>
				private int state = 1;

				private object current;

				/// <summary>
				/// Counts the items yielded so far. It is 1 after the first successful MoveNext and
				/// is exposed through Position.
				/// </summary>
				private int pos;

				/// <summary>
				/// The enumerable that created this enumerator. Its captured input sequence is read
				/// when state 1 runs.
				/// </summary>
				private seq1420_filter closure;

				/// <summary>
				/// Enumerates the ITR4 children of the first input node. It is null both before
				/// state 1 and after disposal.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Sets state to 0 and position to 0. With state 0, the MoveNext loop is skipped
				/// and the call returns false.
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
				/// Only stores the owner. No input is read until MoveNext is called.
				/// </summary>
				public Enumerator(seq1420_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Same state machine as the outer filters. Here the candidates are the ITR4
				/// children of the first input node, not the items of another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first node of the captured sequence is searched. Any ITR4
							// elements under later nodes in the sequence are never seen.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							// Each call continues the same child enumerator, so a call after a
							// match starts checking at the next child.
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR4 child with any number of ScheduleCFL children above zero
								// passes.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// All children have been checked, so the enumerator moves to cleanup.
							state = 3;
						}
						if (state == 3)
						{
							// Setting state to 0 before returning makes every later MoveNext
							// return false without building a new child enumerator.
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if one is open and clears the reference.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			/// <summary>
			/// The input sequence, kept as given. Each new enumerator reads it again, so
			/// enumerating this object twice searches the input twice.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only captures the input. No filtering happens until an enumerator is advanced.
			/// </summary>
			public seq1420_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Every call returns a fresh enumerator in state 1, so separate passes over the
			/// sequence do not share any progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields exactly four items in a fixed order: the first attribute node, the second
		/// attribute node, a new attribute named "f" with value "d", and a string built from a
		/// DateOfFiling element under the captured node.
		/// </summary>
		private class seq1421_seq_ : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// The states are 1 to 4, one for each item still to yield, and 0 once all four are
				/// done.
				/// </summary>
				private int state = 1;

				private object current;

				private int pos;

				private seq1421_seq_ closure;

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

				public Enumerator(seq1421_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// The switch handles one item per call. After the fourth item, state is 0 and the
				/// default case returns false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					// Covers state 0, whether reached by finishing or by Reset.
					default:
						return false;
					case 1:
						state = 2;
						// The caller-supplied attribute node is passed through as it is.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 4;
						// A new attribute node is built on each pass through this state, so
						// enumerating twice gives two separate attribute objects.
						current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
						pos++;
						return true;
					case 4:
						state = 0;
						// Follows ScheduleCFL, then LossCFFromPrev6thYearFromAY, then
						// CarryFwdLossDetail, then DateOfFiling, taking the first match at each
						// step. It parses the element's text as a date, converts it with
						// Xlsx.DateToXLSX to a double and formats that double as a string. The
						// path is evaluated only when the fourth MoveNext runs, not when the
						// sequence is built.
						current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Yielded as the first item. The second field is yielded right after it.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The node under which the ScheduleCFL path is searched for the last item.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Captures the three nodes. No conversion happens until an enumerator reaches its last
			/// state.
			/// </summary>
			public seq1421_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// The outermost filter of the HPLossCF chain. It keeps the items from seq1423_filter that
		/// have an HPLossCF element at ScheduleCFL, LossCFFromPrev6thYearFromAY,
		/// CarryFwdLossDetail, taking the first match at each level.
		/// </summary>
		private class seq1422_filter : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;

				private object current;

				private int pos;

				private seq1422_filter closure;

				private IEnumerator var2_filter;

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

				public Enumerator(seq1422_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Works the same way as the other filter enumerators. Only the condition differs:
				/// it requires HPLossCF one level below CarryFwdLossDetail.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Passes the captured input on unchanged, so the innermost filter
							// still reads the same first node.
							var2_filter = new seq1423_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first element at each level is followed. For example,
								// if the first CarryFwdLossDetail has no HPLossCF but a second one
								// does, the candidate is skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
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

			private IEnumerable var1_filter_elements_qname;

			public seq1422_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new enumerator per call, so the whole three-level chain is rebuilt each time this
			/// sequence is enumerated.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// The middle filter of the HPLossCF chain. It keeps the ITR4 nodes from seq1424_filter
		/// whose first ScheduleCFL has a LossCFFromPrev6thYearFromAY child.
		/// </summary>
		private class seq1423_filter : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;

				private object current;

				private int pos;

				private seq1423_filter closure;

				private IEnumerator var2_filter;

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

				public Enumerator(seq1423_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Creates the innermost filter's enumerator from the same captured
							// input on the first MoveNext.
							var2_filter = new seq1424_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Items without that child are skipped, and the inner enumerator
								// is advanced again in the same call.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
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

			private IEnumerable var1_filter_elements_qname;

			public seq1423_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// The innermost filter of the HPLossCF chain. It yields the ITR4 children of the first
		/// input node that have a ScheduleCFL child.
		/// </summary>
		private class seq1424_filter : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;

				private object current;

				private int pos;

				private seq1424_filter closure;

				private IEnumerator var2_filter_elements_qname;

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

				public Enumerator(seq1424_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The first node is taken from the input sequence at the moment state
							// 1 runs, not when the filter was constructed.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR4 child with no ScheduleCFL child is skipped without being
								// yielded.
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

			private IEnumerable var1_filter_elements_qname;

			public seq1424_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields three items: two caller-supplied attribute nodes, then the HPLossCF value, found
		/// under the captured node, as a string.
		/// </summary>
		private class seq1425_seq_ : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;

				private object current;

				private int pos;

				private seq1425_seq_ closure;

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

				public Enumerator(seq1425_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// One item per call. States 1, 2 and 3 each yield once, and after that the default
				/// case returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					default:
						return false;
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
						// Reads HPLossCF along the first-match path and parses its text as a
						// decimal. The value then passes through integer, unsigned-long, decimal
						// and double conversions, and the double is formatted as a string. For
						// example, the text "5000" stays 5000 at every step before formatting.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Passed straight through as the first item, with no copy made here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The root for the HPLossCF lookup, which is evaluated only on the third MoveNext.
			/// </summary>
			private IMFNode var3_current;

			public seq1425_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// The outermost filter of the BusLossOthThanSpecLossCF chain. It keeps the items from
		/// seq1427_filter that have that element under the first CarryFwdLossDetail of the first
		/// LossCFFromPrev6thYearFromAY of the first ScheduleCFL.
		/// </summary>
		private class seq1426_filter : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;

				private object current;

				private int pos;

				private seq1426_filter closure;

				private IEnumerator var2_filter;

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

				public Enumerator(seq1426_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Builds the middle filter's enumerator lazily from the captured
							// input.
							var2_filter = new seq1427_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// The same first-match path as the HPLossCF chain, with
								// BusLossOthThanSpecLossCF as the element that must exist.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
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

			private IEnumerable var1_filter_elements_qname;

			public seq1426_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// The middle filter of the BusLossOthThanSpecLossCF chain. It keeps the ITR4 nodes from
		/// seq1428_filter whose first ScheduleCFL has a LossCFFromPrev6thYearFromAY child.
		/// </summary>
		private class seq1427_filter : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;

				private object current;

				private int pos;

				private seq1427_filter closure;

				private IEnumerator var2_filter;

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

				public Enumerator(seq1427_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner enumerator is created once per enumerator here and
							// released in state 3 or in Dispose.
							var2_filter = new seq1428_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Checks one level only. Whether the CarryFwdLossDetail level
								// below exists is left to the outer filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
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

			private IEnumerable var1_filter_elements_qname;

			public seq1427_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// The innermost filter of the BusLossOthThanSpecLossCF chain. It yields the ITR4 children
		/// of the first input node that have a ScheduleCFL child.
		/// </summary>
		private class seq1428_filter : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;

				private object current;

				private int pos;

				private seq1428_filter closure;

				private IEnumerator var2_filter_elements_qname;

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

				public Enumerator(seq1428_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Uses the ITR4 name in its own namespace, while ScheduleCFL and the
							// loss elements are matched in a different namespace.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// The first child that passes is returned at once, and later
								// children are checked on later calls.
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

			private IEnumerable var1_filter_elements_qname;

			public seq1428_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields three items: two caller-supplied attribute nodes, then the
		/// BusLossOthThanSpecLossCF value, found under the captured node, as a string.
		/// </summary>
		private class seq1429_seq_ : IEnumerable
		{
			private sealed class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private int state = 1;

				private object current;

				private int pos;

				private seq1429_seq_ closure;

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

				public Enumerator(seq1429_seq_ closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					switch (state)
					{
					default:
						return false;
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
						// Uses the same first-match path and the same chain of conversions as the
						// HPLossCF value, but ends at BusLossOthThanSpecLossCF. For example, the
						// text "250" stays 250 through each conversion before it is formatted.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
				}
			}

			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The root node for the BusLossOthThanSpecLossCF lookup in the last item.
			/// </summary>
			private IMFNode var3_current;

			public seq1429_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq1430_filter : IEnumerable
		{
			private sealed partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext sets up the inner enumerator. A value of
				/// 0 means finished.
				/// </summary>
				private int state = 1;

				private object current;

				private int pos;

				private seq1430_filter closure;

				/// <summary>
				/// Holds the inner filter's enumerator while a scan is in progress.
				/// </summary>
				private IEnumerator var2_filter;

				public Enumerator(seq1430_filter closure)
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
			}

			/// <summary>
			/// The input sequence, captured once and read again by every new enumerator.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1430_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a fresh enumerator in its starting state on each call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
