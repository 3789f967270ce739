/*
 * Lazily selects ITR3 elements and builds output items for three carry-forward loss values held
 * under ScheduleCFL: LossFrmSpecifiedBusCF, STCGLossCF and LTCGLossCF. Each value has a chain of
 * three filters: the innermost takes ITR3 children of the first input item that contain a
 * ScheduleCFL, the middle keeps those whose first ScheduleCFL has a LossCFFromPrev4thYearFromAY
 * child, and the outer keeps those whose first CarryFwdLossDetail under it holds the wanted loss
 * element. A paired seq_ class yields three items: an attribute node it was given, a new attribute
 * with the value "n", and the loss element's text converted to a number and back to a string. Each
 * enumerator is a state machine driven by an integer state: 1 means not started, 2 means paused
 * inside a scan of an inner enumerator, 3 means that scan has run out, and 0 means finished.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using global::Altova.Types;
using global::Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
			private partial class seq1429_filter : IEnumerable
			{
				private partial class Enumerator : IMFEnumerator
				{
					/// <summary>
					/// Yields the next ITR3 element from seq1430_filter that also has a
					/// LossFrmSpecifiedBusCF element under its first ScheduleCFL,
					/// LossCFFromPrev4thYearFromAY and CarryFwdLossDetail. The state field lets
					/// each call resume the scan where the previous call returned, so the inner
					/// enumerator is created only once and is walked a single time.
					/// </summary>
					public bool MoveNext()
					{
						// The outer while runs its body at most once per call, because every path
						// through the body returns; it only stops a call made after state 0 from
						// doing anything.
						while (state != 0)
						{
							// State 1 falls out of the switch and builds the inner enumerator.
							// State 2 jumps back into the scan loop so that the element returned
							// last time is not tested again. State 3 jumps to the cleanup code.
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							// State becomes 2 before the inner enumerator is built, so a later
							// call resumes at L0 instead of building a second inner enumerator.
							state = 2;
							// The inner filter gets the same input sequence that this filter's
							// closure holds, so the whole chain is evaluated lazily from that one
							// source each time GetEnumerator is called.
							var2_filter = new seq1430_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								// When the inner sequence runs out, state 3 is set before jumping
								// to L1, so the inner enumerator is disposed there and later calls
								// return false.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Only the first match at each step is tested: the first
								// ScheduleCFL, its first LossCFFromPrev4thYearFromAY, and that
								// element's first CarryFwdLossDetail. For example, an ITR3 whose
								// second ScheduleCFL holds the loss element but whose first does
								// not is skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									break;
								}
								state = 2;
							}
							// The matching element becomes Current and pos counts it, so Position
							// is 1 after the first match and 2 after the second.
							current = var2_filter.Current;
							pos++;
							return true;
						// Cleanup point reached only from state 3. Setting state 0 first makes
						// every later call return false at once.
						L1: 
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						return false;
					}
			
					/// <summary>
					/// Releases the inner enumerator even when the caller stops before the scan
					/// ends. The field is set to null so the cleanup code and this method do not
					/// keep a reference to a released enumerator.
					/// </summary>
					public void Dispose()
					{
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
			}
			
			/// <summary>
			/// Middle filter of the LossFrmSpecifiedBusCF chain: passes on those ITR3 elements from
			/// seq1431_filter whose first ScheduleCFL has a LossCFFromPrev4thYearFromAY child.
			/// </summary>
			private class seq1430_filter : IEnumerable
			{
				/// <summary>
				/// The source sequence; only its first item is used, by seq1431_filter at the
				/// bottom of the chain.
				/// </summary>
				IEnumerable var1_filter_elements_qname;
			
				public seq1430_filter(IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			
				/// <summary>
				/// Each call to GetEnumerator makes a new Enumerator with its own state, so two
				/// scans over the same filter do not share their position.
				/// </summary>
				private class Enumerator : IMFEnumerator
				{
					private object current;
					private int pos;
					/// <summary>
					/// Gives access to the input sequence that the enclosing filter captured when
					/// it was constructed.
					/// </summary>
					seq1430_filter closure;
					/// <summary>
					/// Inner enumerator over seq1431_filter. It is null before the first MoveNext
					/// and again after cleanup.
					/// </summary>
					IEnumerator var2_filter;
			
					public Enumerator(seq1430_filter closure)
					{
						this.closure = closure;
					}
			
					/// <summary>
					/// Starts at 1 so the first MoveNext builds the inner enumerator.
					/// </summary>
					private int state = 1;
					/// <summary>
					/// Sets state to 0 rather than 1, so after Reset, MoveNext returns false
					/// instead of starting a new scan. pos is cleared to 0.
					/// </summary>
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
			
					/// <summary>
					/// Number of items yielded so far, which is also the one-based position of
					/// Current.
					/// </summary>
					public int Position
					{
						get
						{
							return pos;
						}
					}
			
					/// <summary>
					/// Holds the last yielded element. It keeps that value after the scan ends,
					/// because cleanup does not clear it.
					/// </summary>
					public object Current
					{
						get
						{
							return current;
						}
					}
			
					/// <summary>
					/// Same resumable scan as in seq1429_filter, but with a shorter test: the ITR3
					/// element must have a LossCFFromPrev4thYearFromAY child under its first
					/// ScheduleCFL.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							state = 2;
							// Builds the bottom of the chain from the captured input sequence.
							// Nothing is read from the document until this first MoveNext.
							var2_filter = new seq1431_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// The element reaching this test is already known to contain a
								// ScheduleCFL, because seq1431_filter checked that, so First here
								// has a ScheduleCFL to pick.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						L1: 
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
				}
			}
			
			/// <summary>
			/// Bottom filter of the chain: lists the ITR3 children, in the given namespace, of the
			/// first item in the input sequence, and keeps those that contain at least one
			/// ScheduleCFL.
			/// </summary>
			private class seq1431_filter : IEnumerable
			{
				IEnumerable var1_filter_elements_qname;
			
				public seq1431_filter(IEnumerable var1_filter_elements_qname)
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
					seq1431_filter closure;
					IEnumerator var2_filter_elements_qname;
			
					public Enumerator(seq1431_filter closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							state = 2;
							// Only the first item of the input sequence is used as the parent. Any
							// further items are ignored, so an input of two documents yields only
							// ITR3 elements of the first.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Keeps ITR3 elements that have a ScheduleCFL child in the master
								// namespace. An ITR3 without one is skipped, and the loop moves on
								// to the next child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							// The field name refers to the enumerator over the ITR3 children,
							// whose current element is passed up the chain.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						L1: 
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
				}
			}
			
			/// <summary>
			/// Produces a fixed sequence of three items for one ITR3 element: the attribute node it
			/// is given, a new attribute named by the given QName with the value "n", and the
			/// LossFrmSpecifiedBusCF value as a string.
			/// </summary>
			private class seq1432_seq_ : IEnumerable
			{
				/// <summary>
				/// An already built attribute node, yielded unchanged as the first item.
				/// </summary>
				IMFNode var1_create_attribute_qname;
				/// <summary>
				/// The name given to the attribute built in the second step.
				/// </summary>
				QName var2_create_qname;
				/// <summary>
				/// The ITR3 element whose ScheduleCFL supplies the loss value in the third step.
				/// </summary>
				IMFNode var3_current;
			
				public seq1432_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
					private int pos;
					seq1432_seq_ closure;
			
					public Enumerator(seq1432_seq_ closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
					/// Each call moves one step through states 1, 2 and 3, yielding one item per
					/// step. After the third item, state 0 makes the next call return false, so the
					/// sequence has exactly three items and pos ends at 3.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch(state)
							{
								// First item: the captured attribute node, passed through
								// unchanged.
								case 1:
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								// Second item: a new attribute is created on each call, so two
								// enumerations produce two separate attribute nodes.
								case 2:
									state = 3;
									current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								// State 0 is set before the value is computed, so this third item
								// ends the sequence.
								case 3:
									state = 0;
									// Walks ScheduleCFL, LossCFFromPrev4thYearFromAY,
									// CarryFwdLossDetail and LossFrmSpecifiedBusCF, taking the
									// first match at each level, then parses its text as a
									// decimal. The value goes through integer, unsigned long,
									// decimal and double conversions before being turned into a
									// string. For text "2500", the chain carries 2500 all the way
									// through. The path is the one that seq1429_filter tests for
									// existence.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
									pos++;
									return true;
							}
						}
						return false;
					}
			
					/// <summary>
					/// Nothing to release, because this enumerator holds no inner enumerator.
					/// </summary>
					public void Dispose()
					{
					}
				}
			}
			
			/// <summary>
			/// Outer filter of the STCGLossCF chain; it has the same structure as seq1429_filter
			/// but tests for a different loss element.
			/// </summary>
			private class seq1433_filter : IEnumerable
			{
				IEnumerable var1_filter_elements_qname;
			
				public seq1433_filter(IEnumerable var1_filter_elements_qname)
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
					seq1433_filter closure;
					IEnumerator var2_filter;
			
					public Enumerator(seq1433_filter closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							state = 2;
							var2_filter = new seq1434_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Keeps the element only if the first CarryFwdLossDetail under its
								// first ScheduleCFL and LossCFFromPrev4thYearFromAY contains an
								// STCGLossCF element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						L1: 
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
				}
			}
			
			/// <summary>
			/// Middle filter of the STCGLossCF chain, with the same test as seq1430_filter.
			/// </summary>
			private class seq1434_filter : IEnumerable
			{
				IEnumerable var1_filter_elements_qname;
			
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
					seq1434_filter closure;
					IEnumerator var2_filter;
			
					public Enumerator(seq1434_filter closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							state = 2;
							// Uses seq1435_filter as its source, so this chain walks the document
							// separately from the LossFrmSpecifiedBusCF chain.
							var2_filter = new seq1435_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Passes on ITR3 elements whose first ScheduleCFL has a
								// LossCFFromPrev4thYearFromAY child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						L1: 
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
				}
			}
			
			/// <summary>
			/// Bottom filter of the STCGLossCF chain: ITR3 children of the first input item that
			/// contain a ScheduleCFL.
			/// </summary>
			private class seq1435_filter : IEnumerable
			{
				IEnumerable var1_filter_elements_qname;
			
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
					seq1435_filter closure;
					IEnumerator var2_filter_elements_qname;
			
					public Enumerator(seq1435_filter closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							state = 2;
							// As in seq1431_filter, the first item of the captured sequence is the
							// only parent searched for ITR3 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// ITR3 children without a ScheduleCFL are skipped, and the scan
								// continues with the next child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						L1: 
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
				}
			}
			
			/// <summary>
			/// Three-item sequence for the STCGLossCF value: the given attribute node, a new
			/// attribute with the value "n", and the STCGLossCF text as a converted number string.
			/// </summary>
			private class seq1436_seq_ : IEnumerable
			{
				IMFNode var1_create_attribute_qname;
				QName var2_create_qname;
				IMFNode var3_current;
			
				public seq1436_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
					private int pos;
					seq1436_seq_ closure;
			
					public Enumerator(seq1436_seq_ closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
					/// Steps through states 1, 2 and 3 exactly as seq1432_seq_ does. Only the
					/// element read in the third step differs.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch(state)
							{
								case 1:
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state = 3;
									// The attribute name comes from the captured QName, and its
									// value is always the boxed string "n".
									current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								case 3:
									state = 0;
									// Reads the first STCGLossCF under the first
									// CarryFwdLossDetail, LossCFFromPrev4thYearFromAY and
									// ScheduleCFL, then converts it with the same decimal,
									// integer, unsigned long and double chain used for
									// LossFrmSpecifiedBusCF. For text "0", the result is the
									// string produced by DoubleToString for 0.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
			/// Outer filter of the LTCGLossCF chain. Its scan and cleanup work as in
			/// seq1429_filter.
			/// </summary>
			private class seq1437_filter : IEnumerable
			{
				IEnumerable var1_filter_elements_qname;
			
				public seq1437_filter(IEnumerable var1_filter_elements_qname)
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
					seq1437_filter closure;
					IEnumerator var2_filter;
			
					public Enumerator(seq1437_filter closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							state = 2;
							// Builds seq1438_filter over the captured input. This is the only
							// place where the inner enumerator is created for this Enumerator.
							var2_filter = new seq1438_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Keeps the element only if an LTCGLossCF element exists under the
								// first CarryFwdLossDetail along the same first-match path.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						L1: 
							state = 0;
							// Releases the inner enumerator as soon as the scan is exhausted,
							// without waiting for Dispose.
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
				}
			}
			
			/// <summary>
			/// Middle filter of the LTCGLossCF chain; it keeps ITR3 elements that have a
			/// LossCFFromPrev4thYearFromAY child under their first ScheduleCFL.
			/// </summary>
			private class seq1438_filter : IEnumerable
			{
				IEnumerable var1_filter_elements_qname;
			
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
					seq1438_filter closure;
					IEnumerator var2_filter;
			
					public Enumerator(seq1438_filter closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							state = 2;
							var2_filter = new seq1439_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// The same test as in seq1430_filter, applied to the output of
								// seq1439_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						L1: 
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
				}
			}
			
			/// <summary>
			/// Bottom filter of the LTCGLossCF chain, which reads ITR3 children of the first input
			/// item.
			/// </summary>
			private class seq1439_filter : IEnumerable
			{
				IEnumerable var1_filter_elements_qname;
			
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
					seq1439_filter closure;
					IEnumerator var2_filter_elements_qname;
			
					public Enumerator(seq1439_filter closure)
					{
						this.closure = closure;
					}
			
					private int state = 1;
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
							switch(state)
							{
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
							}
							state = 2;
							// Creates the enumerator over the ITR3 children once, in the first
							// MoveNext. Later calls resume through state 2.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto L1;
								}
								// Requires at least one ScheduleCFL child, so the First calls in
								// the upper filters always have a ScheduleCFL to start from.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						L1: 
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
				}
			}
			
			private partial class seq1440_seq_ : IEnumerable
			{
				/// <summary>
				/// Attribute node passed through as the first item of the sequence.
				/// </summary>
				IMFNode var1_create_attribute_qname;
				/// <summary>
				/// Name used for the new attribute in the second step, following the pattern of the
				/// other seq_ classes.
				/// </summary>
				QName var2_create_qname;
				/// <summary>
				/// Element from which the loss value is read.
				/// </summary>
				IMFNode var3_current;
			
				/// <summary>
				/// Stores the three arguments without reading them. Work happens only when the
				/// sequence is enumerated.
				/// </summary>
				public seq1440_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			
				private partial class Enumerator : IMFEnumerator
				{
					/// <summary>
					/// Last item yielded; Current returns it.
					/// </summary>
					private object current;
					/// <summary>
					/// Count of items yielded, exposed through Position.
					/// </summary>
					private int pos;
					/// <summary>
					/// Gives access to the values captured by the enclosing sequence.
					/// </summary>
					seq1440_seq_ closure;
			
					public Enumerator(seq1440_seq_ closure)
					{
						this.closure = closure;
					}
			
					/// <summary>
					/// Starts at 1 so the first step yields the captured attribute node; Reset sets
					/// it to 0.
					/// </summary>
					private int state = 1;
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
			}
	}
}
