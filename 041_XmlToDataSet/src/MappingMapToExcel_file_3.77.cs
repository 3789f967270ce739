/*
 * Builds parts of an XML output tree from an XML input tree through lazily evaluated sequences.
 * Each class is an IEnumerable whose nested Enumerator is a small state machine driven by an
 * integer state field, where 0 means finished. The filter classes form chains: a base filter lists
 * the ITR3 children of the first input item that have a ScheduleCGFor23 child. Each outer filter
 * wraps an inner enumerator and keeps only the items that also have the next element down the
 * ScheduleCGFor23, AccruOrRecOfCG, Long-Term path. The seq classes hold their constructor
 * arguments as closure fields and yield a fixed, ordered list of attributes and elements, some
 * built with further seq objects as content. Nothing is computed until MoveNext runs, and each
 * enumerator keeps its own state, current item and position.
 */
using System.Data.OleDb;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq824_filter : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Walks the ITR3 items of a seq825_filter built over the same captured input and
				/// returns each one whose first ScheduleCGFor23 child has at least one
				/// AccruOrRecOfCG child. State 1 opens the inner enumerator and falls through to
				/// state 2 in the same call. State 2 skips non-matching items without returning, so
				/// one call may consume many inner items. State 3 releases the inner enumerator and
				/// ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs until a case returns, and a case that only breaks carries on
					// within the same call. Once state is 0, the loop body is skipped and every
					// later call returns false at once.
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								// A new inner filter is built for each enumerator, so the upstream
								// ITR3 scan starts from the beginning for every new enumeration.
								var2_filter = (new seq825_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								// When the inner sequence is exhausted, state moves to 3, and its
								// cleanup runs on the next pass of this same call.
								if (!(var2_filter.MoveNext())) {
									state = 3;
									break;
								}
								// Example: an ITR3 item whose ScheduleCGFor23 contains
								// AccruOrRecOfCG is returned, while one whose ScheduleCGFor23
								// lacks it is skipped and the inner enumerator is asked for the
								// next item. Only the first ScheduleCGFor23 child is inspected.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									// pos counts the items returned so far, so Position is 1 after
									// the first match.
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner enumerator is released and its reference cleared as
								// soon as it is exhausted, without waiting for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					return false;
				}
				
				/// <summary>
				/// Covers the case where enumeration stops before state 3 is reached, by releasing
				/// the inner enumerator here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Base of a filter chain: lists the ITR3 children of the first item of the captured input
		/// and keeps those that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq825_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence captured at construction. Only its first item is read, and only when
			/// an enumerator first moves.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq825_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator that starts in state 1.
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				/// <summary>
				/// Back reference to the owning sequence, used to reach the captured input.
				/// </summary>
				private seq825_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR3 children. It is set in state 1 and cleared in
				/// state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning candidates, 3 means cleanup pending, and 0
				/// means finished.
				/// </summary>
				int state = 1;
				public Enumerator (seq825_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext returns false afterwards instead of
				/// starting over. pos goes back to 0.
				/// </summary>
				public void Reset ()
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
				
				/// <summary>
				/// Holds the last item returned by MoveNext and keeps that value after the sequence
				/// ends, because the finishing state does not clear it.
				/// </summary>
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
						switch(state)
						{
							case 1:
								state = 2;
								// Only the first input item is used as the parent whose ITR3
								// children are scanned, so later input items play no part.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),
									(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!(var2_filter_elements_qname.MoveNext())) {
									state = 3;
									break;
								}
								// Keeps an ITR3 element only if it has at least one
								// ScheduleCGFor23 child, matched by the local name and namespace
								// of the created QName.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// On exhaustion the candidate enumerator is released right away.
								// The finished state then turns further calls into cheap returns
								// of false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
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
		/// Yields exactly three items: the captured node, an attribute named by the captured QName
		/// with value "n", and a text value read from the Up16Of12To15Of3 element under the
		/// ScheduleCGFor23, AccruOrRecOfCG, Long-Term, DateRange path of the captured current node.
		/// </summary>
		private class seq826_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Node returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node where the path read in the third step begins.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq826_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				private seq826_seq_ closure;
				int state = 1;
				public Enumerator (seq826_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				/// Trace: call 1 moves state from 1 to 2 and returns the captured node with
				/// Position 1. Call 2 moves to 3 and returns the new attribute with Position 2.
				/// Call 3 sets state 0 and returns the number text with Position 3. Call 4 finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// CreateAttribute is called again in every enumeration rather than
								// once per sequence object.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,
									Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Each step along the path takes the first matching child, so only
								// the first ScheduleCGFor23, AccruOrRecOfCG, Long-Term, DateRange
								// and Up16Of12To15Of3 elements are read. Their text is parsed as a
								// decimal, then converted to integer, unsigned long, decimal and
								// double before being turned back into a string. The unsigned-long
								// step means the text produced is that of a whole number.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
									Altova.CoreTypes.DecimalToULong(
									Altova.CoreTypes.DecimalToInteger(
									Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"),
									closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so Dispose has nothing to release.
				/// </summary>
				public void Dispose()
				{}
			}
		}
		/// <summary>
		/// Third link of a filter chain: wraps seq828_filter and keeps ITR3 items whose first
		/// ScheduleCGFor23, through its first AccruOrRecOfCG, has a Long-Term child. This is the
		/// same path prefix that seq826_seq_ and seq830_seq_ walk.
		/// </summary>
		private class seq827_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq827_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				private seq827_filter closure;
				/// <summary>
				/// Enumerator of the wrapped seq828_filter, opened lazily in state 1.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator (seq827_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
						switch(state)
						{
							case 1:
								state = 2;
								// Building seq828_filter, which in turn builds seq829_filter,
								// gives three nested enumerators whose inner scans advance only as
								// far as this one pulls them.
								var2_filter = (new seq828_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!(var2_filter.MoveNext())) {
									state = 3;
									break;
								}
								// Example: take ITR3 items A, with
								// ScheduleCGFor23/AccruOrRecOfCG/Long-Term, and B, with
								// ScheduleCGFor23/AccruOrRecOfCG but no Long-Term. The inner
								// filters pass both, and this test returns only A. AccruOrRecOfCG
								// is looked up again here even though seq828_filter already
								// required it.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					return false;
				}
				
				/// <summary>
				/// Releases the wrapped enumerator when enumeration stops before it is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle link: wraps seq829_filter and keeps ITR3 items whose first ScheduleCGFor23 child
		/// has an AccruOrRecOfCG child. It is the same test that seq824_filter applies, run over a
		/// separate base filter.
		/// </summary>
		private class seq828_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq828_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				private seq828_filter closure;
				private System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator (seq828_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
						switch(state)
						{
							case 1:
								state = 2;
								// The captured input is passed down unchanged, so the base filter
								// still reads only its first item.
								var2_filter = (new seq829_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!(var2_filter.MoveNext())) {
									state = 3;
									break;
								}
								// Items without AccruOrRecOfCG are consumed and dropped inside
								// this call, so the caller sees only matching items.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					return false;
				}
				
				/// <summary>
				/// Releases the wrapped seq829_filter enumerator if this one is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Base filter with the same logic as seq825_filter: the ITR3 children of the first input
		/// item that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq829_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq829_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				private seq829_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator (seq829_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
						switch(state)
						{
							case 1:
								state = 2;
								// The ITR3 element is matched in its own namespace, while the
								// checks that follow use the namespace of the schedule elements.
								// An item passes only if both namespaces match.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),
									(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!(var2_filter_elements_qname.MoveNext())) {
									state = 3;
									break;
								}
								// Having more than one ScheduleCGFor23 child still passes the
								// test, because Exists only needs one.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}
				
				/// <summary>
				/// Releases the candidate enumerator if iteration stops before state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the same three-item pattern as seq826_seq_. Only the last path step differs: it
		/// reads Up16Of3To31Of3 instead of Up16Of12To15Of3.
		/// </summary>
		private class seq830_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq830_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				private seq830_seq_ closure;
				int state = 1;
				public Enumerator (seq830_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				/// Follows the same state trace as seq826_seq_: three items with Position 1 to 3,
				/// then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,
									Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same conversion chain as seq826_seq_: the first
								// matching element at each step, a decimal parse, then integer and
								// unsigned-long steps back to a double rendered as text.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
									Altova.CoreTypes.DecimalToULong(
									Altova.CoreTypes.DecimalToInteger(
									Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG","http://incometaxindiaefiling.gov.in/master"),
									(IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23","http://incometaxindiaefiling.gov.in/master"),
									closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so Dispose has nothing to release.
				/// </summary>
				public void Dispose()
				{}
			}
		}
		/// <summary>
		/// Yields four items in order: an attribute with value "OS" named by var1_create_qname, the
		/// prebuilt var2_create_element_qname, and two elements both named var3_create_qname. The
		/// first of these is filled by seq832_seq_ and the second by seq842_join over
		/// var16_filter_elements_qname.
		/// </summary>
		private class seq831_seq_ : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			/// <summary>
			/// The only sequence-valued field. It is used only in state 4, as the first argument to
			/// seq842_join.
			/// </summary>
			private System.Collections.IEnumerable var16_filter_elements_qname;
			private Altova.Types.QName var17_create_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			
			/// <summary>
			/// Stores all eighteen arguments without checking them. Each value is read only when an
			/// enumerator reaches the step that uses it.
			/// </summary>
			public seq831_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, System.Collections.IEnumerable var16_filter_elements_qname, Altova.Types.QName var17_create_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_filter_elements_qname = var16_filter_elements_qname;
				this.var17_create_qname = var17_create_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				private seq831_seq_ closure;
				int state = 1;
				public Enumerator (seq831_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
						switch(state)
						{
							case 1:
								state = 2;
								// The value "OS" is boxed into an attribute named by
								// var1_create_qname, and a new attribute is made on every
								// enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,
									Altova.Functions.Core.Box("OS"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The content is an unevaluated seq832_seq_ object built from var4
								// to var15, so its elements are produced only when that sequence
								// is enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
									( 
									
									new seq832_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname)));
								pos++;
								return true;
							case 4:
								state = 0;
								// Compared with the element from step 3, var5 and var10 are left
								// out and var16, var17 and var18 are passed in. var18 takes the
								// place var10 had among the shared attributes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
									( 
									
									new seq842_join(closure.var16_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var17_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var18_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname)));
								pos++;
								return true;
						}
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so Dispose has nothing to release.
				/// </summary>
				public void Dispose()
				{}
			}
		}
		
		/// <summary>
		/// Yields ten items for one element's content. Nine are new elements all named
		/// var1_create_qname, each filled by a different seq class, seq833_seq_ to seq841_seq_.
		/// Each of those is built from var2_create_attribute_qname and one of var3 to var12,
		/// skipping var7. var7_create_element_qname is returned unchanged as the fifth item.
		/// </summary>
		private class seq832_seq_ : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			
			public seq832_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				private seq832_seq_ closure;
				int state = 1;
				public Enumerator (seq832_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				/// Example: the fifth call (state 5) returns var7_create_element_qname as it is,
				/// and the sixth builds an element with seq837_seq_ content. The tenth call sets
				/// state 0 with Position at 10, so the eleventh returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								// The same var2_create_attribute_qname reference goes to each of
								// the nine child sequences. Only the second argument changes from
								// step to step.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq833_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq834_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq835_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq836_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)));
								pos++;
								return true;
							case 5:
								state = 6;
								// Nothing is built in this step: the captured element itself is
								// the item.
								current = closure.var7_create_element_qname;
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq837_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq838_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname)));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq839_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname)));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq840_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname)));
								pos++;
								return true;
							case 10:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									( 
									
									new seq841_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname)));
								pos++;
								return true;
						}
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so Dispose has nothing to release.
				/// </summary>
				public void Dispose()
				{}
			}
		}
		
		private partial class seq833_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// First of the two captured nodes. seq832_seq_ always passes
			/// var2_create_attribute_qname here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second captured node. seq832_seq_ passes var3_create_attribute_qname here.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq833_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives a new enumerator bound to this object's two captured nodes.
				return new Enumerator (this);
			}
			
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				
				private seq833_seq_ closure;
				/// <summary>
				/// Starts at 1, like the other enumerators in this class, where 0 marks the end.
				/// </summary>
				int state = 1;
				public Enumerator (seq833_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	}
}
