/*
 * Builds lazy sequences over an XML tree. The filters come in three groups of three, stacked
 * inside each other. The innermost filter reads only the first input item, lists its ITR3 elements
 * in the ITR3 namespace and keeps those with a ScheduleCFL element. The middle filter keeps those
 * whose first ScheduleCFL has LossCFFromPrev2ndYearFromAY. The outer filter requires STCGLossCF,
 * LTCGLossCF or OthSrcLossRaceHorseCF under the first CarryFwdLossDetail. Each seq_ class yields a
 * fixed run of items: a given node, a new attribute with value "n", and an element's numeric text
 * re-rendered as a string. Every enumerator is a hand-written state machine (1 start, 2 pulling, 0
 * done) that owns its inner enumerator and releases it on exhaustion or Dispose.
 */
using Altova.Mapforce;
using System;
using System.Collections;
using System.Xml.Serialization;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1495_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Pulls items from a seq1496_filter over the same input and yields only those
				/// where the path ScheduleCFL, LossCFFromPrev2ndYearFromAY, CarryFwdLossDetail
				/// leads to at least one STCGLossCF element. It returns false once the inner
				/// sequence is used up.
				/// </summary>
				public bool MoveNext()
				{
					// The endless loop lets state 1 set up the inner enumerator and fall straight
					// into state 2 within the same call, because case 1 ends with break rather
					// than return.
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter on IEnumerable<Node>
								// The inner filter is only created on the first MoveNext, so
								// constructing this enumerator does no work until it is pulled.
								var2_filter = new seq1496_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								
								// Each pass pulls one candidate. Non-matching items are skipped
								// without returning, so a single MoveNext may consume many inner
								// items.
								while (true) {
									bool hasmore_var2_filter = var2_filter.MoveNext();
									// This break leaves only the while loop; the cleanup below
									// then runs in the same call.
									if (!hasmore_var2_filter) { state = 3; break; }
									
									// The path is walked by taking First at every level, so only
									// the first ScheduleCFL, first LossCFFromPrev2ndYearFromAY and
									// first CarryFwdLossDetail are examined. An STCGLossCF under a
									// second CarryFwdLossDetail is not seen.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))))) {
										// The candidate itself is passed on, not the STCGLossCF
										// element. State stays 2, so the next call resumes this
										// loop where it stopped.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								
								// State 0 marks the enumerator finished, so any later MoveNext
								// goes to default and returns false. The inner enumerator is
								// released here and nulled, so a later Dispose passes null rather
								// than the spent enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							// Covers state 0 after exhaustion or Reset; no further items are
							// produced.
							default: return false;
						}
					}
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops before exhaustion. Before
				/// the first MoveNext the field is still null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the STCGLossCF group: keeps items from seq1497_filter whose first
		/// ScheduleCFL contains a LossCFFromPrev2ndYearFromAY element. seq1495_filter builds it
		/// from its own input.
		/// </summary>
		private class seq1496_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed down unchanged to seq1497_filter; only its first item is ever
			/// read there.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1496_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so the sequence can be enumerated
			/// again, re-reading the input each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded, read through Current; it keeps its old value after the
				/// sequence ends.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position.
				/// </summary>
				int pos = 0;
			
				/// <summary>
				/// The owning sequence, read only for the input it captured.
				/// </summary>
				seq1496_filter closure;
				/// <summary>
				/// Enumerator over seq1497_filter, created on the first MoveNext and owned here
				/// until released.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 0 means
				/// finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1496_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state and clears the count; the inner enumerator is not
				/// recreated here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts matches, not candidates examined: if three ITR3 elements arrive and only
				/// the second qualifies, Position is 1 after the first true.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same state machine as in seq1495_filter, one level shallower: the test stops at
				/// LossCFFromPrev2ndYearFromAY.
				/// </summary>
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter on IEnumerable<Node>
								// seq1497_filter supplies only ITR3 elements that already have a
								// ScheduleCFL element, so the First below has a match to work on.
								var2_filter = new seq1497_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								
								while (true) {
									bool hasmore_var2_filter = var2_filter.MoveNext();
									if (!hasmore_var2_filter) { state = 3; break; }
									
									// Only the first ScheduleCFL of the candidate is checked;
									// later ScheduleCFL siblings are ignored.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								
								// Exhaustion path: release and clear the inner enumerator, then
								// report the end.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the STCGLossCF group. It takes the first input item, lists its ITR3
		/// elements in the ITR3 namespace, and keeps those with a ScheduleCFL element in the master
		/// namespace.
		/// </summary>
		private class seq1497_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1497_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1497_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 elements found under the first input item.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1497_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter_elements_qname on IEnumerable<Node>
								// Only the first item of the input sequence is used; any further
								// items are never visited. The qualified name pairs ITR3 with its
								// own namespace, so an ITR3 element in another namespace does not
								// match.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								
								while (true) {
									bool hasmore_var2_filter_elements_qname = var2_filter_elements_qname.MoveNext();
									if (!hasmore_var2_filter_elements_qname) { state = 3; break; }
									
									// A candidate is yielded when at least one ScheduleCFL exists;
									// how many there are does not matter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								
								// Releases the element enumerator once every ITR3 candidate has
								// been tested.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Produces a fixed three-item sequence for one node: the node passed in, a new attribute,
		/// and the STCGLossCF value as text. It holds no inner enumerator.
		/// </summary>
		private class seq1498_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node emitted unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL path supplies the STCGLossCF value. seq1495_filter tests the
			/// same path, so the nodes it yields contain that element.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1498_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Steps through states 1, 2 and 3, yielding one item in each, then moves to 0.
			/// Position reaches 3, and a fourth MoveNext returns false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1498_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1498_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // write_element3 arrived item on pin 'System.Object item'
								
								state = 2;
								// First item: the stored node, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // create_attribute arrived item on pin 'qname'
								
								state = 3;
								// Second item: a new attribute on each enumeration, carrying the
								// stored name and the boxed value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: // write_element5 arrived item on pin 'System.String'
								
								state = 0;
								// Third item: the text of the first STCGLossCF is parsed as a
								// decimal, cut to an integer, passed through an unsigned 64-bit
								// value and a double, then written back as a string. For example,
								// text 2500 stays 2500 at every step. Setting state 0 first makes
								// this the last item.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							default: return false;
						}
					}
				}
				/// <summary>
				/// Nothing to release: every value comes from the captured fields.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter of the LTCGLossCF group, built on seq1500_filter. It mirrors seq1495_filter
		/// but requires an LTCGLossCF element at the end of the CarryFwdLossDetail path.
		/// </summary>
		private class seq1499_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1499_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1499_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1499_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter on IEnumerable<Node>
								// seq1500_filter gives only candidates whose first ScheduleCFL has
								// LossCFFromPrev2ndYearFromAY, so the test below depends on the
								// CarryFwdLossDetail and LTCGLossCF steps.
								var2_filter = new seq1500_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								
								while (true) {
									bool hasmore_var2_filter = var2_filter.MoveNext();
									if (!hasmore_var2_filter) { state = 3; break; }
									
									// As in seq1495_filter, only the first element at each level
									// is followed, and the candidate node itself is what gets
									// yielded.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								
								// Finishes the enumerator and frees the seq1500_filter enumerator
								// in the same call that reports the end.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the LTCGLossCF group; it applies the same test as seq1496_filter, over
		/// seq1501_filter.
		/// </summary>
		private class seq1500_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1500_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1500_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1500_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter on IEnumerable<Node>
								// A new seq1501_filter is built for each enumeration, so each pass
								// re-reads the input from its first item.
								var2_filter = new seq1501_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								
								while (true) {
									bool hasmore_var2_filter = var2_filter.MoveNext();
									if (!hasmore_var2_filter) { state = 3; break; }
									
									// Keeps the candidate when its first ScheduleCFL holds a
									// LossCFFromPrev2ndYearFromAY element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the LTCGLossCF group, behaving like seq1497_filter.
		/// </summary>
		private class seq1501_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1501_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1501_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1501_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter_elements_qname on IEnumerable<Node>
								// Reads only the first input item and lists its ITR3 elements in
								// the ITR3 namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								
								while (true) {
									bool hasmore_var2_filter_elements_qname = var2_filter_elements_qname.MoveNext();
									if (!hasmore_var2_filter_elements_qname) { state = 3; break; }
									
									// ScheduleCFL is looked up in the master namespace, not the
									// ITR3 one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence for the LTCGLossCF value, shaped like seq1498_seq_: the given node,
		/// a new attribute, then the converted text.
		/// </summary>
		private class seq1502_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1502_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1502_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1502_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // write_element4 arrived item on pin 'System.Object item'
								
								state = 2;
								// First item: the stored node as passed to the constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // create_attribute6 arrived item on pin 'qname'
								
								state = 3;
								// Second item: an attribute with the stored name and the boxed
								// value "n", created anew on each enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3: // write_element6 arrived item on pin 'System.String'
								
								state = 0;
								// Third and last item: the first LTCGLossCF text, converted to
								// decimal, integer, unsigned 64-bit, double and back to string.
								// For example, text 800 comes out representing 800. State 0 ends
								// the sequence after this.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter of the OthSrcLossRaceHorseCF group, over seq1504_filter, with the same
		/// structure as seq1495_filter and seq1499_filter.
		/// </summary>
		private class seq1503_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1503_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1503_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1503_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter on IEnumerable<Node>
								var2_filter = new seq1504_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								
								while (true) {
									bool hasmore_var2_filter = var2_filter.MoveNext();
									if (!hasmore_var2_filter) { state = 3; break; }
									
									// Passes a candidate on only when its first CarryFwdLossDetail
									// has an OthSrcLossRaceHorseCF element. That element is
									// reached through the first ScheduleCFL and first
									// LossCFFromPrev2ndYearFromAY.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								
								// End of input: mark finished, release the seq1504_filter
								// enumerator and report no more items.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the OthSrcLossRaceHorseCF group; it applies the same test as
		/// seq1496_filter, over seq1505_filter.
		/// </summary>
		private class seq1504_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1504_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1504_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq1504_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter on IEnumerable<Node>
								var2_filter = new seq1505_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								
								while (true) {
									bool hasmore_var2_filter = var2_filter.MoveNext();
									if (!hasmore_var2_filter) { state = 3; break; }
									
									// Drops candidates whose first ScheduleCFL lacks
									// LossCFFromPrev2ndYearFromAY.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the OthSrcLossRaceHorseCF group, behaving like seq1497_filter and
		/// seq1501_filter.
		/// </summary>
		private class seq1505_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1505_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1505_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq1505_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					for (;;) {
						switch (state) {
							case 1: // start
								
								state = 2; // run var2_filter_elements_qname on IEnumerable<Node>
								// Only the first input item is searched for ITR3 elements.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								
								while (true) {
									bool hasmore_var2_filter_elements_qname = var2_filter_elements_qname.MoveNext();
									if (!hasmore_var2_filter_elements_qname) { state = 3; break; }
									
									// Keeps ITR3 elements that have at least one ScheduleCFL.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default: return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq1506_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the same three kinds of captured value as seq1498_seq_: a node, an attribute
			/// name and a context node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the values for its enumerators to read through closure; nothing is
			/// evaluated here.
			/// </summary>
			public seq1506_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
			
				seq1506_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1506_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves to the finished state 0 and clears the count of yielded items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Position counts items yielded so far, and Current holds the last one, as in the
				/// other enumerators.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
