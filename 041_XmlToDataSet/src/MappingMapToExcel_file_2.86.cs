/*
 * Builds lazy, one-pass node sequences that read the ScheduleCYLA part of an ITR2 document. The
 * filter classes take the first node of an input sequence, walk its ITR2 child elements and yield
 * only those whose ScheduleCYLA child has a SpecifiedInc or STCG child. seq936_filter and
 * seq939_filter add a second, deeper test on top of the output of seq937_filter and seq940_filter.
 * The seq_ classes yield three items for one element: an attribute node handed in by the caller, a
 * new attribute with the value "n", and the text of one field under
 * ScheduleCYLA/SpecifiedInc/IncCYLA turned into a number and back into a string. Every enumerator
 * is a small state machine whose state field decides where the next MoveNext call resumes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2: TraceProvider {
		private partial class seq934_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes at the step saved in state. Step 1 opens the ITR2 children of the first
				/// node in closure.var1_filter_elements_qname. Step 2 scans them and yields each
				/// one whose first ScheduleCYLA child has a SpecifiedInc child. Step 3 disposes the
				/// inner enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// State moves to 2 before the break, so the outer loop falls straight
							// into the scan during this same call.
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements(
								Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							break;
						case 2:
							// The inner enumerator lives in a field. After a yield, the next call
							// re-enters here and continues with the following ITR2 element instead
							// of starting over.
							while (var2_filter_elements_qname.MoveNext())
							{
									// Only the first ScheduleCYLA child is tested. Elements with
									// no ScheduleCYLA, or with one lacking SpecifiedInc, are
									// skipped without returning.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
											current = var2_filter_elements_qname.Current;
											pos++;
											return true;
									}
							}
							// Reached once no ITR2 elements remain. The cleanup in case 3 runs on
							// the next turn of the loop, still inside this call.
							state = 3;
							break;
						case 3:
							state = 0;
							// Nulling the field after disposal keeps a later Dispose call from
							// handing the same enumerator over a second time.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
					}
					// Reached only when state is already 0 on entry, such as after the end of the
					// sequence has been returned.
					return	false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the ITR2 enumerator that case 3 would
				/// otherwise have disposed.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items for one element: the caller's attribute node, a new attribute
		/// named by var2_create_qname with value "n", and the text of
		/// ScheduleCYLA/SpecifiedInc/IncCYLA/IncOfCurYrUnderThatHead under var3_current, converted
		/// to a number and back to a string.
		/// </summary>
		private class seq935_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Start of the element path read for the third item. At each step of that path only
			/// the first matching child is used.
			/// </summary>
			private IMFNode var3_current;
			
			public seq935_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call starts a new enumerator at state 1. The sequence can therefore be walked
			/// again by asking for a fresh enumerator.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq935_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 select the next item to yield; 0 means the sequence has ended.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq935_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, not 1. After Reset, MoveNext returns false until GetEnumerator
				/// supplies a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded so far: 0 before the first MoveNext, then 1, 2 and 3 as
				/// each item is returned.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Yields one item per call in the order 1, 2, 3. The fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
						
							state = 2;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is built only on the second call. A caller that stops
							// after one item never creates it.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							
							pos++;
							return true;
						case 3:
							// State is set to 0 before the value is computed. If the conversion
							// throws, later calls already return false.
							state = 0;
							// The field's text is parsed as a decimal, then passed through
							// integer, ulong, decimal and double before being written as a string.
							// For example, text 250 ends as the string form of the double 250.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								(IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Narrows the ITR2 elements coming from seq937_filter to those whose first
		/// ScheduleCYLA/SpecifiedInc/IncCYLA path has an HPlossCurYrSetoff child.
		/// </summary>
		private class seq936_filter : IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq937_filter, which reads only its first node.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq936_filter(IEnumerable var1_filter_elements_qname)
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
				private seq936_filter closure;
				/// <summary>
				/// Enumerator over the seq937_filter sequence. It is created in state 1 and
				/// disposed either in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq936_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of elements that passed both filters so far.
				/// </summary>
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// The inner filter already requires the first ScheduleCYLA to have a
							// SpecifiedInc child. This stage only adds the IncCYLA and
							// HPlossCurYrSetoff checks.
							var2_filter = new seq937_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// Elements failing the test are skipped within the same call. A match
							// returns at once, and the scan resumes with the next element on the
							// following call.
							while (var2_filter.MoveNext())
							{
									// Only the first element at each level is followed. An
									// HPlossCurYrSetoff under a second IncCYLA or SpecifiedInc is
									// not seen.
									if (Functions.Core.Exists(Functions.Core.FilterElements(
										Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
										Functions.Core.FilterElements(
										Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
										Functions.Core.FilterElements(
										Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
										Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
							}
							// The inner filter is exhausted; the next loop turn runs the cleanup
							// and returns false.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the seq937_filter enumerator as soon as the end is reached,
							// not only when the caller disposes this one.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							continue;
					}
					return	false;
				}
				
				/// <summary>
				/// Covers callers that abandon the sequence before state 3 has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// A first-stage filter that yields ITR2 children of the first input node whose first
		/// ScheduleCYLA child has a SpecifiedInc child. seq936_filter reads from it.
		/// </summary>
		private class seq937_filter : IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is ever read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq937_filter(IEnumerable var1_filter_elements_qname)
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
				private seq937_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Steps are 1 open, 2 scan, 3 clean up; 0 is finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq937_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// After Reset the enumerator reports the end of the sequence on every call and
				/// does not reopen the ITR2 children.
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
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// ITR2 elements under any later node of the input sequence are never
							// visited.
							var2_filter_elements_qname = Functions.Core.FilterElements(
								Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
									// Lacking a ScheduleCYLA child or a SpecifiedInc child inside
									// it both drop the element.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
											current = var2_filter_elements_qname.Current;
											pos++;
											return true;
									}
							}
							// Cleanup is deferred to case 3 so that disposal and the final false
							// happen in one place.
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
					}
					return	false;
				}
				
				/// <summary>
				/// Releases the ITR2 enumerator when iteration stops before case 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Follows the same three-item pattern as seq935_seq_. Its third item is read from the
		/// HPlossCurYrSetoff field.
		/// </summary>
		private class seq938_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Start of the ScheduleCYLA path for the third item.
			/// </summary>
			private IMFNode var3_current;
			
			public seq938_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private seq938_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the supplied attribute node.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq938_seq_ closure)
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
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// Each case returns straight away. The while only guards against calls made
					// after state has reached 0.
					while (state != 0) switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
						
							state = 2;
							pos++;
							return true;
						case 2:
							state = 3;
							// Creates a new attribute on every pass through an enumerator, so two
							// walks of this sequence produce two separate attribute nodes.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as the other seq_ classes. For example, text 0
							// gives the string form of the double 0.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								(IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so nothing needs disposing.
				/// </summary>
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Second-stage filter over the output of seq940_filter. It keeps ITR2 elements whose
		/// ScheduleCYLA/SpecifiedInc/IncCYLA path has an OthSrcLossNoRaceHorseSetoff child.
		/// </summary>
		private class seq939_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq939_filter(IEnumerable var1_filter_elements_qname)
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
				private seq939_filter closure;
				/// <summary>
				/// Enumerator over seq940_filter. It is opened lazily on the first MoveNext, not in
				/// the constructor.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq939_filter closure)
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
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Opening the inner filter here means no work is done until the first
							// MoveNext.
							var2_filter = new seq940_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// A match yields the inner element itself, not the
							// OthSrcLossNoRaceHorseSetoff node.
							while (var2_filter.MoveNext())
							{
									if (Functions.Core.Exists(Functions.Core.FilterElements(
										Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
										Functions.Core.FilterElements(
										Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
										Functions.Core.FilterElements(
										Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
										Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Frees the inner filter enumerator once the scan has run out.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							continue;
					}
					return	false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Another copy of the first-stage filter requiring SpecifiedInc under the first
		/// ScheduleCYLA. seq939_filter reads from it.
		/// </summary>
		private class seq940_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq940_filter(IEnumerable var1_filter_elements_qname)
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
				private seq940_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq940_filter closure)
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
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Searches only under the first node of the input, as the other
							// filters do.
							var2_filter_elements_qname = Functions.Core.FilterElements(
								Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
									// The same first-stage test as in seq937_filter; any change to
									// it should stay in step across the copies.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
											current = var2_filter_elements_qname.Current;
											pos++;
											return true;
									}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
					}
					return	false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq935_seq_. The third item comes from the
		/// OthSrcLossNoRaceHorseSetoff field.
		/// </summary>
		private class seq941_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq941_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private seq941_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq941_seq_ closure)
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
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// First item: the attribute node the caller passed in, returned as is.
							current = closure.var1_create_attribute_qname;
						
							state = 2;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute whose text is always "n".
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							
							pos++;
							return true;
						case 3:
							state = 0;
							// Third item: the numeric text of OthSrcLossNoRaceHorseSetoff,
							// reformatted through the same decimal, integer, ulong and double
							// chain.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								(IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							
							pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// First-stage filter keeping ITR2 children whose first ScheduleCYLA child has a
		/// SpecifiedInc child.
		/// </summary>
		private class seq942_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq942_filter(IEnumerable var1_filter_elements_qname)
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
				private seq942_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq942_filter closure)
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
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements(
								Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
									// Elements that fail are passed over inside the loop, so a
									// single MoveNext may consume many ITR2 elements before it
									// returns.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
											current = var2_filter_elements_qname.Current;
											pos++;
											return true;
									}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							// Clearing the field leaves Dispose with nothing further to release.
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
					}
					return	false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq935_seq_. The third item comes from IncOfCurYrAfterSetOff
		/// under the first IncCYLA.
		/// </summary>
		private class seq943_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq943_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private seq943_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq943_seq_ closure)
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
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
						
							state = 2;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							
							pos++;
							return true;
						case 3:
							state = 0;
							// Only the first IncOfCurYrAfterSetOff element is read. For text 1200
							// the item is the string form of the double 1200.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								(IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							
							pos++;
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Filters the ITR2 children of the first input node, keeping those whose first
		/// ScheduleCYLA child has an STCG child rather than SpecifiedInc.
		/// </summary>
		private class seq944_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq944_filter(IEnumerable var1_filter_elements_qname)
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
				private seq944_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq944_filter closure)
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
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// The source sequence is opened on the first MoveNext and kept in a
							// field until the end or until Dispose.
							var2_filter_elements_qname = Functions.Core.FilterElements(
								Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
									// The test stops at STCG itself. No deeper element under it is
									// required.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
											current = var2_filter_elements_qname.Current;
											pos++;
											return true;
									}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Disposing in the terminal step releases the ITR2 enumerator even
							// when the caller never calls Dispose.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
					}
					return	false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq945_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node to be yielded as given.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute this sequence creates.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Element from which this sequence's ScheduleCYLA path is read.
			/// </summary>
			private IMFNode var3_current;
		}
	}
}
