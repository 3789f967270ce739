/*
 * Builds lazily evaluated node sequences for a mapping that reads an ITR2 tax return document.
 * Each pair of filter classes narrows a source sequence: the inner filter takes the ITR2 children
 * of the source's first node that have a ScheduleOS child, and the outer filter keeps those whose
 * first ScheduleOS holds one particular section element. Each seq_ class then yields three items
 * for one node: an attribute passed in by the caller, a new attribute whose value is "n", and the
 * text of one amount found under ScheduleOS. Every enumerator is a state machine whose constructor
 * only stores its inputs; all reading happens inside MoveNext, so nothing in the document is
 * touched until a consumer iterates.
 */
using System.Collections;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		#region definitions
		partial class seq826_filter : IEnumerable
		{
			/// <summary>
			/// Walks the ITR2 elements produced by seq827_filter and keeps only those whose first
			/// ScheduleOS child contains an IncOthThanOwnRaceHorse element.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded; it is not cleared when the sequence ends, so
				/// Current still returns that item after MoveNext has returned false.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first successful
				/// MoveNext and 0 before it.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// 1 means the inner enumerator has not been created yet, 2 means it is being
				/// drained, 3 means it is exhausted and must be disposed, and 0 means finished. The
				/// constructor starts at 1.
				/// </summary>
				private int state;
				private seq826_filter closure;
				/// <summary>
				/// Inner enumerator owned by this instance; it is released either in state 3 or by
				/// Dispose, and set to null afterwards.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq826_filter closure)
				{
					this.closure = closure;
					this.state = 1;
				}
				
				/// <summary>
				/// Moves straight to the finished state and zeroes the count, so a later MoveNext
				/// returns false rather than starting the sequence over.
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
				/// The outer loop lets a state that only prepares work (state 1) or only changes
				/// state (the end of state 2) fall through to the next state in the same call.
				/// Example: the inner sequence yields A without IncOthThanOwnRaceHorse and then B
				/// with it. The first call runs state 1, then state 2 skips A and returns B with
				/// pos 1. The second call finds nothing more, goes to state 3 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state = 2;
							// Created on the first MoveNext rather than in the constructor, so the
							// source sequence is not read until iteration begins.
							var2_filter = new seq827_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}break;
					case 2:
						{
							// The same inner enumerator is resumed on every call, so each inner
							// item is tested once and skipped items are never revisited.
							while (var2_filter.MoveNext())
							{
								// Core.First picks only the first ScheduleOS child, so an
								// IncOthThanOwnRaceHorse under a second ScheduleOS does not make
								// the element pass.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// Reached only when the inner sequence is exhausted; breaking into
							// state 3 lets the loop release it before returning false.
							state = 3;
						}break;
					case 3:
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					}
					// Reached once state is 0, which is why every call after the end, or after
					// Reset, returns false.
					return false;
				}
				
				/// <summary>
				/// A consumer that stops iterating early must call this, because state 3, which
				/// normally releases the inner enumerator, is then never reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Selects ITR2 elements that are children of the first node of the given sequence and have
		/// at least one ScheduleOS child. Later nodes of the source are never looked at.
		/// </summary>
		class seq827_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, stored as given and read only when an enumerator runs.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq827_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator in state 1, so the sequence can be iterated more
			/// than once and separate passes share no position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private int state;
				private seq827_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the source's first node, created in state 1
				/// and owned by this instance until state 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq827_filter closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state = 2;
							// Core.First is evaluated once per enumeration, so only the source's
							// first node supplies ITR2 children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}break;
					case 2:
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// An element passes if at least one ScheduleOS child is found; how
								// many there are does not change the result.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// No ITR2 child is left to test; state 3 releases the child enumerator
							// and ends the sequence.
							state = 3;
						}break;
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
					// Needed when iteration stops before the children are exhausted; otherwise
					// state 3 has already released them and set the field to null.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence for one node: the supplied attribute, a new attribute named by
		/// var2_create_qname with the value "n", and the Expenses amount as text.
		/// </summary>
		class seq828_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleOS path is walked in the third step.
			/// </summary>
			private IMFNode var3_current;
			
			public seq828_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				
				private int pos;
				
				/// <summary>
				/// Steps through the three outputs, 1, 2 and 3, and becomes 0 once the third has
				/// been yielded.
				/// </summary>
				private int state;
				private seq828_seq_ closure;
				
				public Enumerator(seq828_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state=2;
							// The first item is the caller's attribute node, returned as given.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						}
					case 2:
						{
							state=3;
							// The attribute is built when this step runs, not when the sequence is
							// constructed, and its value is always the literal "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos ++;
							return true;
						}
					case 3:
						{
							state = 0;
							// Follows ScheduleOS, IncOthThanOwnRaceHorse, Deductions and Expenses,
							// taking the first element at each level. The element's text is parsed
							// as a decimal, then converted to integer, to unsigned long, back to
							// decimal, then to double, and finally formatted as a string, in that
							// order.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Expenses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Deductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos ++;
							return true;
						}
					}
					}
					// Reached only after the third item, when state is 0.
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
		/// Same selection as seq826_filter's enumerator: keeps the results of seq830_filter whose
		/// first ScheduleOS has an IncOthThanOwnRaceHorse child.
		/// </summary>
		class seq829_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, handed unchanged to seq830_filter each time an enumerator starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq829_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private int state;
				private seq829_filter closure;
				/// <summary>
				/// Enumerator over seq830_filter's results, owned by this instance until state 3 or
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq829_filter closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state = 2;
							// Each enumeration builds its own seq830_filter over the stored
							// source, so two enumerators never share inner state.
							var2_filter = new seq830_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}break;
					case 2:
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleOS child of each candidate is checked for
								// an IncOthThanOwnRaceHorse element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}break;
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
					// Releases the inner filter when iteration is abandoned before state 3.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same test as seq827_filter: ITR2 children of the source's first node that have a
		/// ScheduleOS child.
		/// </summary>
		class seq830_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq830_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private int state;
				private seq830_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq830_filter closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state = 2;
							// The source's first node is taken here once; an empty source leaves
							// this enumerator with whatever Core.First and FilterElements return
							// for it.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}break;
					case 2:
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Any ScheduleOS child is enough for the ITR2 element to be
								// yielded.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}break;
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
		/// Three-item sequence like seq828_seq_, except that the third item is the Depreciation
		/// amount.
		/// </summary>
		class seq831_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleOS path to Depreciation is walked.
			/// </summary>
			private IMFNode var3_current;
			
			public seq831_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				
				private int pos;
				
				/// <summary>
				/// Counts through the three outputs; 0 after the last one.
				/// </summary>
				private int state;
				private seq831_seq_ closure;
				
				public Enumerator(seq831_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state=2;
							// The first item passes the caller's attribute through as given.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						}
					case 2:
						{
							state=3;
							// Adds an attribute named by var2_create_qname whose value is always
							// the literal "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos ++;
							return true;
						}
					case 3:
						{
							state = 0;
							// The path is ScheduleOS, IncOthThanOwnRaceHorse, Deductions,
							// Depreciation, taking the first element at each level. The conversion
							// chain matches the Expenses sequence and goes through unsigned long.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Depreciation", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Deductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos ++;
							return true;
						}
					}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the results of seq833_filter whose first ScheduleOS child contains a
		/// WinLottRacePuzz element.
		/// </summary>
		class seq832_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq832_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private int state;
				private seq832_filter closure;
				/// <summary>
				/// Enumerator over seq833_filter's results; released in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq832_filter closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state = 2;
							// A new seq833_filter is built over the stored source on the first
							// MoveNext of each enumeration.
							var2_filter = new seq833_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}break;
					case 2:
						{
							while (var2_filter.MoveNext())
							{
								// Same shape as the other outer filters, except that the element
								// tested under the first ScheduleOS is WinLottRacePuzz.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("WinLottRacePuzz", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}break;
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
		/// ITR2 children of the source's first node that have a ScheduleOS child; the same
		/// selection as seq827_filter and seq830_filter.
		/// </summary>
		class seq833_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq833_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private int state;
				private seq833_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children; it stays open between calls while state is 2.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq833_filter closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state = 2;
							// Only the first node of the source supplies ITR2 children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}break;
					case 2:
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// The candidate passes if FilterElements finds any ScheduleOS
								// child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}break;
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
		/// Three-item sequence whose third item is the text of the WinLottRacePuzz element itself.
		/// </summary>
		class seq834_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Node under which ScheduleOS and then WinLottRacePuzz are looked up.
			/// </summary>
			private IMFNode var3_current;
			
			public seq834_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				
				private int pos;
				
				private int state;
				private seq834_seq_ closure;
				
				public Enumerator(seq834_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state=2;
							// The first item is the caller's attribute, returned as given.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						}
					case 2:
						{
							state=3;
							// The attribute value is the literal "n", as in the other seq_
							// classes.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos ++;
							return true;
						}
					case 3:
						{
							state = 0;
							// The path is only two levels deep, ScheduleOS then WinLottRacePuzz,
							// and the whole element's text is converted. Unlike the other three
							// seq_ classes, the chain goes through signed long rather than
							// unsigned long.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("WinLottRacePuzz", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
							pos ++;
							return true;
						}
					}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the results of seq836_filter whose first ScheduleOS child contains an
		/// IncFromOwnHorse element.
		/// </summary>
		class seq835_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq835_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private int state;
				private seq835_filter closure;
				/// <summary>
				/// Enumerator over seq836_filter's results, created in state 1.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq835_filter closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state = 2;
							// Built lazily on the first MoveNext over the stored source.
							var2_filter = new seq836_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}break;
					case 2:
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleOS of each candidate is checked for
								// IncFromOwnHorse.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// The inner sequence is exhausted; state 3 releases it and the call
							// returns false.
							state = 3;
						}break;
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
					// Covers early abandonment, when state 3 never runs.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// ITR2 children of the source's first node that have a ScheduleOS child.
		/// </summary>
		class seq836_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq836_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private int state;
				private seq836_filter closure;
				/// <summary>
				/// Enumerator over those ITR2 children, kept open across calls while state is 2.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq836_filter closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state = 2;
							// Core.First means later nodes of the source never contribute ITR2
							// children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}break;
					case 2:
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Any ScheduleOS child lets the ITR2 element through.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}break;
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
		/// Three-item sequence whose third item is the Receipts amount under IncFromOwnHorse.
		/// </summary>
		class seq837_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Node from which ScheduleOS, IncFromOwnHorse and Receipts are looked up.
			/// </summary>
			private IMFNode var3_current;
			
			public seq837_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private object current;
				
				private int pos;
				
				private int state;
				private seq837_seq_ closure;
				
				public Enumerator(seq837_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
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
					while (state != 0)
					{
					switch(state)
					{
					case 1:
						{
							state=2;
							// The first item is the caller's attribute, returned as given.
							current = closure.var1_create_attribute_qname;
							pos ++;
							return true;
						}
					case 2:
						{
							state=3;
							// Adds an attribute named by var2_create_qname with the value "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos ++;
							return true;
						}
					case 3:
						{
							state = 0;
							// The path is ScheduleOS, IncFromOwnHorse, Receipts, one level shorter
							// than the Deductions paths. The text goes through decimal, integer,
							// unsigned long, decimal and double before it is formatted as a
							// string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Receipts", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos ++;
							return true;
						}
					}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		partial class seq838_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, stored as given by the constructor.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Only stores the source; no element is read here.
			/// </summary>
			public seq838_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
		#endregion
	}
}
