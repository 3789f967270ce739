/*
 * Selects XML elements and builds short value lists for a spreadsheet mapping, using lazy
 * sequences: each class is an IEnumerable whose nested Enumerator is a resumable state machine.
 * The *_filter classes take the first node of an input sequence, walk its ITR4S children, and
 * yield only those children that contain a given element under their first FilingStatus child.
 * seq88_filter stacks on seq89_filter and applies a second test to what it yields. The *_seq_
 * classes each yield a fixed list: nodes the caller passes in, then one text value read along a
 * fixed element path under a current node. In every enumerator a state field records where the
 * next MoveNext resumes (0 means finished), and Position counts the items returned so far.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S:TraceProvider
	{
		private partial class seq81_filter:IEnumerable
		{
			private partial class Enumerator:IMFEnumerator
			{
				/// <summary>
				/// Resumes from state. Example: the input's first node has ITR4S children A, B and
				/// C, and only B has FilingStatus/OrigRetFiledDate. The first call skips A and
				/// returns B with Position 1. The second call jumps back into the scan, skips C,
				/// reaches the end and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The body always leaves through a return, so this loop runs only to dispatch
					// on state. A state of 0 on entry skips it and returns false.
					while(state != 0)
					{
						switch(state)
						{
						// State 1 is the first call: the switch exits and control falls into the
						// setup code below.
						case 1:
							
							break;
						// State 2 jumps back into the scan loop, so the inner enumerator continues
						// after the element returned last time.
						case 2:
							goto L0;
							
						// State 3 means the inner sequence has run out, so control goes straight
						// to cleanup.
						case 3:
							goto L1;
							
						}
						state = 2;
						// Only the first node of the closure's input is searched. Its ITR4S
						// children, matched by local name and namespace, are enumerated lazily and
						// kept in the field so that later calls can continue the same walk.
						var2_filter_elements_qname = ((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S","http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						L0:
						while(true)
						{
							// State is set back to 2 on every pass, so returning from inside the
							// loop leaves the enumerator ready to resume at L0.
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps a child only when its first FilingStatus child holds at least
							// one OrigRetFiledDate element. Any later FilingStatus elements are
							// never looked at.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrigRetFiledDate","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						// The matching element is yielded. State stays 2, so the next call
						// continues scanning after it.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// The exhausted inner enumerator is released and the field cleared. The
						// state-0 guard then stops any later MoveNext from touching it.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end. After normal
				/// completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly four items, in order: the node given as var1, a new attribute, a second
		/// new attribute, and a date turned into spreadsheet form as text.
		/// </summary>
		private class seq82_seq_:IEnumerable
		{
			/// <summary>
			/// These are set once by the constructor and only read by the enumerator, so every
			/// enumeration of one instance sees the same inputs.
			/// </summary>
			private IMFNode  var1_create_attribute_qname;
			private Altova.Types.QName  var2_create_qname;
			private IMFNode  var3_current;
			
			/// <summary>
			/// Stores the three inputs without checking them. var3_current is the element whose
			/// FilingStatus/OrigRetFiledDate is read on the fourth step.
			/// </summary>
			public seq82_seq_(IMFNode  var1_create_attribute_qname, Altova.Types.QName  var2_create_qname, IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator with its own state and position, so the
			/// sequence can be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new seq82_seq_.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the last successful MoveNext. It keeps that value
				/// after the sequence ends.
				/// </summary>
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq82_seq_ closure;
				/// <summary>
				/// States 1 to 4 select the next item and 0 means done. Each case moves on to the
				/// following state before it returns.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq82_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Equals the number of items returned so far. For example, it is 3 after the third
				/// MoveNext that returns true.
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


				
				/// <summary>
				/// Trace: the calls return true four times, in states 1, 2, 3 and 4, leaving state
				/// at 0 and Position at 4. The fifth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// The caller's node is passed through as it is, as the first item.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2:
							state = 3;
							// The attribute's name comes from the stored QName and its value is
							// the boxed string "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							
						case 3:
							state = 4;
							// The attribute name "f" is built with an empty namespace, and its
							// value is "dt".
							current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("dt"));
							pos++;
							return true;
							
						case 4:
							state = 0;
							// Reads the text of the first OrigRetFiledDate under the first
							// FilingStatus of var3_current, parses it as a date, converts it with
							// DatetimeToXLSX to a double, and formats that double as a string.
							current = CoreTypes.DoubleToString(Altova.Functions.Xlsx.DatetimeToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrigRetFiledDate","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;
							
						}
					}
					// Reached only when state is 0 on entry, that is, after all four items have
					// been returned.
					return false;
				}
				
				/// <summary>
				/// Nothing is held that needs releasing, because every item is computed directly
				/// from the stored fields.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields three items: two attribute nodes supplied by the caller, then the text of
		/// FilingStatus/ResidentialStatus under var3_current.
		/// </summary>
		private class seq83_seq_:IEnumerable
		{
			/// <summary>
			/// Unlike seq82_seq_, both attribute nodes arrive ready-made, so the enumerator only
			/// passes them through.
			/// </summary>
			private IMFNode  var1_create_attribute_qname;
			private IMFNode  var2_create_attribute_qname;
			private IMFNode  var3_current;
			
			public seq83_seq_(IMFNode  var1_create_attribute_qname, IMFNode  var2_create_attribute_qname, IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq83_seq_.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq83_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq83_seq_ closure)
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
				/// The same three-step state machine as in the seq*_seq_ classes below: 1 → 2 → 3 →
				/// 0, with one item per call.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Only the first FilingStatus and the first ResidentialStatus inside
							// it are read. The result is that element's string value.
							current = CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ResidentialStatus","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
							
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
		/// Yields the ITR4S children of the input's first node whose first FilingStatus contains an
		/// AssesseeRep element.
		/// </summary>
		private class seq84_filter:IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is ever used. The enumerator takes it again
			/// each time a new enumeration starts.
			/// </summary>
			private IEnumerable  var1_filter_elements_qname;
			
			public seq84_filter(IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq84_filter.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq84_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq84_filter closure)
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
				/// The control flow matches seq81_filter. Only the element tested under
				/// FilingStatus is different.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
						// The ITR4S children are gathered once, on the first call. After that,
						// state 2 resumes this same enumerator.
						var2_filter_elements_qname = ((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S","http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A child passes when its first FilingStatus holds at least one
							// AssesseeRep. Children that fail are skipped within the same call.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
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
						// Runs once at the end of the sequence. Clearing the field leaves nothing
						// for Dispose to release afterwards.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Needed when enumeration is abandoned early, because the ITR4S enumerator created
				/// on the first call is still open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields two caller-supplied attribute nodes, then the text of RepName, reached through
		/// the first FilingStatus and then its first AssesseeRep.
		/// </summary>
		private class seq85_seq_:IEnumerable
		{
			private IMFNode  var1_create_attribute_qname;
			private IMFNode  var2_create_attribute_qname;
			private IMFNode  var3_current;
			
			public seq85_seq_(IMFNode  var1_create_attribute_qname, IMFNode  var2_create_attribute_qname, IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq85_seq_.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq85_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq85_seq_ closure)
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
					while(state != 0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Each step takes only the first match: FilingStatus, then
							// AssesseeRep, then RepName, and the final string is that element's
							// value.
							current = CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepName","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because the items are built from the fields on demand.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Repeats the AssesseeRep test of seq84_filter on its own input sequence.
		/// </summary>
		private class seq86_filter:IEnumerable
		{
			private IEnumerable  var1_filter_elements_qname;
			
			public seq86_filter(IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq86_filter.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq86_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq86_filter closure)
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
					while(state != 0)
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
						// Walks the ITR4S children of the first input node only.
						var2_filter_elements_qname = ((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S","http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The same test as in seq84_filter: AssesseeRep must exist under the
							// first FilingStatus.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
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
		/// Yields two caller-supplied nodes, then the text of RepAddress along
		/// FilingStatus/AssesseeRep/RepAddress, taking the first match at each level.
		/// </summary>
		private class seq87_seq_:IEnumerable
		{
			private IMFNode  var1_create_attribute_qname;
			private IMFNode  var2_create_attribute_qname;
			private IMFNode  var3_current;
			
			public seq87_seq_(IMFNode  var1_create_attribute_qname, IMFNode  var2_create_attribute_qname, IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq87_seq_.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq87_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq87_seq_ closure)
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
					while(state != 0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// The path matches seq85_seq_ except for the last element, RepAddress.
							current = CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepAddress","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Two-stage filter: it takes the AssesseeRep-bearing ITR4S elements from seq89_filter and
		/// keeps only those whose AssesseeRep also holds RepPAN.
		/// </summary>
		private class seq88_filter:IEnumerable
		{
			private IEnumerable  var1_filter_elements_qname;
			
			public seq88_filter(IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq88_filter.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq88_filter closure;
				/// <summary>
				/// Enumerates the seq89_filter output rather than raw ITR4S children, so both tests
				/// must pass for an element to be yielded.
				/// </summary>
				private IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq88_filter closure)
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
				/// It resumes the same way as the other filters, but each call can drive several
				/// MoveNext calls on the inner seq89_filter enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
						// The inner filter gets the same input sequence, so both stages start from
						// the first node of that sequence.
						var2_filter = new seq89_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The element must have RepPAN inside its first AssesseeRep inside its
							// first FilingStatus. seq89_filter has already ensured that
							// AssesseeRep exists.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepPAN","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						// It yields the element taken from the inner filter, so the output is a
						// subsequence of the seq89_filter output.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// Passes the inner filter's enumerator to MFEnumerator.Dispose once the
						// inner sequence is exhausted.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// An early stop leaves the inner seq89_filter enumerator open, and this call
				/// releases it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Supplies seq88_filter's first stage: ITR4S children of the input's first node that have
		/// AssesseeRep under their first FilingStatus.
		/// </summary>
		private class seq89_filter:IEnumerable
		{
			private IEnumerable  var1_filter_elements_qname;
			
			public seq89_filter(IEnumerable  var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq89_filter.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq89_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq89_filter closure)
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
					while(state != 0)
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
						// The ITR4S children are enumerated lazily, so seq88_filter pulls them
						// only as it needs them.
						var2_filter_elements_qname = ((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S","http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// This test matches seq84_filter and seq86_filter.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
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
		/// Yields two caller-supplied nodes, then the text of RepPAN along
		/// FilingStatus/AssesseeRep/RepPAN, taking the first match at each level.
		/// </summary>
		private class seq90_seq_:IEnumerable
		{
			private IMFNode  var1_create_attribute_qname;
			private IMFNode  var2_create_attribute_qname;
			private IMFNode  var3_current;
			
			public seq90_seq_(IMFNode  var1_create_attribute_qname, IMFNode  var2_create_attribute_qname, IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq90_seq_.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq90_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq90_seq_ closure)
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
					while(state != 0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Reads the element that seq88_filter requires, so values here line up
							// with the elements that filter selects.
							current = CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepPAN","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Yields two caller-supplied nodes, then the text of MICRCode along
		/// Refund/DepositToBankAccount/MICRCode under var3_current.
		/// </summary>
		private class seq91_seq_:IEnumerable
		{
			private IMFNode  var1_create_attribute_qname;
			private IMFNode  var2_create_attribute_qname;
			private IMFNode  var3_current;
			
			public seq91_seq_(IMFNode  var1_create_attribute_qname, IMFNode  var2_create_attribute_qname, IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq91_seq_.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq91_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq91_seq_ closure)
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
					while(state != 0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// The path starts at Refund rather than FilingStatus, and the first
							// match is taken at each of its three levels.
							current = CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MICRCode","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Yields two caller-supplied nodes, then the text of BankAccountType along
		/// Refund/DepositToBankAccount/BankAccountType under var3_current.
		/// </summary>
		private class seq92_seq_:IEnumerable
		{
			private IMFNode  var1_create_attribute_qname;
			private IMFNode  var2_create_attribute_qname;
			private IMFNode  var3_current;
			
			public seq92_seq_(IMFNode  var1_create_attribute_qname, IMFNode  var2_create_attribute_qname, IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new seq92_seq_.Enumerator(this);
			}
			
			private class Enumerator:IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4S.seq92_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq92_seq_ closure)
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
					while(state != 0)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Shares the Refund/DepositToBankAccount path with seq91_seq_ and
							// differs only in the final element, BankAccountType.
							current = CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BankAccountType","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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

		private partial class seq93_seq_:IEnumerable
		{
			/// <summary>
			/// The same three inputs as the other seq*_seq_ classes: two attribute nodes and the
			/// current element that the values are read from.
			/// </summary>
			private IMFNode  var1_create_attribute_qname;
			private IMFNode  var2_create_attribute_qname;
			private IMFNode  var3_current;
			
			/// <summary>
			/// Stores the inputs as they are. Nothing is read from the XML until enumeration
			/// starts.
			/// </summary>
			public seq93_seq_(IMFNode  var1_create_attribute_qname, IMFNode  var2_create_attribute_qname, IMFNode  var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call creates a fresh enumerator tied to this instance's fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new seq93_seq_.Enumerator(this);
			}
		}
	}
}
