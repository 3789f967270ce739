/*
 * Builds lazily evaluated node sequences over a tax-return XML tree. Three filter chains select
 * ITR6 elements by walking down through ScheduleVIA and DeductUndChapVIA children. Three
 * three-item sequences each yield a node, a fixed attribute and a numeric string read from one
 * deduction element. Each chain is stacked from the bottom up: seq3628, seq3632 and seq3636 scan
 * the ITR6 children of the first input node and keep those with a ScheduleVIA child; seq3627,
 * seq3631 and seq3635 then keep those whose first ScheduleVIA holds a DeductUndChapVIA; seq3630
 * and seq3634 further require a Section80IC or Section80JJA child. The filter enumerators are
 * resumable state machines that do no work until their first MoveNext, and each GetEnumerator call
 * creates a new enumerator with its own state over the same captured input.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
		
		private partial class seq3627_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returns a new enumerator on each call, so two loops over the same instance each run
			/// their own scan; the enumerator reads the captured input back through this instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			/// <summary>
			/// Yields, in source order and one per MoveNext, the seq3628_filter items whose first
			/// ScheduleVIA child has at least one DeductUndChapVIA child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item accepted; it keeps its old value after MoveNext returns false.
				/// </summary>
				private System.Object current;
				/// <summary>
				/// Count of items yielded so far, incremented just before each true return, so the
				/// first item has Position 1.
				/// </summary>
				private int pos;
		
				private MappingMapToExcel_file_6.seq3627_filter closure;
				/// <summary>
				/// Enumerator over the seq3628_filter output; assigned on the first MoveNext and
				/// set to null once the source is exhausted or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
						
				/// <summary>
				/// 1 means not started, 2 means suspended inside the scan loop, 3 means the source
				/// ran out, and 0 means finished.
				/// </summary>
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3627_filter closure)
				{
					this.closure = closure;
				}
		
				/// <summary>
				/// Moves straight to the finished state 0 and zeroes Position, so a MoveNext after
				/// Reset returns false instead of starting over; a new pass needs a new
				/// GetEnumerator call.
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
		
				public System.Object Current 
				{
					get 
					{
						return current;
					}
				}
		
				/// <summary>
				/// The switch resumes where the previous call stopped: state 1 falls through to the
				/// setup code, state 2 jumps back into the scan loop, and state 3 jumps to the
				/// cleanup. Example: with three candidates of which only the second passes, the
				/// first call skips one, stores the second and returns true while still in state 2;
				/// the next call resumes at L0, rejects the third, sets state 3 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							// break leaves only the switch, not the surrounding while, so control
							// drops into the setup below.
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// The lower stage is opened here, on the first MoveNext only; the captured
						// input is handed down unchanged.
						var2_filter = new seq3628_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							// When the candidates run out, state 3 is recorded and control goes to
							// L1, which releases the inner enumerator and reports the end.
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							} 
							
							// Only the first ScheduleVIA child is examined, so a candidate whose
							// first ScheduleVIA lacks DeductUndChapVIA is skipped even if a later
							// ScheduleVIA has one. A passing candidate breaks out of the loop; a
							// failing one leads to the next MoveNext on the source.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						// State is still 2 here, so the next call re-enters at L0 and continues
						// with the candidate after this one.
						current = var2_filter.Current; 
						pos++;
						return true;
						L1:
						state = 0;
						// Releasing the inner enumerator at the natural end frees it even for a
						// consumer that never calls Dispose; later calls see state 0 and return
						// false at once.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// Reached when MoveNext is called in state 0, that is after the end or after
					// Reset.
					return false;
				}
		
				/// <summary>
				/// Lets a consumer that stops early, for example by leaving a foreach with break,
				/// release the inner enumerator before the end.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Bottom stage of the DeductUndChapVIA chain: keeps the ITR6 children of the first input
		/// item that contain at least one ScheduleVIA child.
		/// </summary>
		private class seq3628_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is searched, and that item is cast to a node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the sequence without enumerating it; it is read on each pass's first
			/// MoveNext.
			/// </summary>
			public seq3628_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			/// <summary>
			/// Same state machine as the seq3627_filter enumerator, but its source is the ITR6
			/// children of one node rather than another filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3628_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children; null before the first MoveNext and after the
				/// end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3628_filter closure)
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
		
				public System.Object Current 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// First takes only the first input item, so later items of the input never
						// contribute candidates. The QNames carry both a local name and a
						// namespace: ITR6 is looked up in its own namespace and ScheduleVIA in the
						// Corpmaster namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto L1;
							} 
							
							// Exists is true when the candidate has at least one ScheduleVIA
							// child; only then does the loop stop and yield it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current; 
						pos++;
						return true;
						L1:
						state = 0;
						// The ITR6 child enumerator is released here once it is exhausted, before
						// the final false is returned.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
		
				/// <summary>
				/// Passes the child enumerator to MFEnumerator.Dispose and clears the reference
				/// when the consumer stops early.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}
			}
		}
		
		/// <summary>
		/// Fixed three-item sequence: the given node, then a new attribute with the given name and
		/// the constant value "n", then the Section80IB amount found under the given node as a
		/// string.
		/// </summary>
		private class seq3629_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which ScheduleVIA, then DeductUndChapVIA, then Section80IB are looked up,
			/// taking the first match at each level.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three values; no lookup runs until the third item is requested.
			/// </summary>
			public seq3629_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3629_seq_ closure;
						
				/// <summary>
				/// 1, 2 and 3 name the item the next MoveNext returns; 0 means all three have been
				/// yielded.
				/// </summary>
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3629_seq_ closure)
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
		
				public System.Object Current 
				{
					get 
					{
						return current;
					}
				}
		
				/// <summary>
				/// Each call yields exactly one item and advances the state by one, so a pass
				/// always gives three items and Position ends at 3; in state 0 the loop is skipped
				/// and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							// The stored node is yielded as it was passed in.
							case 1: state = 2; current = closure.var1_create_attribute_qname;  pos++;  return true; 
							// The attribute is built when the second item is reached on a pass,
							// not in the constructor.
							case 2: state = 3;  current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));  pos++;  return true; 
							// Takes the text of the first Section80IB under the first
							// DeductUndChapVIA under the first ScheduleVIA, parses it as a
							// decimal, and then passes it through integer, unsigned long, decimal
							// and double conversions before turning it back into a string.
							// Example: the text 2500 stays 2500 at every step and comes out as
							// DoubleToString's text for 2500.
							case 3: state = 0;  current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));  pos++;  return true; 
						}
						
					}
					return false;
				}
		
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		
		/// <summary>
		/// Top stage of the Section80IC chain: keeps the seq3631_filter items whose first
		/// ScheduleVIA's first DeductUndChapVIA has at least one Section80IC child, the same path
		/// seq3633_seq_ reads its amount from.
		/// </summary>
		private class seq3630_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed down unchanged through seq3631_filter to seq3632_filter, which is the only
			/// stage that reads it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3630_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3630_filter closure;
				/// <summary>
				/// Enumerator over the seq3631_filter output, which is itself stacked on
				/// seq3632_filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3630_filter closure)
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
		
				public System.Object Current 
				{
					get 
					{
						return current;
					}
				}
		
				/// <summary>
				/// Same resume logic as in seq3627_filter; each of the three stacked enumerators
				/// keeps its own state, so one call here may advance the lower ones many times
				/// before a candidate passes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Opening seq3631_filter computes nothing yet; its first MoveNext, made in
						// the loop below, opens seq3632_filter in turn.
						var2_filter = new seq3631_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							} 
							
							// The DeductUndChapVIA step repeats what seq3631_filter already
							// required, so each candidate reaching this test has that element; it
							// passes only if the first one has a Section80IC child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current; 
						pos++;
						return true;
						L1:
						state = 0;
						// Releases the seq3631_filter enumerator once it reports no more items.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
		
				/// <summary>
				/// Passes only the seq3631_filter enumerator to MFEnumerator.Dispose; that
				/// enumerator's own Dispose hands on seq3632_filter's enumerator.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Middle stage of the Section80IC chain, with the same logic as seq3627_filter: keeps the
		/// seq3632_filter items whose first ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		private class seq3631_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3631_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3631_filter closure;
				private System.Collections.IEnumerator var2_filter;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3631_filter closure)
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
		
				public System.Object Current 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// The bottom stage is opened lazily on the first MoveNext, with the
						// captured input passed down.
						var2_filter = new seq3632_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							} 
							
							// Looks only at the first ScheduleVIA child, as in seq3627_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current; 
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
		
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Bottom stage of the Section80IC chain, with the same logic as seq3628_filter.
		/// </summary>
		private class seq3632_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3632_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3632_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3632_filter closure)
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
		
				public System.Object Current 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Only the first input item is searched for ITR6 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto L1;
							} 
							
							// A candidate with no ScheduleVIA child is skipped, and the loop asks
							// the child enumerator for the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current; 
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
		
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}
			}
		}
		
		/// <summary>
		/// Same three items as seq3629_seq_, except the amount comes from Section80IC instead of
		/// Section80IB.
		/// </summary>
		private class seq3633_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3633_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3633_seq_ closure;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3633_seq_ closure)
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
		
				public System.Object Current 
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
							case 1: state = 2; current = closure.var1_create_attribute_qname;  pos++;  return true; 
							// Built anew on each pass when the second item is reached.
							case 2: state = 3;  current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));  pos++;  return true; 
							// Follows the first-match path ScheduleVIA, DeductUndChapVIA,
							// Section80IC under the stored node. Example: the text 0 parses to 0
							// and stays 0 through each conversion, giving DoubleToString's text
							// for 0.
							case 3: state = 0;  current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));  pos++;  return true; 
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
		/// Top stage of the Section80JJA chain: keeps the seq3635_filter items whose first
		/// ScheduleVIA's first DeductUndChapVIA has a Section80JJA child.
		/// </summary>
		private class seq3634_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3634_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3634_filter closure;
				private System.Collections.IEnumerator var2_filter;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3634_filter closure)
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
		
				public System.Object Current 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Opens the middle stage lazily; the captured input reaches seq3636_filter
						// unchanged.
						var2_filter = new seq3635_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							} 
							
							// A candidate passes only if the first DeductUndChapVIA under its
							// first ScheduleVIA has at least one Section80JJA child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current; 
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
		
				public void Dispose() 
				{
					// Releases the seq3635_filter enumerator if the consumer stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Middle stage of the Section80JJA chain: keeps the seq3636_filter items whose first
		/// ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		private class seq3635_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3635_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3635_filter closure;
				private System.Collections.IEnumerator var2_filter;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3635_filter closure)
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
		
				public System.Object Current 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						var2_filter = new seq3636_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							} 
							
							// Same first-ScheduleVIA test as in the other middle stages.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current; 
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
		
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Bottom stage of the Section80JJA chain: the ITR6 children of the first input item that
		/// have a ScheduleVIA child.
		/// </summary>
		private class seq3636_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3636_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3636_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3636_filter closure)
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
		
				public System.Object Current 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Only the first input item is searched, so later input items are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto L1;
							} 
							
							// Yields a candidate only when it has at least one ScheduleVIA child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current; 
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
		
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;

				}
			}
		}
		
		/// <summary>
		/// Same three items as seq3629_seq_, except the amount comes from Section80JJA.
		/// </summary>
		private class seq3637_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3637_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3637_seq_ closure;
						
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3637_seq_ closure)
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
		
				public System.Object Current 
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
							case 1: state = 2; current = closure.var1_create_attribute_qname;  pos++;  return true; 
							// The attribute value is the same constant as in the other two
							// three-item sequences.
							case 2: state = 3;  current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));  pos++;  return true; 
							// Reads the first Section80JJA under the first DeductUndChapVIA under
							// the first ScheduleVIA, then applies the same decimal, integer,
							// unsigned long, decimal, double and string conversion chain.
							case 3: state = 0;  current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));  pos++;  return true; 
						}
						
					}
					return false;
				}
		
				public void Dispose() 
				{
				}
			}
		}
		
		private partial class seq3638_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, held by reference and read by the enumerator through its closure
			/// field.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Only stores the sequence; nothing is read here.
			/// </summary>
			public seq3638_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// A new enumerator per call, so each pass has its own state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos;
		
				private MappingMapToExcel_file_6.seq3638_filter closure;
				/// <summary>
				/// Slot for an inner enumerator, like var2_filter in the other filter enumerators;
				/// null until assigned.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
						
				/// <summary>
				/// Starts at 1, the same initial value as in the other filter enumerators.
				/// </summary>
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_6.seq3638_filter closure)
				{
					this.closure = closure;
				}
		
				/// <summary>
				/// Sets state 0 and zeroes Position, the same as the other Reset methods.
				/// </summary>
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}
		
				/// <summary>
				/// Exposes the count kept in pos.
				/// </summary>
				public int Position
				{
					get 
					{
						return pos;
					}
				}
		
				/// <summary>
				/// Returns the item stored by the last successful step.
				/// </summary>
				public System.Object Current 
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
