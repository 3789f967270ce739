/*
 * Builds lazy sequences that pick ITR3 elements holding particular ScheduleCFL carry-forward loss
 * entries, and short item sequences read from such an element. The filter classes nest: the
 * innermost takes the first item of its input, walks that node's ITR3 children and keeps those
 * with a ScheduleCFL child. The next one keeps those whose first ScheduleCFL has a given
 * LossCFFromPrev...FromAY child, and an outer one, where present, also requires a given element
 * under CarryFwdLossDetail. Each seq_ class yields, in fixed order, its stored attribute node, a
 * new attribute with value "n", and then a text value read along the same element path; the date
 * variant adds an "f" attribute before the value. Every enumerator is a state machine whose state
 * field records where MoveNext resumes, with 0 meaning finished.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;

using Altova.Functions;
using Functions = Altova.Functions;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
		partial class seq1440_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, and records the next step in state
				/// before each return so the following call resumes there.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only exits once state is 0, after the third item has been handed
					// out, so any later call falls through to return false.
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// The first item is the attribute node passed in from outside,
								// handed on unchanged.
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second item is a new attribute named by the stored QName
								// with the boxed string "n" as its value.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads the first OthSrcLossRaceHorseCF... no, the first
								// LTCGLossCF under the first CarryFwdLossDetail, under the first
								// LossCFFromPrev4thYearFromAY, under the first ScheduleCFL of the
								// current node. Its text is parsed as a decimal and passed through
								// integer and unsigned 64-bit forms, so only a whole number
								// reaches the double and its string. For example, text "1500"
								// becomes the string of the double 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
						}
					}
					
					// Reached only when state is already 0, that is after all three items have
					// been produced.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// The outermost filter for the OthSrcLossRaceHorseCF path. It passes its input to
		/// seq1442_filter and keeps only the nodes whose nested CarryFwdLossDetail has that child,
		/// so all three conditions hold for every node it yields.
		/// </summary>
		class seq1441_filter : IEnumerable
		{
			/// <summary>
			/// The sequence the innermost filter takes its first item from. It is stored as given
			/// and handed down to seq1442_filter when enumeration starts.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq1441_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator sharing this instance, so several passes can run
			/// side by side, each with its own state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Pulls nodes from an inner seq1442_filter enumerator and yields only the ones that
			/// pass the test, in the order the inner sequence gives them.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1441_filter closure;
				/// <summary>
				/// The inner enumerator. It is created on the first MoveNext, kept while state is
				/// 2, and disposed and set to null once it runs out.
				/// </summary>
				IEnumerator var2_filter;
				
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner sequence, 3 means cleanup
				/// and 0 means finished.
				/// </summary>
				int state;
				
				public Enumerator(seq1441_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so a later MoveNext returns false at once instead
				/// of restarting the sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far, so it is 1 while the first match is current.
				/// </summary>
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Reaches its result by advancing the inner enumerator until a node passes the
				/// test or the input runs out. Between calls it stays in state 2, so each call
				/// continues from the last match.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The inner chain is built here rather than in the constructor, so
								// no input is read until the first MoveNext.
								var2_filter = new seq1442_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Falls straight into the pull loop so the first call can already
								// return a match.
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									// When the inner sequence is exhausted, control moves to the
									// cleanup case, which returns false.
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// The test takes the first element at each level of
									// ScheduleCFL, LossCFFromPrev4thYearFromAY and
									// CarryFwdLossDetail, then checks whether any
									// OthSrcLossRaceHorseCF child exists. A non-matching node is
									// skipped and the loop pulls the next one.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									break;
									
									state = 2;
								}
								// The matching node itself is yielded, not the
								// OthSrcLossRaceHorseCF element found inside it.
								current = var2_filter.Current;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The inner enumerator is released as soon as the input ends,
								// before false goes back to the caller.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; after normal
				/// completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The middle filter of the 4th-year chain: it takes nodes from seq1443_filter and keeps
		/// those whose first ScheduleCFL has a LossCFFromPrev4thYearFromAY child.
		/// </summary>
		class seq1442_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1442_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1442_filter closure;
				IEnumerator var2_filter;
				
				int state;
				
				public Enumerator(seq1442_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Builds the innermost filter over the same input sequence, so the
								// ITR3 and ScheduleCFL test is applied before this level's test.
								var2_filter = new seq1443_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Only the first ScheduleCFL of each node is looked at; a
									// LossCFFromPrev4thYearFromAY under a later ScheduleCFL does
									// not make the node pass.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									break;

									state = 2;
								}
								current = var2_filter.Current;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
							}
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
		}
		/// <summary>
		/// The innermost filter: it takes the first item of its input as a node, walks that node's
		/// ITR3 children and keeps those with at least one ScheduleCFL child.
		/// </summary>
		class seq1443_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1443_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1443_filter closure;
				IEnumerator var2_filter_elements_qname;
				
				int state;
				
				public Enumerator(seq1443_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the input sequence is used, so any later
								// items are ignored. Note that the ITR3 QName uses its own
								// namespace, while ScheduleCFL and the elements below it use the
								// master namespace.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Every ITR3 child with a ScheduleCFL is yielded, so more than
									// one node can come out of a single input node.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;

									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false;
							}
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
		}
		/// <summary>
		/// Same three-step sequence as seq1440_seq_, but its last item comes from
		/// OthSrcLossRaceHorseCF, which matches the element that seq1441_filter tests for.
		/// </summary>
		class seq1444_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute with value "n" that is built as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node the value path is read from, typically an ITR3 element that passed a filter
			/// chain.
			/// </summary>
			IMFNode var3_current;
			public seq1444_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
				object current;
				int pos;
				seq1444_seq_ closure;
				
				int state;
				
				public Enumerator(seq1444_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Step 1 hands out the stored node and moves to step 2.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute is built on every pass, so separate enumerations
								// never share that attribute object.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same path and whole-number conversion as in seq1440_seq_, but it
								// ends at OthSrcLossRaceHorseCF. For example, text "250.75" is
								// reduced to a whole number by the integer conversion before it is
								// formatted.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
						}
					}
					
					return false;
				}

				public void Dispose() {}
			}
		}
		/// <summary>
		/// The outer filter of the 3rd-year chain: it takes nodes from seq1446_filter and keeps
		/// those whose first ScheduleCFL has a LossCFFromPrev3rdYearFromAY child.
		/// </summary>
		class seq1445_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1445_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1445_filter closure;
				IEnumerator var2_filter;
				
				int state;
				
				public Enumerator(seq1445_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The innermost filter is built lazily on the first MoveNext, as
								// in the other filters.
								var2_filter = new seq1446_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Only the first ScheduleCFL is looked at, and the test only
									// checks that the 3rd-year element exists, not what it
									// contains.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									break;

									state = 2;
								}
								current = var2_filter.Current;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
							}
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
		}
		/// <summary>
		/// Works exactly like seq1443_filter: it takes the first input item's ITR3 children and
		/// keeps those with a ScheduleCFL child, as the base of the 3rd-year chain.
		/// </summary>
		class seq1446_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1446_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1446_filter closure;
				IEnumerator var2_filter_elements_qname;
				
				int state;
				
				public Enumerator(seq1446_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The input is read here for the first time; the constructor only
								// stores the sequence.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Any ITR3 child without a ScheduleCFL child is skipped
									// without being yielded.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;

									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false;
							}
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
		}
		/// <summary>
		/// Yields four items, unlike the three-item sequences above, because a fixed attribute is
		/// inserted before the value, and its value is a date rather than a number.
		/// </summary>
		class seq1447_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
			public seq1447_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
				object current;
				int pos;
				seq1447_seq_ closure;
				
				int state;
				
				public Enumerator(seq1447_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								// An extra unqualified attribute "f" with value "d", built new on
								// each pass, placed between the "n" attribute and the value.
								current = Functions.Core.CreateAttribute(Functions.Core.CreateQName("f", ""), Functions.Core.Box("d"));
								++pos;
								return true;
							}
							case 4:
							{
								state = 0;
								// Reads DateOfFiling under the 3rd-year CarryFwdLossDetail, parses
								// its text as a date and converts it with the Xlsx date conversion
								// into a double, which is then formatted as a string.
								current = CoreTypes.DoubleToString(Functions.Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								++pos;
								return true;
							}
						}
					}
					
					return false;
				}

				public void Dispose() {}
			}
		}
		/// <summary>
		/// Outermost filter of the HPLossCF chain, stacked on seq1449_filter and seq1450_filter, so
		/// each node it yields has ITR3, ScheduleCFL, the 3rd-year element and CarryFwdLossDetail
		/// with HPLossCF.
		/// </summary>
		class seq1448_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1448_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1448_filter closure;
				IEnumerator var2_filter;
				
				int state;
				
				public Enumerator(seq1448_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// This chain builds its own seq1449_filter, so the ITR3 walk runs
								// again rather than being shared with the seq1445 chain.
								var2_filter = new seq1449_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Looks for HPLossCF under the first CarryFwdLossDetail of the
									// first 3rd-year element of the first ScheduleCFL; a node
									// whose CarryFwdLossDetail lacks HPLossCF is dropped.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									break;
									
									state = 2;
								}
								current = var2_filter.Current;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
							}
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
		}
		/// <summary>
		/// Applies the same 3rd-year test as seq1445_filter, here as the middle level of the
		/// HPLossCF chain.
		/// </summary>
		class seq1449_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1449_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1449_filter closure;
				IEnumerator var2_filter;
				
				int state;
				
				public Enumerator(seq1449_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								var2_filter = new seq1450_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// A node is kept only if the element exists under its first
									// ScheduleCFL.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									break;

									state = 2;
								}
								current = var2_filter.Current;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
							}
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
		}
		/// <summary>
		/// Base of the HPLossCF chain, with the same ITR3 and ScheduleCFL test as seq1443_filter
		/// and seq1446_filter.
		/// </summary>
		class seq1450_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1450_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1450_filter closure;
				IEnumerator var2_filter_elements_qname;
				
				int state;
				
				public Enumerator(seq1450_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Casts the first input item to a node and enumerates its ITR3
								// children; this enumerator is disposed in case 3 or in Dispose.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								while(true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// The test only needs a ScheduleCFL child to exist. The deeper
									// elements are checked by the filters that wrap this one.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;

									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false;
							}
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
		}
		partial class seq1451_seq_ : IEnumerable
		{
			/// <summary>
			/// Kept as given and used by the enumerator's steps, in the same way as the matching
			/// fields of seq1444_seq_.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
			public seq1451_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1451_seq_ closure;
				
				int state;
				
				/// <summary>
				/// Starts at state 1, so the first MoveNext begins with the first step; the
				/// captured instance supplies the nodes and QName.
				/// </summary>
				public Enumerator(seq1451_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}

				/// <summary>
				/// As in the other enumerators, Reset sets state to 0 and pos to 0, which ends the
				/// sequence rather than rewinding it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos;}
				}

				public object Current
				{
					get { return current; }
				}
		
			}
		}
	}
}
