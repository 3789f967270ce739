/*
 * Builds lazy sequences over an XML tree. Filter classes keep the elements that contain a given
 * chain of child elements, and sequence classes yield an attribute node, a new attribute valued
 * "n" and a number read from such a chain. The filters are stacked. seq1348_filter, seq1352_filter
 * and seq1355_filter take the first input item, list its ITR2 children and keep those with a
 * ScheduleCFL child. The filters above them narrow that to a LossCFFromPrev6thYearFromAY or
 * LossCFFromPrev5thYearFromAY child, and then to an LTCGLossCF or OthSrcLossRaceHorseCF under
 * CarryFwdLossDetail. Every enumerator is a hand-written state machine: 1 is fresh, 2 is mid-scan,
 * 3 is cleanup and 0 is finished. No element is read until MoveNext runs, and each GetEnumerator
 * call starts a new, independent pass.
 */
using System.Collections;
using System.Data.OleDb;
using Altova.Types;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: TraceProvider
	{
																		private partial class seq1345_seq_ : IEnumerable
			{
				private partial class Enumerator : IMFEnumerator
				{
															/// <summary>
															/// Yields exactly three values, one per call, and
															/// then false: the stored attribute node, a new
															/// attribute named by var2_create_qname with the
															/// value "n", and the STCGLossCF figure as text. The
															/// state moves 1→2→3→0 before each return, so a
															/// fourth call finds state 0, skips the loop and
															/// returns false.
															/// </summary>
															public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								state = 2;
								// The node was built by whoever constructed the sequence and is
								// only held in the closure; it is passed through as is.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos ++;
								return true;							case 2:
								state = 3;
								// CreateAttribute is called again each time a pass reaches state
								// 2, so the result is not cached between enumerations.
								this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
								this.pos ++;
								return true;							case 3:
								state = 0;
								// Follows ScheduleCFL, LossCFFromPrev6thYearFromAY,
								// CarryFwdLossDetail and STCGLossCF under var3_current, taking the
								// first match at each level. It parses that element's text as a
								// decimal and passes it through integer, unsigned long, decimal
								// and double before formatting it as a string; for the text "2500"
								// the value 2500 is carried through every step. State is already 0
								// here, so if a conversion throws, the next call still returns
								// false.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
								this.pos ++;
								return true;							}
						}
						// Reached when state is 0 on entry, that is after all three items or after
						// Reset.
						return false;
					}
										public void Dispose ()
					{
					}
				}
			}
																														/// <summary>
																														/// Filters the output of seq1347_filter, keeping
																														/// items whose first
																														/// ScheduleCFL/LossCFFromPrev6thYearFromAY/CarryFwdLossDetail
																														/// chain has at least one LTCGLossCF child. The class
																														/// only stores its source; all the scanning happens
																														/// in the enumerator.
																														/// </summary>
																														private class seq1346_filter : IEnumerable
			{
																/// <summary>
																/// Passed unchanged down to seq1347_filter and then
																/// to seq1348_filter, which reads only its first
																/// item.
																/// </summary>
																private IEnumerable var1_filter_elements_qname;
																																public seq1346_filter (IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator ()
				{
					// Each call returns a new enumerator in state 1, so separate passes do not
					// share progress.
					return new MappingMapToExcel_file_2.seq1346_filter.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					/// <summary>
					/// Last item yielded; it keeps that value after MoveNext returns false.
					/// </summary>
					private object current;
					/// <summary>
					/// Number of items yielded so far, exposed through Position.
					/// </summary>
					private int pos;

										private MappingMapToExcel_file_2.seq1346_filter closure;

										/// <summary>
										/// Inner enumerator over seq1347_filter. It is created on
										/// the first MoveNext and is disposed and set to null once
										/// it is exhausted or the enumerator is disposed.
										/// </summary>
										private IEnumerator var2_filter;

										/// <summary>
										/// 1 = not started, 2 = scanning the inner enumerator, 3 =
										/// inner enumerator exhausted, 0 = finished.
										/// </summary>
										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1346_filter closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						// Because the state is set to 0 rather than 1, MoveNext returns false at
						// once after Reset. The inner enumerator is not disposed or recreated
						// here.
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						// For states 1 to 3, every path through the body ends in a return, so one
						// call yields at most one item.
						while (state != 0)
						{
							switch (state)
							{
								// State 1 breaks out of the switch into the one-time setup below.
								// States 2 and 3 jump back into the scan loop or to the cleanup,
								// so a later call resumes where the previous one returned.
								case 1:
								break;
								case 2:
								goto case_2;
								case 3:
								goto case_3;
								default:
								continue;							}
							// Setup runs only on the first call: the state leaves 1 here and never
							// returns to it.
							state = 2;
							this.var2_filter = new MappingMapToExcel_file_2.seq1347_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							case_2:
							while (true)
							{
								state = 2;
								// When the inner sequence runs out, control moves to the cleanup
								// label and this call returns false.
								if (!this.var2_filter.MoveNext ())
								{
									state = 3;
									goto case_3;
								}
								// Only the first ScheduleCFL, the first
								// LossCFFromPrev6thYearFromAY and the first CarryFwdLossDetail are
								// examined. An LTCGLossCF under a later sibling at any of those
								// levels does not make the item match.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))))))
								{
									break;
								}
								state = 2;
							}
							// The state stays at 2, so the next call goes straight back into the
							// while loop and advances the same inner enumerator past this match.
							this.current = this.var2_filter.Current;
							this.pos ++;
							return true;							
							// The state is set to 0 before disposal, so later calls exit through
							// the outer while test and never use the nulled field.
							case_3:
							state = 0;
							MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;						}
						return false;
					}
					public void Dispose ()
					{
						// Releases the inner enumerator when a caller stops before the sequence is
						// exhausted.
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
				}
			}
																																				/// <summary>
																																				/// Keeps the items from seq1348_filter whose first
																																				/// ScheduleCFL has a LossCFFromPrev6thYearFromAY
																																				/// child. It uses the same four-state machine as
																																				/// seq1346_filter, one level closer to the root.
																																				/// </summary>
																																				private class seq1347_filter : IEnumerable
			{
																private IEnumerable var1_filter_elements_qname;
																																public seq1347_filter (IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1347_filter.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1347_filter closure;

										/// <summary>
										/// Inner enumerator over seq1348_filter; the same ownership
										/// and cleanup rules apply as in seq1346_filter.
										/// </summary>
										private IEnumerator var2_filter;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1347_filter closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								break;
								case 2:
								goto case_2;
								case 3:
								goto case_3;
								default:
								continue;							}
							state = 2;
							// The source is seq1348_filter, which yields only ITR2 elements that
							// have already passed its ScheduleCFL test.
							this.var2_filter = new MappingMapToExcel_file_2.seq1348_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							case_2:
							while (true)
							{
								state = 2;
								if (!this.var2_filter.MoveNext ())
								{
									state = 3;
									goto case_3;
								}
								// seq1348_filter yields only ITR2 elements that have a ScheduleCFL
								// child, so First here always has an element to return.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))
								{
									break;
								}
								state = 2;
							}
							// The yielded item is the ITR2 element itself, not the
							// LossCFFromPrev6thYearFromAY child that was tested.
							this.current = this.var2_filter.Current;
							this.pos ++;
							return true;							
							case_3:
							state = 0;
							MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;						}
						return false;
					}
					public void Dispose ()
					{
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
				}
			}
																																				/// <summary>
																																				/// Start of the filter chain: it reads the first item
																																				/// of the input sequence, lists that item's ITR2
																																				/// children and keeps those that have a ScheduleCFL
																																				/// child.
																																				/// </summary>
																																				private class seq1348_filter : IEnumerable
			{
																private IEnumerable var1_filter_elements_qname;
																																public seq1348_filter (IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1348_filter.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1348_filter closure;

										/// <summary>
										/// Enumerator over the ITR2 children of the first input
										/// item, rather than over another filter.
										/// </summary>
										private IEnumerator var2_filter_elements_qname;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1348_filter closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								break;
								case 2:
								goto case_2;
								case 3:
								goto case_3;
								default:
								continue;							}
							state = 2;
							// Only the first item of var1_filter_elements_qname is used, so with
							// two input nodes only the ITR2 children of the first are scanned.
							// ITR2 is matched in its own namespace, while the schedule elements
							// tested later are matched in the master namespace.
							this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							case_2:
							while (true)
							{
								state = 2;
								if (!this.var2_filter_elements_qname.MoveNext ())
								{
									state = 3;
									goto case_3;
								}
								// The test only checks that at least one ScheduleCFL child exists;
								// the ITR2 element is what gets yielded.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							this.current = this.var2_filter_elements_qname.Current;
							this.pos ++;
							return true;							
							case_3:
							state = 0;
							// The inner sequence comes from FilterElements and is disposed the
							// same way as in the filters that wrap another filter.
							MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;						}
						return false;
					}
					public void Dispose ()
					{
						MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
				}
			}
																																				/// <summary>
																																				/// A three-item sequence like seq1345_seq_, but the
																																				/// last item is the LTCGLossCF value; this is the
																																				/// element whose presence seq1346_filter tests.
																																				/// </summary>
																																				private class seq1349_seq_ : IEnumerable
			{
																/// <summary>
																/// The three fields are captured at construction and
																/// only read afterwards, so each enumeration sees the
																/// same inputs.
																/// </summary>
																private IMFNode var1_create_attribute_qname;
				private QName var2_create_qname;
				private IMFNode var3_current;
				public seq1349_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public IEnumerator GetEnumerator ()
				{
					// A new enumerator is created per call, so the "n" attribute and the number
					// are computed again on each pass.
					return new MappingMapToExcel_file_2.seq1349_seq_.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1349_seq_ closure;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1349_seq_ closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					/// <summary>
					/// States 1, 2 and 3 each yield one item and advance, so Position reads 3 after
					/// the last item.
					/// </summary>
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos ++;
								return true;							case 2:
								state = 3;
								this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
								this.pos ++;
								return true;							case 3:
								state = 0;
								// Same path and conversion chain as the STCGLossCF item, ending at
								// LTCGLossCF under CarryFwdLossDetail.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
								this.pos ++;
								return true;							}
						}
						return false;
					}
										public void Dispose ()
					{
					}
				}
			}
																																				/// <summary>
																																				/// Works like seq1346_filter, but keeps the items
																																				/// whose first CarryFwdLossDetail chain has an
																																				/// OthSrcLossRaceHorseCF child; it sits on top of
																																				/// seq1351_filter.
																																				/// </summary>
																																				private class seq1350_filter : IEnumerable
			{
																private IEnumerable var1_filter_elements_qname;
																																public seq1350_filter (IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1350_filter.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1350_filter closure;

										private IEnumerator var2_filter;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1350_filter closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								break;
								case 2:
								goto case_2;
								case 3:
								goto case_3;
								default:
								continue;							}
							state = 2;
							// The chain under this filter is seq1351_filter over seq1352_filter,
							// so each candidate already has ScheduleCFL and
							// LossCFFromPrev6thYearFromAY children.
							this.var2_filter = new MappingMapToExcel_file_2.seq1351_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							case_2:
							while (true)
							{
								state = 2;
								if (!this.var2_filter.MoveNext ())
								{
									state = 3;
									goto case_3;
								}
								// As in seq1346_filter, only the first element at each of the
								// three intermediate levels is examined.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))))))
								{
									break;
								}
								state = 2;
							}
							this.current = this.var2_filter.Current;
							this.pos ++;
							return true;							
							case_3:
							state = 0;
							MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;						}
						return false;
					}
					public void Dispose ()
					{
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
				}
			}
																																				/// <summary>
																																				/// Same LossCFFromPrev6thYearFromAY test as
																																				/// seq1347_filter, with seq1352_filter as its source
																																				/// instead of seq1348_filter.
																																				/// </summary>
																																				private class seq1351_filter : IEnumerable
			{
																private IEnumerable var1_filter_elements_qname;
																																public seq1351_filter (IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1351_filter.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1351_filter closure;

										private IEnumerator var2_filter;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1351_filter closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								break;
								case 2:
								goto case_2;
								case 3:
								goto case_3;
								default:
								continue;							}
							state = 2;
							// This enumerator owns the seq1352_filter enumerator created here and
							// disposes it in both the cleanup step and Dispose.
							this.var2_filter = new MappingMapToExcel_file_2.seq1352_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							case_2:
							while (true)
							{
								state = 2;
								if (!this.var2_filter.MoveNext ())
								{
									state = 3;
									goto case_3;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))
								{
									break;
								}
								state = 2;
							}
							this.current = this.var2_filter.Current;
							this.pos ++;
							return true;							
							case_3:
							state = 0;
							MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;						}
						return false;
					}
					public void Dispose ()
					{
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
				}
			}
																																				/// <summary>
																																				/// Same ITR2 and ScheduleCFL selection as
																																				/// seq1348_filter, taken from the first item of its
																																				/// input.
																																				/// </summary>
																																				private class seq1352_filter : IEnumerable
			{
																private IEnumerable var1_filter_elements_qname;
																																public seq1352_filter (IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1352_filter.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1352_filter closure;

										private IEnumerator var2_filter_elements_qname;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1352_filter closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								break;
								case 2:
								goto case_2;
								case 3:
								goto case_3;
								default:
								continue;							}
							state = 2;
							// Only the first input item contributes ITR2 children; the remaining
							// input items are never enumerated.
							this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							case_2:
							while (true)
							{
								state = 2;
								if (!this.var2_filter_elements_qname.MoveNext ())
								{
									state = 3;
									goto case_3;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							this.current = this.var2_filter_elements_qname.Current;
							this.pos ++;
							return true;							
							case_3:
							state = 0;
							MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;						}
						return false;
					}
					public void Dispose ()
					{
						MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
				}
			}
																																				/// <summary>
																																				/// A three-item sequence whose last item is the
																																				/// OthSrcLossRaceHorseCF value, matching the
																																				/// condition seq1350_filter tests.
																																				/// </summary>
																																				private class seq1353_seq_ : IEnumerable
			{
																private IMFNode var1_create_attribute_qname;
				private QName var2_create_qname;
				private IMFNode var3_current;
				public seq1353_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1353_seq_.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1353_seq_ closure;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1353_seq_ closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos ++;
								return true;							case 2:
								state = 3;
								this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
								this.pos ++;
								return true;							case 3:
								state = 0;
								// The value is read through the same first-match path and decimal,
								// integer, unsigned long, double and string chain as the other
								// carry-forward figures.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
								this.pos ++;
								return true;							}
						}
						return false;
					}
										public void Dispose ()
					{
					}
				}
			}
																																				/// <summary>
																																				/// Keeps the items from seq1355_filter whose first
																																				/// ScheduleCFL has a LossCFFromPrev5thYearFromAY
																																				/// child. No CarryFwdLossDetail level is checked in
																																				/// this chain.
																																				/// </summary>
																																				private class seq1354_filter : IEnumerable
			{
																private IEnumerable var1_filter_elements_qname;
																																public seq1354_filter (IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1354_filter.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1354_filter closure;

										private IEnumerator var2_filter;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1354_filter closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								break;
								case 2:
								goto case_2;
								case 3:
								goto case_3;
								default:
								continue;							}
							state = 2;
							// Only two filter levels are stacked here: seq1355_filter supplies
							// ITR2 elements that have ScheduleCFL.
							this.var2_filter = new MappingMapToExcel_file_2.seq1355_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							case_2:
							while (true)
							{
								state = 2;
								if (!this.var2_filter.MoveNext ())
								{
									state = 3;
									goto case_3;
								}
								// A match needs just one LossCFFromPrev5thYearFromAY element under
								// the first ScheduleCFL.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))
								{
									break;
								}
								state = 2;
							}
							this.current = this.var2_filter.Current;
							this.pos ++;
							return true;							
							case_3:
							state = 0;
							MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;						}
						return false;
					}
					public void Dispose ()
					{
						MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
				}
			}
																																				/// <summary>
																																				/// Same ITR2 and ScheduleCFL selection as
																																				/// seq1348_filter, feeding seq1354_filter.
																																				/// </summary>
																																				private class seq1355_filter : IEnumerable
			{
																private IEnumerable var1_filter_elements_qname;
																																public seq1355_filter (IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1355_filter.Enumerator(this);
				}
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1355_filter closure;

										private IEnumerator var2_filter_elements_qname;

										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1355_filter closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
					public bool MoveNext ()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
								break;
								case 2:
								goto case_2;
								case 3:
								goto case_3;
								default:
								continue;							}
							state = 2;
							// As in the other root filters, the first input item is taken and its
							// ITR2 children in the ITR2 namespace are listed.
							this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							case_2:
							while (true)
							{
								state = 2;
								if (!this.var2_filter_elements_qname.MoveNext ())
								{
									state = 3;
									goto case_3;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							this.current = this.var2_filter_elements_qname.Current;
							this.pos ++;
							return true;							
							case_3:
							state = 0;
							MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;						}
						return false;
					}
					public void Dispose ()
					{
						MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
				}
			}
																																				private partial class seq1356_seq_ : IEnumerable
			{
																/// <summary>
																/// Holds the same three captured inputs as the other
																/// _seq_ classes: a ready attribute node, the qname
																/// for the "n" attribute and the node the value path
																/// starts from.
																/// </summary>
																private IMFNode var1_create_attribute_qname;
				private QName var2_create_qname;
				private IMFNode var3_current;
				public seq1356_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public IEnumerator GetEnumerator ()
				{
					return new MappingMapToExcel_file_2.seq1356_seq_.Enumerator(this);
				}
				private partial class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;

										private MappingMapToExcel_file_2.seq1356_seq_ closure;

										/// <summary>
										/// Starts at 1 like every other enumerator in this class;
										/// Reset drops it to 0.
										/// </summary>
										private int state = 1;
										public Enumerator (MappingMapToExcel_file_2.seq1356_seq_ closure)
					{
						this.closure = closure;
					}
					public void Reset ()
					{
						// As in the other enumerators, Reset sets the state to 0, which ends the
						// sequence instead of restarting it.
						this.state = 0;
						this.pos = 0;
					}
					public int Position
					{
						get { return this.pos; }
					}
					public object Current
					{
						get { return this.current; }
					}
				}
			}
																		}
}
