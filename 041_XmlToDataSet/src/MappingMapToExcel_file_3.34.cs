/*
 * Builds lazy enumerators that walk an ITR3 income tax XML tree and produce the values a mapping
 * copies out of its ScheduleVIA section. Three filter chains each start from the first node of an
 * input sequence and take its ITR3 children that hold a ScheduleVIA. Each chain then narrows them
 * to those whose first ScheduleVIA has a DeductUndChapVIA, and at its outer level keeps those
 * whose DeductUndChapVIA holds Section80DD, Section80DDB or Section80E. Every filter creates the
 * filter below it on its first MoveNext and pulls items from it one at a time, so no XML is read
 * until enumeration starts. The seq_ classes emit three items per node: a given attribute, a new
 * attribute with value n, and the whole-number text of one Section80D, 80DD or 80DDB amount.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Xml.Schema;
	using System.Data.OleDb;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using System.Linq;
	using Functions = Altova.Functions;
	
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		// seq310.filter!
		private partial class seq310_filter : IEnumerable {
			
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Keeps the owning sequence so MoveNext can read its captured input; enumerators
				/// made from one sequence share that input but keep their own state and position.
				/// </summary>
				public Enumerator(seq310_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				/// <summary>
				/// State 0 is the finished state, so after Reset the next MoveNext skips the loop
				/// and returns false rather than starting over; only pos goes back to 0. Call
				/// GetEnumerator again to walk the sequence anew.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items returned so far; pos is raised just before each true return, so
				/// while the first item is current Position is 1.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// State 1 opens the child enumerator, state 2 pulls candidates until one passes
				/// the test, and state 3 releases the child and ends. The while loop lets one call
				/// go through several states before it returns.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Only the first item of the captured input is used, and its
									// ITR3 children become the candidates; other input items are
									// ignored.
									var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								// This break leaves only the switch, so the loop goes on in state
								// 2 within the same call.
								break;
							case 2:
								{
									// Once the candidates run out, state 3 releases the child
									// enumerator and ends the sequence.
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// A candidate passes when it has at least one ScheduleVIA
									// child; otherwise the case falls to its break and the loop
									// pulls the next one. Example: with three ITR3 children where
									// the second lacks ScheduleVIA, two calls yield the first and
									// third at Positions 1 and 2, and a third call returns false.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// State is set to 0 before the child is released, so every
									// later call returns false at once.
									MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
								}
						}
					}
					// Reached only when MoveNext is called with state already 0, after the end or
					// after Reset.
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Lets a caller that stops early release the child enumerator; the field is
				/// cleared so the enumerator no longer holds it.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion
			}
		}
		
		// seq311.seq!
		private class seq311_seq_ : IEnumerable {
			/// <summary>
			/// Node returned unchanged as the first item of every enumeration.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// ITR3 node under which the amount for the third item is looked up.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the three inputs; no attribute is created and no XML is read until
			/// enumeration.
			/// </summary>
			public seq311_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq311_seq_ closure;
				public Enumerator(seq311_seq_ closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// Yields exactly three items in a fixed order and then false; each state returns
				/// at once instead of looping, so each call advances by one item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// First item: the attribute node passed to the constructor, as
									// is.
									current = closure.var1_create_attribute_qname;
									pos++;
								}
								return true;
								case 2:
								{
									state = 3;
									// Second item: a new attribute with the stored name and value
									// n. It is built during MoveNext, so each enumeration creates
									// its own node.
									current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); // new created XPath node
									pos++;
								}
								return true;
								case 3:
								{
									state = 0;
									// Third item: follows the first ScheduleVIA, then its first
									// DeductUndChapVIA, then its first Section80D, and turns that
									// element's text into a number string through decimal,
									// integer, ulong, decimal and double conversions. Example:
									// text 25000 parses to decimal 25000, stays 25000 through each
									// step, and comes out as the double 25000 written as text.
									current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80D", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))));
									pos++;
								}
								return true;
						}
					}
					// Reached only after the third item, once state is 0, or after Reset.
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Holds no child enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
				
				#endregion
			}
		}
		
		// seq312.filter!
		private class seq312_filter : IEnumerable {
			/// <summary>
			/// Input sequence handed down unchanged to seq313 and on to seq314, where only its
			/// first item is read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq312_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call gives a new enumerator with its own state, which is the way to repeat the
			/// walk since Reset cannot restart one.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq312_filter closure;
				public Enumerator(seq312_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// seq313 enumerator this filter pulls from; it stays null until the first
				/// MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Builds the chain seq313 over seq314 on the same input, so
									// matches arrive already checked for ScheduleVIA and
									// DeductUndChapVIA.
									var2_filter = new seq313_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								break;
							case 2:
								{
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// Keeps a node only when its first ScheduleVIA's first
									// DeductUndChapVIA has a Section80DD child. The two outer
									// steps were already proved present by the filters below, so
									// in effect only Section80DD decides.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80DD", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// Releases the seq313 enumerator once its items are used up.
									MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Releases the seq313 enumerator if enumeration is abandoned before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
			}
		}
		
		// seq313.filter!
		private class seq313_filter : IEnumerable {
			/// <summary>
			/// Passed unchanged to seq314.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq313_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq313_filter closure;
				public Enumerator(seq313_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// seq314 enumerator this filter pulls from, opened on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Every ITR3 node from seq314 already has a ScheduleVIA child,
									// which this filter's test relies on.
									var2_filter = new seq314_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								break;
							case 2:
								{
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// Passes a node whose first ScheduleVIA has at least one
									// DeductUndChapVIA child; nodes without one are skipped and
									// the loop pulls the next.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// Releases the seq314 enumerator at the end of the sequence.
									MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				public void Dispose() {
					// Releases the seq314 enumerator when enumeration stops early.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
			}
		}
		
		// seq314.filter!
		private class seq314_filter : IEnumerable {
			/// <summary>
			/// Sequence whose first item supplies the ITR3 children; later items play no part.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq314_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq314_filter closure;
				public Enumerator(seq314_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// Enumerator over the ITR3 children of the first input item, opened on the first
				/// MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Innermost step of the Section80DD chain: reads the XML
									// straight from the input instead of from another filter.
									var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								break;
							case 2:
								{
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// Passes an ITR3 child that has any ScheduleVIA child;
									// children without one are skipped in the same call.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// State goes to 0 before release, so further calls return
									// false.
									MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
								}
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion
			}
		}
		
		// seq315.seq!
		private class seq315_seq_ : IEnumerable {
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// ITR3 node whose Section80DD amount becomes the third item.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Stores the inputs; work is deferred until enumeration.
			/// </summary>
			public seq315_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq315_seq_ closure;
				public Enumerator(seq315_seq_ closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// Same three-step sequence as seq311_seq_, differing only in reading Section80DD.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
								}
								return true;
								case 2:
								{
									state = 3;
									// A new attribute is made on each enumeration, named by the
									// stored name and with value n.
									current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); // new created XPath node
									pos++;
								}
								return true;
								case 3:
								{
									state = 0;
									// Takes the first ScheduleVIA, first DeductUndChapVIA and
									// first Section80DD, and converts its text through decimal,
									// integer, ulong, decimal and double to a string. Example:
									// text 1200 gives the double 1200 written as text.
									current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80DD", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))));
									pos++;
								}
								return true;
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// No child enumerator to release.
				/// </summary>
				public void Dispose() {
				}
				
				#endregion
			}
		}
		
		// seq316.filter!
		private class seq316_filter : IEnumerable {
			/// <summary>
			/// Input handed down through seq317 to seq318.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq316_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// A new enumerator per call, each starting in state 1.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq316_filter closure;
				public Enumerator(seq316_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// seq317 enumerator, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Opens the chain seq317 over seq318, which supplies ITR3
									// nodes already holding ScheduleVIA with a DeductUndChapVIA
									// inside.
									var2_filter = new seq317_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								break;
							case 2:
								{
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// Keeps a node only when Section80DDB exists under its first
									// ScheduleVIA's first DeductUndChapVIA; others are skipped.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80DDB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// Releases the seq317 enumerator once it is used up.
									MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				public void Dispose() {
					// Releases the seq317 enumerator when enumeration is abandoned.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
			}
		}
		
		// seq317.filter!
		private class seq317_filter : IEnumerable {
			/// <summary>
			/// Passed on to seq318.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq317_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq317_filter closure;
				public Enumerator(seq317_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// seq318 enumerator this filter pulls from.
				/// </summary>
				private IEnumerator var2_filter;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// seq318 yields only ITR3 nodes with a ScheduleVIA child, so
									// this test need not check for one.
									var2_filter = new seq318_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								break;
							case 2:
								{
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// Keeps a node whose first ScheduleVIA contains a
									// DeductUndChapVIA.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// Releases the seq318 enumerator at the end.
									MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				public void Dispose() {
					// Releases the seq318 enumerator if enumeration stops early.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
			}
		}
		
		// seq318.filter!
		private class seq318_filter : IEnumerable {
			/// <summary>
			/// Only its first item is read, as the parent whose ITR3 children are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq318_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq318_filter closure;
				public Enumerator(seq318_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// Enumerator over the ITR3 children of the first input item.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Innermost step of the Section80DDB chain, opened lazily on
									// the first MoveNext.
									var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								break;
							case 2:
								{
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// Lets through only ITR3 children that have a ScheduleVIA
									// child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// Ends in state 0 after releasing the child enumerator.
									MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
								}
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion
			}
		}
		
		// seq319.seq!
		private class seq319_seq_ : IEnumerable {
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// ITR3 node whose Section80DDB amount becomes the third item.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the inputs; nothing is read until enumeration.
			/// </summary>
			public seq319_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq319_seq_ closure;
				public Enumerator(seq319_seq_ closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// Same three-step sequence as seq311_seq_, reading Section80DDB for the last item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
								}
								return true;
								case 2:
								{
									state = 3;
									// Second item: a new attribute with value n under the stored
									// name, made on each enumeration.
									current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); // new created XPath node
									pos++;
								}
								return true;
								case 3:
								{
									state = 0;
									// Third item: the first Section80DDB under the first
									// DeductUndChapVIA of the first ScheduleVIA, its text sent
									// through decimal, integer, ulong, decimal and double to a
									// string. Example: text 40000 gives the double 40000 written
									// as text.
									current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80DDB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))));
									pos++;
								}
								return true;
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose() {
				}
				
				#endregion
			}
		}
		
		// seq320.filter!
		private class seq320_filter : IEnumerable {
			/// <summary>
			/// Input handed down through seq321 to seq322.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq320_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// A new enumerator per call, each with its own state.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq320_filter closure;
				public Enumerator(seq320_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// seq321 enumerator, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Opens the chain seq321 over seq322 on the same input.
									var2_filter = new seq321_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								break;
							case 2:
								{
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// Keeps a node only when Section80E exists under its first
									// ScheduleVIA's first DeductUndChapVIA; the two outer steps
									// were already checked lower in the chain.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80E", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// Releases the seq321 enumerator at the end of the sequence.
									MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				public void Dispose() {
					// Releases the seq321 enumerator when enumeration is cut short.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
			}
		}
		
		// seq321.filter!
		private class seq321_filter : IEnumerable {
			/// <summary>
			/// Passed on unchanged to seq322.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq321_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq321_filter closure;
				public Enumerator(seq321_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				// Based on a state machine algorithm
				int state = 1;
				/// <summary>
				/// seq322 enumerator this filter pulls from.
				/// </summary>
				private IEnumerator var2_filter;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Builds seq322 over the shared input; its enumerator supplies
									// the candidate nodes tested below.
									var2_filter = new seq322_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								break;
							case 2:
								{
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// Passes a node whose first ScheduleVIA holds at least one
									// DeductUndChapVIA.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							case 3:
								{
									state = 0;
									// Releases the seq322 enumerator once it is used up.
									MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
					
				#endregion
				
				#region IDisposable Members
				
				public void Dispose() {
					// Releases the seq322 enumerator if enumeration stops early.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
			}
		}
		
		// seq322.filter!
		private partial class seq322_filter : IEnumerable {
			/// <summary>
			/// Input sequence that seq322's enumerator reads.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the input; nothing is evaluated here.
			/// </summary>
			public seq322_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call gives a fresh enumerator bound to this sequence's input.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}
}
