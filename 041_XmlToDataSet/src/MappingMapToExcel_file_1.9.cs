/*
 * Lazy sequences that pick ITR1 elements out of an income-tax XML tree and emit the parts of
 * output cells built from values found under them. Each class stores its inputs in its
 * constructor. GetEnumerator hands the instance as the closure to a new Enumerator, so values are
 * computed only as MoveNext is called. The filter classes scan the ITR1 children of the first node
 * in their source and yield only those whose FilingStatus child holds a given element;
 * seq83_filter runs seq84_filter and narrows its output further. The seq classes yield a fixed run
 * of items: the captured attribute nodes first, then one text value read from a path under the
 * captured node.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : TraceProvider
	{
		private partial class seq76_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs a resumable loop. State 1 opens the child enumeration, 2 pulls and tests
				/// the next candidate, 3 releases the child enumeration, and 0 means finished. Each
				/// true return leaves state at 2, so the next call continues the scan where it
				/// stopped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
						{
							state = 2;
							// Only the first node of the captured source is searched, so later
							// nodes in that sequence are never looked at; the children taken are
							// ITR1 elements in the ITR1 namespace.
							var2_filter_elements_qname = Core.@FilterElements(Core.@CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Core.@First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						case 2:
						{
							state = 2;
							// When the ITR1 children run out, control jumps to the cleanup state
							// instead of returning at once, so the child enumerator is released on
							// normal completion.
							if (!(var2_filter_elements_qname.MoveNext()))
							{
								state= 3;
								goto case 3;
							}
							else if (Core.@Exists(Core.@FilterElements(Core.@CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) 
							{
								// A candidate is yielded only when its first FilingStatus child
								// contains at least one OrigRetFiledDate element. For two ITR1
								// children where only the second has that date, the first is
								// skipped by the goto below and the second becomes Current with
								// pos at 1.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							
							// Rejected candidates loop back without returning, so a single
							// MoveNext call may consume many children before it yields or
							// finishes.
							state = 2;
							goto case 2;
						}
						case 3:
						{
							state = 0;
							// The field is cleared after disposal, so a later Dispose call hands
							// MFEnumerator.Dispose null instead of the finished enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto default;
						}
						default:
						return false;
					}
					// Reached only when MoveNext is entered with state already 0, after completion
					// or after Reset.
					return false;
				}
				/// <summary>
				/// Releases the child enumeration whether or not the scan has finished; state is
				/// left as it was.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields four items for one output cell. They are the captured attribute node, an
		/// attribute named by the captured QName with value n, an attribute f with value dt, and
		/// the cell text derived from a date under the captured node.
		/// </summary>
		private class seq77_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute built in the second step; its namespace comes from the caller.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose FilingStatus/OrigRetFiledDate value becomes the last item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq77_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call builds an independent Enumerator over the same captured values, so the
			/// sequence can be walked more than once and each walk starts at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the most recent true return of MoveNext; it is null before
				/// the first call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed through Position.
				/// </summary>
				private int pos = 0;
				private seq77_seq_ closure;
				/// <summary>
				/// Selects the next step. It starts at 1, and 0 means the sequence is exhausted.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq77_seq_ closure)
				{
					this.closure = closure;
					
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset MoveNext returns false until a
				/// fresh enumerator is taken from GetEnumerator; pos goes back to 0.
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
				/// Each call performs exactly one step and returns true, walking states 1 to 4 and
				/// then 0. A full pass yields four items and leaves pos at 4; any further call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// The attribute value is boxed before CreateAttribute, which takes the
							// value as an object rather than a string.
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 4;
							// Created with an empty namespace, unlike the step two attribute whose
							// QName comes from the caller.
							current = global::Altova.Functions.Core.CreateAttribute(Core.CreateQName("f", ""), global::Altova.Functions.Core.Box("dt"));
							pos++;
							return true;
						}
						case 4:
						{
							state = 0;
							// Reads the first FilingStatus child of the captured node and then its
							// first OrigRetFiledDate child. The text is parsed as a date,
							// converted to a spreadsheet date number by Xlsx.DatetimeToXLSX, and
							// yielded as that number in string form. seq76_filter selects only
							// ITR1 elements where this date element exists.
							current = CoreTypes.@DoubleToString(Altova.Functions.Xlsx.DatetimeToXLSX(CoreTypes.@ParseDate(CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;
						}
						default:
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator opens no child enumeration that would need
				/// releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields three items: the two captured attribute nodes in order, then the text of
		/// FilingStatus/ResidentialStatus under the captured node.
		/// </summary>
		private class seq78_seq_ : IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq78_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq78_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq78_seq_ closure)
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
				/// States 1, 2 and 3 each yield once. A complete pass returns true three times,
				/// leaves pos at 3, and then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Only the first FilingStatus child and its first ResidentialStatus
							// child are read; the text is yielded with no conversion, unlike the
							// date in seq77_seq_.
							current = CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("ResidentialStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
						}
						default:
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the ITR1 children of the first source node whose first FilingStatus child contains
		/// an AssesseeRep element.
		/// </summary>
		private class seq79_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is searched for ITR1 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq79_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq79_filter closure;
				/// <summary>
				/// Child enumerator over the ITR1 elements. It is null before state 1 runs and
				/// again after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq79_filter closure)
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
				/// Uses the same state layout as the other filters here: 1 opens the children, 2
				/// scans and tests, 3 cleans up, 0 is done.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
						{
							state = 2;
							var2_filter_elements_qname = Core.@FilterElements(Core.@CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Core.@First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						case 2:
						{
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext()))
							{
								state= 3;
								goto case 3;
							}
							else if (Core.@Exists(Core.@FilterElements(Core.@CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) 
							{
								// For ITR1 children A with AssesseeRep and B without, A is yielded
								// with pos 1, B is skipped, and the next call reaches cleanup and
								// returns false.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							
							state = 2;
							goto case 2;
						}
						case 3:
						{
							state = 0;
							// Releasing here ties the child enumerator's lifetime to a completed
							// scan; Dispose covers scans abandoned early.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto default;
						}
						default:
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator at any point; calling it again after completion
				/// passes null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the two captured attribute nodes, then the text of
		/// FilingStatus/AssesseeRep/RepName under the captured node.
		/// </summary>
		private class seq80_seq_ : IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq80_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq80_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq80_seq_ closure)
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
				/// Three steps, one item each. A full pass leaves pos at 3, and a fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Descends three levels, taking only the first matching child at each
							// level; seq79_filter picks ITR1 elements where the AssesseeRep level
							// exists.
							current = CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("RepName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						}
						default:
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Applies the same AssesseeRep test as seq79_filter, as a separate class with its own
		/// enumerator.
		/// </summary>
		private class seq81_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq81_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq81_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq81_filter closure)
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
				/// State 1 opens the ITR1 children, 2 tests each one, 3 releases them, and 0 ends
				/// the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
						{
							state = 2;
							var2_filter_elements_qname = Core.@FilterElements(Core.@CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Core.@First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						case 2:
						{
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext()))
							{
								state= 3;
								goto case 3;
							}
							else if (Core.@Exists(Core.@FilterElements(Core.@CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) 
							{
								// Yields the ITR1 element itself rather than its AssesseeRep
								// child, so callers read nested values from the ITR1 node.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							
							state = 2;
							goto case 2;
						}
						case 3:
						{
							state = 0;
							// Cleanup on normal completion; afterwards state 0 makes every further
							// MoveNext return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto default;
						}
						default:
						return false;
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
		/// Yields the two captured attribute nodes, then the text of
		/// FilingStatus/AssesseeRep/RepAddress under the captured node.
		/// </summary>
		private class seq82_seq_ : IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq82_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq82_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq82_seq_ closure)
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
					switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Follows the first FilingStatus, first AssesseeRep and first
							// RepAddress children in turn, and yields that node's text unchanged.
							current = CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("RepAddress", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						}
						default:
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the elements produced by seq84_filter whose FilingStatus/AssesseeRep contains
		/// RepPAN. The output therefore holds only ITR1 elements that have both an AssesseeRep and
		/// a RepPAN.
		/// </summary>
		private class seq83_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, passed unchanged to seq84_filter, which does the ITR1 selection.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq83_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq83_filter closure;
				/// <summary>
				/// Enumerates the output of seq84_filter, not the raw ITR1 children.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq83_filter closure)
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
					switch (state)
					{
						case 1:
						{
							state = 2;
							// A new seq84_filter is built for each enumeration and fed the same
							// source, so this filter's test runs only on candidates that already
							// have an AssesseeRep.
							var2_filter = new seq84_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						}
						case 2:
						{
							state = 2;
							if (!(var2_filter.MoveNext()))
							{
								state= 3;
								goto case 3;
							}
							else if (Core.@Exists(Core.@FilterElements(Core.@CreateQName("RepPAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
							{
								// For ITR1 children A (AssesseeRep with RepPAN), B (AssesseeRep
								// without RepPAN) and C (no AssesseeRep), seq84_filter yields A
								// and B, and this step keeps only A, with pos at 1.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							
							state = 2;
							goto case 2;
						}
						case 3:
						{
							state = 0;
							// Releases the seq84_filter enumerator once its candidates run out.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto default;
						}
						default:
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner filter's enumerator even when this scan is abandoned
					// early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Makes the same AssesseeRep selection as seq79_filter; here its output feeds
		/// seq83_filter.
		/// </summary>
		private class seq84_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq84_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq84_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq84_filter closure)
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
				/// State 1 opens the children, 2 tests each, 3 releases them, and 0 ends the
				/// sequence; each true return leaves state at 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
						{
							state = 2;
							var2_filter_elements_qname = Core.@FilterElements(Core.@CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Core.@First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						case 2:
						{
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext()))
							{
								state= 3;
								goto case 3;
							}
							else if (Core.@Exists(Core.@FilterElements(Core.@CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) 
							{
								// A match is yielded to the caller; in seq83_filter it is tested
								// again for RepPAN.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							
							state = 2;
							goto case 2;
						}
						case 3:
						{
							state = 0;
							// Cleanup before the final false return; afterwards the field is null
							// until a new enumerator is made.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto default;
						}
						default:
						return false;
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
		/// Yields the two captured attribute nodes, then the text of
		/// FilingStatus/AssesseeRep/RepPAN under the captured node; seq83_filter selects ITR1
		/// elements where this path exists.
		/// </summary>
		private class seq85_seq_ : IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq85_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq85_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq85_seq_ closure)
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
					switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Takes the first match at each of the three levels and yields the
							// RepPAN text unchanged.
							current = CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("RepPAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						}
						default:
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two captured attribute nodes, then the text of
		/// Refund/DepositToBankAccount/MICRCode under the captured node.
		/// </summary>
		private class seq86_seq_ : IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq86_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq86_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq86_seq_ closure)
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
					switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Follows a path under Refund rather than FilingStatus; only the first
							// match at each level is read.
							current = CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("MICRCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						}
						default:
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two captured attribute nodes, then the text of
		/// Refund/DepositToBankAccount/BankAccountType under the captured node.
		/// </summary>
		private class seq87_seq_ : IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq87_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq87_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq87_seq_ closure)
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
					switch (state)
					{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Reads the same Refund/DepositToBankAccount path as seq86_seq_ but
							// ends at BankAccountType.
							current = CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("BankAccountType", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.@First(Core.@FilterElements(Core.@CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						}
						default:
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		private partial class seq88_seq_ : IEnumerable
		{
			/// <summary>
			/// Like the other three-item sequences, this one captures two attribute nodes to yield
			/// first and a context node for the final value.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq88_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call gives a new Enumerator that shares these captured values.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item, pos counts the items yielded, and closure
				/// points back to the captured values.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq88_seq_ closure;
			}
		}
	}
}
