/*
 * Lazily builds parts of an XML output tree from an XML input, using small enumerable classes that
 * store their inputs in fields and hand out a fresh state-machine enumerator on every
 * GetEnumerator call. Two filter pairs read the input. The inner filter takes the first node of a
 * sequence and lists its ITR5 children that contain a ScheduleCG element. The outer filter keeps
 * those whose ScheduleCG/AccruOrRecOfCG holds a Long-Term-112_1_Applicable child, or a Long-Term
 * child in the second pair. The sequence classes yield fixed lists of attributes, elements and
 * text, one item per MoveNext, and some nest further sequences as element content. Each enumerator
 * keeps its progress in an int state, where 0 means finished, and counts yielded items in pos.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{

		private partial class seq734_filter : System.Collections.IEnumerable
		{ // seq734_filter
		 
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq734_filter
				#region IMFEnumerator implementation

				/// <summary>
				/// Advances to the next ITR5 element from seq735_filter that passes the
				/// Long-Term-112_1_Applicable test. State 1 starts fresh, 2 resumes inside the scan
				/// loop after a yielded item, 3 jumps straight to cleanup, and 0 means finished, so
				/// every later call returns false.
				/// </summary>
				public bool MoveNext() 
				{ // seq734_filter
					// Every path through the body returns, so this loop only acts as a guard: once
					// state is 0 it skips straight to the final false.
					while (state != 0)
					{ // seq734_filter
						switch(state)
						{ // seq734_filter
              // State 1 leaves the switch and falls through to the setup below, so the inner
              // enumerator is created once per enumeration.
              case 1: break;
              // Re-enters the scan loop, so the inner enumerator moves past the item returned by
              // the previous call instead of being rebuilt.
              case 2: goto L0; // loop start
              case 3: goto L1; // skip loop
            }
						// Marked as started before the inner enumerator exists, so later calls
						// resume in the loop rather than re-creating it.
						state = 2;
						// The inner sequence is built from the captured input each time a new
						// enumeration starts, so two enumerators of one seq734_filter scan
						// independently.
						var2_filter = new MappingMapToExcel_file_5.seq735_filter(closure.var1_filter_elements_qname).GetEnumerator(); // set enumerator
            
						L0: while(true) // start of loop
						{ // seq734_filter
							state = 2; // loop condition
						// When the inner sequence runs out, state 3 sends this call and any later
						// re-entry to the cleanup label, which releases the inner enumerator and
						// ends the sequence.
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Keeps the element only if at least one Long-Term-112_1_Applicable
						// element exists under the element's first ScheduleCG child and that
						// child's first AccruOrRecOfCG child. Elements that fail loop back to the
						// next inner item.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
							break;
						state = 2;
					} // seq734_filter
            // State stays 2 here, so the next call re-enters at L0 and moves the inner enumerator
            // on. pos counts the matches returned: after the third match, Position is 3.
            current = var2_filter.Current;  // set current
            pos++;
						return true;
						// Reached only by the goto, from state 3 or from an exhausted inner
						// enumerator. Setting state 0 makes this the final false for this
						// enumerator.
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); // dispose enumerator
						var2_filter = null;
						return false;
					}  // seq734_filter
					// Returned for calls made after the sequence has already finished.
					return false;
				} // seq734_filter
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq734_filter: loop end: dispose var2_filter
					// Releases the inner enumerator when the consumer stops early. After normal
					// completion the field has already been set to null by the cleanup path.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); // dispose enumerator
					var2_filter = null;
				} // seq734_filter
				#endregion
			}  // seq734_filter
		} // seq734_filter
		/// <summary>
		/// Lazy source for seq734_filter: from the first node of the captured sequence, lists the
		/// ITR5 child elements that have at least one ScheduleCG child.
		/// </summary>
		private class seq735_filter : System.Collections.IEnumerable
		{ // seq734_filter.seq735_filter
			/// <summary>
			/// Captured input. Only its first item is read, and it is read again for every
			/// enumeration.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; // seq734_filter.var1_filter_elements_qname
			/// <summary>
			/// Only stores the sequence; nothing is evaluated until an enumerator's first MoveNext.
			/// </summary>
			public seq735_filter(IEnumerable var1_filter_elements_qname)
			{ // seq734_filter.seq735_filter
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} // seq734_filter.seq735_filter
			#region IEnumerable Members
			
			/// <summary>
			/// Returns a new enumerator on each call, so the filtering is repeated for each
			/// enumeration and no progress is shared between them.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq734_filter.seq735_filter
				return new MappingMapToExcel_file_5.seq735_filter.Enumerator(this); 
			}  // seq734_filter.seq735_filter
			
			#endregion

			
			/// <summary>
			/// Single-pass state machine over the ITR5 children. It uses the same states as
			/// seq734_filter: 1 not started, 2 in the loop, 3 exhausted, 0 done.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq734_filter.seq735_filter
				/// <summary>
				/// Last yielded node. It keeps this value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position. It is 0 before the first
				/// successful MoveNext.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning enumerable, read for its captured input sequence.
				/// </summary>
				private MappingMapToExcel_file_5.seq735_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children. It is created on the first MoveNext and
				/// released when the children run out or on Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname; // seq734_filter.seq735_filter.var2_filter_elements_qname
				/// <summary>
				/// Starts at 1, so the first MoveNext runs the setup code.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq735_filter closure)
				{ // seq734_filter.seq735_filter
					this.closure = closure;
				} // seq734_filter.seq735_filter
				#region IMFEnumerator implementation

				/// <summary>
				/// Clears the count and sets state 0, in which MoveNext returns false; the machine
				/// is not put back to state 1.
				/// </summary>
				public void Reset()
				{ // seq734_filter.seq735_filter
					state = 0;
					pos = 0;
				} // seq734_filter.seq735_filter

				/// <summary>
				/// Count of matches returned so far, not an index into the input.
				/// </summary>
				public int Position 
				{ // seq734_filter.seq735_filter
					get { return pos; }
				} // seq734_filter.seq735_filter

				/// <summary>
				/// Holds the last matched ITR5 element; it is not cleared on exhaustion or Reset.
				/// </summary>
				public object Current 
				{ // seq734_filter.seq735_filter		
					get { return current; }
				}  // seq734_filter.seq735_filter

				/// <summary>
				/// Returns true with Current set to the next ITR5 child that has a ScheduleCG
				/// child, skipping children that do not. Returns false once the children run out.
				/// </summary>
				public bool MoveNext() 
				{ // seq734_filter.seq735_filter
					while (state != 0)
					{ // seq734_filter.seq735_filter
						switch(state)
						{ // seq734_filter.seq735_filter
              case 1: break;
              case 2: goto L0; // loop start
              case 3: goto L1; // skip loop
            }
						state = 2;
						// First takes only the leading node of the captured sequence, so ITR5
						// children of any later nodes are never considered.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator(); // set enumerator
            
						L0: while(true) // start of loop
						{ // seq734_filter.seq735_filter
							state = 2; // loop condition
						// An exhausted child list moves the machine to state 3, which routes to
						// the cleanup label.
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto L1;
						}
						// One ScheduleCG child is enough to pass. The ITR5 element itself, not the
						// ScheduleCG node, becomes Current.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
							break;
						state = 2;
					} // seq734_filter.seq735_filter
            // State 2 is left in place, so the following call resumes in the loop at the next ITR5
            // child.
            current = var2_filter_elements_qname.Current;  // set current
            pos++;
						return true;
						// Cleanup runs once: state 0 stops the outer loop on later calls, and the
						// field is set to null after disposal.
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); // dispose enumerator
						var2_filter_elements_qname = null;
						return false;
					}  // seq734_filter.seq735_filter
					// Returned for calls made after the sequence is complete.
					return false;
				} // seq734_filter.seq735_filter
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq734_filter.seq735_filter: loop end: dispose var2_filter_elements_qname
					// Covers early termination, when the consumer leaves its loop before state 3
					// is reached.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); // dispose enumerator
					var2_filter_elements_qname = null;
				} // seq734_filter.seq735_filter
				#endregion
			}  // seq734_filter.seq735_filter
		} // seq734_filter.seq735_filter
		/// <summary>
		/// Fixed three-item sequence. It yields a captured attribute node, then a new attribute
		/// with the given name and the value n, then a number string. The number is read from
		/// Up16Of3To31Of3 under the captured node's
		/// ScheduleCG/AccruOrRecOfCG/Long-Term-112_1_Applicable/DateRange path.
		/// </summary>
		private class seq736_seq_ : System.Collections.IEnumerable
		{ // seq734_filter.seq736_seq_seq
			/// <summary>
			/// Attribute node handed out unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // seq734_filter.seq736_seq_.var1_create_attribute_qname
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname; // seq734_filter.seq736_seq_.var2_create_qname
			/// <summary>
			/// Context node whose nested elements supply the numeric third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; // seq734_filter.seq736_seq_.var3_current
			public seq736_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ // seq734_filter.seq736_seq_seq
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			} // seq734_filter.seq736_seq_seq
			#region IEnumerable Members
			
			/// <summary>
			/// Each call creates a new enumerator, so the value path in the third item is read
			/// again on every enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq734_filter.seq736_seq_seq
				return new MappingMapToExcel_file_5.seq736_seq_.Enumerator(this); 
			}  // seq734_filter.seq736_seq_seq
			
			#endregion

			
			/// <summary>
			/// Non-looping generator: each state produces one item and moves to the next. It holds
			/// no inner enumerator, which is why its Dispose is empty.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq734_filter.seq736_seq_seq
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq736_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq736_seq_ closure)
				{ // seq734_filter.seq736_seq_seq
					this.closure = closure;
				} // seq734_filter.seq736_seq_seq
				#region IMFEnumerator implementation

				public void Reset()
				{ // seq734_filter.seq736_seq_seq
					state = 0;
					pos = 0;
				} // seq734_filter.seq736_seq_seq

				public int Position 
				{ // seq734_filter.seq736_seq_seq
					get { return pos; }
				} // seq734_filter.seq736_seq_seq

				public object Current 
				{ // seq734_filter.seq736_seq_seq		
					get { return current; }
				}  // seq734_filter.seq736_seq_seq

				/// <summary>
				/// Yields the three items in the order of states 1, 2 and 3. The fourth call finds
				/// state 0 and returns false, so Position ends at 3.
				/// </summary>
				public bool MoveNext() 
				{ // seq734_filter.seq736_seq_seq
					while (state != 0)
					{ // seq734_filter.seq736_seq_seq
						switch(state)
						{ // seq734_filter.seq736_seq_seq
							case 1: 
								state = 2;
								// The captured attribute node is handed out as is.
								current = closure.var1_create_attribute_qname; // generator
								pos++;
								return true;
							case 2: 
								state = 3;
								// CreateAttribute is called again on each enumeration of this
								// sequence.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); // generator
								pos++;
								return true;
							// Last item; state goes to 0 before the value is computed.
							case 3: 
								state = 0;
								// Takes the first match at each path step and reads its text as a
								// decimal. The value then passes through integer and unsigned long
								// conversions and back through decimal to double before
								// DoubleToString. Because of the integer and unsigned long steps,
								// the string always represents a whole number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))); // generator
								pos++;
								return true;
						}
					} 
					// Reached after the third item, when state is 0.
					return false; 
				} // seq734_filter.seq736_seq_seq
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq734_filter.seq736_seq_seq
				} // seq734_filter.seq736_seq_seq
				#endregion
			}  // seq734_filter.seq736_seq_seq
		} // seq734_filter.seq736_seq_seq
		/// <summary>
		/// Outer filter for the Long-Term branch. It enumerates seq738_filter's ITR5 elements and
		/// keeps those whose first ScheduleCG's first AccruOrRecOfCG contains a Long-Term element.
		/// </summary>
		private class seq737_filter : System.Collections.IEnumerable
		{ // seq737_filter
			private IEnumerable var1_filter_elements_qname; // seq737_filter.var1_filter_elements_qname
			public seq737_filter(IEnumerable var1_filter_elements_qname)
			{ // seq737_filter
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} // seq737_filter
			#region IEnumerable Members
			
			/// <summary>
			/// A new enumerator per call, so each enumeration builds its own seq738_filter scan.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq737_filter
				return new MappingMapToExcel_file_5.seq737_filter.Enumerator(this); 
			}  // seq737_filter
			
			#endregion
		 
			/// <summary>
			/// Uses the same states as the other filters: 1 fresh, 2 resume in the loop, 3 cleanup,
			/// 0 finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq737_filter
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq737_filter closure;
				/// <summary>
				/// Enumerator over seq738_filter's output. It lives from the first MoveNext until
				/// exhaustion or Dispose.
				/// </summary>
				private IEnumerator var2_filter; // seq737_filter.var2_filter
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq737_filter closure)
				{ // seq737_filter
					this.closure = closure;
				} // seq737_filter
				#region IMFEnumerator implementation

				public void Reset()
				{ // seq737_filter
					state = 0;
					pos = 0;
				} // seq737_filter

				public int Position 
				{ // seq737_filter
					get { return pos; }
				} // seq737_filter

				public object Current 
				{ // seq737_filter		
					get { return current; }
				}  // seq737_filter

				/// <summary>
				/// Scans forward through the inner ITR5 elements until one passes the Long-Term
				/// test and returns it. Each call continues from where the previous match left off.
				/// </summary>
				public bool MoveNext() 
				{ // seq737_filter
					while (state != 0)
					{ // seq737_filter
						switch(state)
						{ // seq737_filter
              case 1: break;
              case 2: goto L0; // loop start
              case 3: goto L1; // skip loop
            }
						state = 2;
						// Built once per enumeration from the captured input, so a second
						// GetEnumerator starts a separate scan.
						var2_filter = new MappingMapToExcel_file_5.seq738_filter(closure.var1_filter_elements_qname).GetEnumerator(); // set enumerator
            
						L0: while(true) // start of loop
						{ // seq737_filter
							state = 2; // loop condition
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Tests for a child named Long-Term, where seq734_filter tests
						// Long-Term-112_1_Applicable; the rest of the path is identical. An ITR5
						// element passes both filters if its AccruOrRecOfCG holds both children.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter.Current))))))))))
							break;
						state = 2;
					} // seq737_filter
            // Only matches reach this point, so Position equals the number of elements returned.
            current = var2_filter.Current;  // set current
            pos++;
						return true;
						// Reached only once the inner sequence is exhausted; every later call
						// returns false.
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); // dispose enumerator
						var2_filter = null;
						return false;
					}  // seq737_filter
					return false;
				} // seq737_filter
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq737_filter: loop end: dispose var2_filter
					// Releases the inner enumerator if enumeration stops before exhaustion.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); // dispose enumerator
					var2_filter = null;
				} // seq737_filter
				#endregion
			}  // seq737_filter
		} // seq737_filter
		/// <summary>
		/// Same ITR5-with-ScheduleCG selection as seq735_filter, here feeding seq737_filter.
		/// </summary>
		private class seq738_filter : System.Collections.IEnumerable
		{ // seq737_filter.seq738_filter
			private IEnumerable var1_filter_elements_qname; // seq737_filter.var1_filter_elements_qname
			public seq738_filter(IEnumerable var1_filter_elements_qname)
			{ // seq737_filter.seq738_filter
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} // seq737_filter.seq738_filter
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq737_filter.seq738_filter
				return new MappingMapToExcel_file_5.seq738_filter.Enumerator(this); 
			}  // seq737_filter.seq738_filter
			
			#endregion

			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq737_filter.seq738_filter
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq738_filter closure;
				/// <summary>
				/// Child enumerator of the first input node. It is set to null after it is
				/// disposed.
				/// </summary>
				private IEnumerator var2_filter_elements_qname; // seq737_filter.seq738_filter.var2_filter_elements_qname
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq738_filter closure)
				{ // seq737_filter.seq738_filter
					this.closure = closure;
				} // seq737_filter.seq738_filter
				#region IMFEnumerator implementation

				public void Reset()
				{ // seq737_filter.seq738_filter
					state = 0;
					pos = 0;
				} // seq737_filter.seq738_filter

				public int Position 
				{ // seq737_filter.seq738_filter
					get { return pos; }
				} // seq737_filter.seq738_filter

				public object Current 
				{ // seq737_filter.seq738_filter		
					get { return current; }
				}  // seq737_filter.seq738_filter

				/// <summary>
				/// Returns each ITR5 child that has a ScheduleCG child, one per call, and false
				/// after the last.
				/// </summary>
				public bool MoveNext() 
				{ // seq737_filter.seq738_filter
					while (state != 0)
					{ // seq737_filter.seq738_filter
						switch(state)
						{ // seq737_filter.seq738_filter
              case 1: break;
              case 2: goto L0; // loop start
              case 3: goto L1; // skip loop
            }
						state = 2;
						// Only the first node of the captured sequence is examined for ITR5
						// children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator(); // set enumerator
            
						L0: while(true) // start of loop
						{ // seq737_filter.seq738_filter
							state = 2; // loop condition
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Passes an ITR5 child that has at least one ScheduleCG child.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
							break;
						state = 2;
					} // seq737_filter.seq738_filter
            current = var2_filter_elements_qname.Current;  // set current
            pos++;
						return true;
						// Final cleanup for this enumerator: state 0 and the released child
						// enumerator.
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); // dispose enumerator
						var2_filter_elements_qname = null;
						return false;
					}  // seq737_filter.seq738_filter
					return false;
				} // seq737_filter.seq738_filter
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq737_filter.seq738_filter: loop end: dispose var2_filter_elements_qname
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); // dispose enumerator
					var2_filter_elements_qname = null;
				} // seq737_filter.seq738_filter
				#endregion
			}  // seq737_filter.seq738_filter
		} // seq737_filter.seq738_filter
		/// <summary>
		/// Three-item sequence like seq736_seq_, except the number is read from the Long-Term path:
		/// ScheduleCG/AccruOrRecOfCG/Long-Term/DateRange/Up16Of3To31Of3 under the captured node.
		/// </summary>
		private class seq739_seq_ : System.Collections.IEnumerable
		{ // seq737_filter.seq739_seq_seq
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // seq737_filter.seq739_seq_.var1_create_attribute_qname
			private Altova.Types.QName var2_create_qname; // seq737_filter.seq739_seq_.var2_create_qname
			/// <summary>
			/// Context node for the numeric third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; // seq737_filter.seq739_seq_.var3_current
			public seq739_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{ // seq737_filter.seq739_seq_seq
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			} // seq737_filter.seq739_seq_seq
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq737_filter.seq739_seq_seq
				return new MappingMapToExcel_file_5.seq739_seq_.Enumerator(this); 
			}  // seq737_filter.seq739_seq_seq
			
			#endregion

			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq737_filter.seq739_seq_seq
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq739_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq739_seq_ closure)
				{ // seq737_filter.seq739_seq_seq
					this.closure = closure;
				} // seq737_filter.seq739_seq_seq
				#region IMFEnumerator implementation

				public void Reset()
				{ // seq737_filter.seq739_seq_seq
					state = 0;
					pos = 0;
				} // seq737_filter.seq739_seq_seq

				public int Position 
				{ // seq737_filter.seq739_seq_seq
					get { return pos; }
				} // seq737_filter.seq739_seq_seq

				public object Current 
				{ // seq737_filter.seq739_seq_seq		
					get { return current; }
				}  // seq737_filter.seq739_seq_seq

				/// <summary>
				/// Produces the captured attribute, a new attribute with the value n, then the
				/// converted number, one per call. The fourth call returns false.
				/// </summary>
				public bool MoveNext() 
				{ // seq737_filter.seq739_seq_seq
					while (state != 0)
					{ // seq737_filter.seq739_seq_seq
						switch(state)
						{ // seq737_filter.seq739_seq_seq
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname; // generator
								pos++;
								return true;
							case 2: 
								state = 3;
								// The attribute name comes from the constructor; the value is the
								// fixed text shown.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); // generator
								pos++;
								return true;
							case 3: 
								state = 0;
								// Same whole-number conversion chain as seq736_seq_, with
								// Long-Term in place of Long-Term-112_1_Applicable.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))); // generator
								pos++;
								return true;
						}
					} 
					return false; 
				} // seq737_filter.seq739_seq_seq
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq737_filter.seq739_seq_seq
				} // seq737_filter.seq739_seq_seq
				#endregion
			}  // seq737_filter.seq739_seq_seq
		} // seq737_filter.seq739_seq_seq
		/// <summary>
		/// Four-item content sequence. It yields an attribute valued OS, a prebuilt element, an
		/// element whose children come from seq741_seq_, and a second element of the same name
		/// whose children come from seq752_join.
		/// </summary>
		private class seq740_seq_ : System.Collections.IEnumerable
		{ // seq737_filter.seq740_seq_seq
			private Altova.Types.QName var1_create_qname; // seq737_filter.seq740_seq_.var1_create_qname
			private Altova.Mapforce.IMFNode var2_create_element_qname; // seq737_filter.seq740_seq_.var2_create_element_qname
			private Altova.Types.QName var3_create_qname; // seq737_filter.seq740_seq_.var3_create_qname
			private Altova.Types.QName var4_create_qname; // seq737_filter.seq740_seq_.var4_create_qname
			private Altova.Mapforce.IMFNode var5_create_attribute_qname; // seq737_filter.seq740_seq_.var5_create_attribute_qname
			private Altova.Mapforce.IMFNode var6_create_attribute_qname; // seq737_filter.seq740_seq_.var6_create_attribute_qname
			private Altova.Mapforce.IMFNode var7_create_attribute_qname; // seq737_filter.seq740_seq_.var7_create_attribute_qname
			private Altova.Mapforce.IMFNode var8_create_attribute_qname; // seq737_filter.seq740_seq_.var8_create_attribute_qname
			private Altova.Mapforce.IMFNode var9_create_attribute_qname; // seq737_filter.seq740_seq_.var9_create_attribute_qname
			private Altova.Mapforce.IMFNode var10_create_attribute_qname; // seq737_filter.seq740_seq_.var10_create_attribute_qname
			private Altova.Mapforce.IMFNode var11_create_attribute_qname; // seq737_filter.seq740_seq_.var11_create_attribute_qname
			private Altova.Mapforce.IMFNode var12_create_attribute_qname; // seq737_filter.seq740_seq_.var12_create_attribute_qname
			private Altova.Mapforce.IMFNode var13_create_attribute_qname; // seq737_filter.seq740_seq_.var13_create_attribute_qname
			private Altova.Mapforce.IMFNode var14_create_attribute_qname; // seq737_filter.seq740_seq_.var14_create_attribute_qname
			private Altova.Mapforce.IMFNode var15_create_attribute_qname; // seq737_filter.seq740_seq_.var15_create_attribute_qname
			/// <summary>
			/// Input handed only to seq752_join in the fourth item.
			/// </summary>
			private IEnumerable var16_filter_elements_qname; // seq737_filter.seq740_seq_.var16_filter_elements_qname
			/// <summary>
			/// Name handed only to seq752_join.
			/// </summary>
			private Altova.Types.QName var17_create_qname; // seq737_filter.seq740_seq_.var17_create_qname
			/// <summary>
			/// The constructor takes many values of the same types. Keep the argument order matched
			/// to the fields, since a swapped argument still compiles.
			/// </summary>
			public seq740_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, IEnumerable var16_filter_elements_qname, Altova.Types.QName var17_create_qname)
			{ // seq737_filter.seq740_seq_seq
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_filter_elements_qname = var16_filter_elements_qname;
				this.var17_create_qname = var17_create_qname;
			} // seq737_filter.seq740_seq_seq
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq737_filter.seq740_seq_seq
				return new MappingMapToExcel_file_5.seq740_seq_.Enumerator(this); 
			}  // seq737_filter.seq740_seq_seq
			
			#endregion

			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq737_filter.seq740_seq_seq
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq740_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq740_seq_ closure)
				{ // seq737_filter.seq740_seq_seq
					this.closure = closure;
				} // seq737_filter.seq740_seq_seq
				#region IMFEnumerator implementation

				public void Reset()
				{ // seq737_filter.seq740_seq_seq
					state = 0;
					pos = 0;
				} // seq737_filter.seq740_seq_seq

				public int Position 
				{ // seq737_filter.seq740_seq_seq
					get { return pos; }
				} // seq737_filter.seq740_seq_seq

				public object Current 
				{ // seq737_filter.seq740_seq_seq		
					get { return current; }
				}  // seq737_filter.seq740_seq_seq

				/// <summary>
				/// Yields the four items in fixed order through states 1 to 4. After the fourth
				/// item state is 0, and later calls return false.
				/// </summary>
				public bool MoveNext() 
				{ // seq737_filter.seq740_seq_seq
					while (state != 0)
					{ // seq737_filter.seq740_seq_seq
						switch(state)
						{ // seq737_filter.seq740_seq_seq
							case 1: 
								state = 2;
								// Attribute named by var1_create_qname, with the fixed text OS.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("OS")); // generator
								pos++;
								return true;
							case 2: 
								state = 3;
								// Prebuilt element handed out as is.
								current = closure.var2_create_element_qname; // generator
								pos++;
								return true;
							case 3: 
								state = 4;
								// Child content is a new seq741_seq_ built from var4 and var5
								// through var15. The enumerable itself is passed, so its items are
								// produced when it is enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (new MappingMapToExcel_file_5.seq741_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname))); // generator
								pos++;
								return true;
							case 4: 
								state = 0;
								// Uses var3_create_qname again, so two sibling elements with the
								// same name are produced. var5 is not passed here, while var16 and
								// var17 are.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (new MappingMapToExcel_file_5.seq752_join(closure.var16_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var17_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname))); // generator
								pos++;
								return true;
						}
					} 
					// Reached once all four items have been produced.
					return false; 
				} // seq737_filter.seq740_seq_seq
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq737_filter.seq740_seq_seq
				} // seq737_filter.seq740_seq_seq
				#endregion
			}  // seq737_filter.seq740_seq_seq
		} // seq737_filter.seq740_seq_seq
		/// <summary>
		/// Ten-element sequence. Every element is named var1_create_qname, and its content comes
		/// from one of seq742_seq_ to seq751_seq_. Each builder pairs the shared attribute var2
		/// with one of var3 to var12 in turn.
		/// </summary>
		private class seq741_seq_ : System.Collections.IEnumerable
		{ // seq737_filter.seq740_seq_.seq741_seq_
			private Altova.Types.QName var1_create_qname; // seq737_filter.seq740_seq_.seq741_seq_.var1_create_qname
			/// <summary>
			/// Shared attribute, passed to all ten content builders.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var2_create_attribute_qname
			private Altova.Mapforce.IMFNode var3_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var3_create_attribute_qname
			private Altova.Mapforce.IMFNode var4_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var4_create_attribute_qname
			private Altova.Mapforce.IMFNode var5_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var5_create_attribute_qname
			private Altova.Mapforce.IMFNode var6_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var6_create_attribute_qname
			private Altova.Mapforce.IMFNode var7_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var7_create_attribute_qname
			private Altova.Mapforce.IMFNode var8_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var8_create_attribute_qname
			private Altova.Mapforce.IMFNode var9_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var9_create_attribute_qname
			private Altova.Mapforce.IMFNode var10_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var10_create_attribute_qname
			private Altova.Mapforce.IMFNode var11_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var11_create_attribute_qname
			private Altova.Mapforce.IMFNode var12_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.var12_create_attribute_qname
			public seq741_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{ // seq737_filter.seq740_seq_.seq741_seq_
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			} // seq737_filter.seq740_seq_.seq741_seq_
			#region IEnumerable Members
			
			/// <summary>
			/// A fresh enumerator per call, so the ten content builders are created again on each
			/// enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq737_filter.seq740_seq_.seq741_seq_
				return new MappingMapToExcel_file_5.seq741_seq_.Enumerator(this); 
			}  // seq737_filter.seq740_seq_.seq741_seq_
			
			#endregion

			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq737_filter.seq740_seq_.seq741_seq_
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq741_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq741_seq_ closure)
				{ // seq737_filter.seq740_seq_.seq741_seq_
					this.closure = closure;
				} // seq737_filter.seq740_seq_.seq741_seq_
				#region IMFEnumerator implementation

				public void Reset()
				{ // seq737_filter.seq740_seq_.seq741_seq_
					state = 0;
					pos = 0;
				} // seq737_filter.seq740_seq_.seq741_seq_

				public int Position 
				{ // seq737_filter.seq740_seq_.seq741_seq_
					get { return pos; }
				} // seq737_filter.seq740_seq_.seq741_seq_

				public object Current 
				{ // seq737_filter.seq740_seq_.seq741_seq_		
					get { return current; }
				}  // seq737_filter.seq740_seq_.seq741_seq_

				/// <summary>
				/// States 1 through 10 each yield one element and point to the next. State 10 sets
				/// 0, so the eleventh call returns false and Position ends at 10.
				/// </summary>
				public bool MoveNext() 
				{ // seq737_filter.seq740_seq_.seq741_seq_
					while (state != 0)
					{ // seq737_filter.seq740_seq_.seq741_seq_
						switch(state)
						{ // seq737_filter.seq740_seq_.seq741_seq_
							case 1: 
								state = 2;
								// First element: content pairs the shared attribute with
								// var3_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq742_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname))); // generator
								pos++;
								return true;
							case 2: 
								state = 3;
								// Second element: same name and shared attribute, paired with
								// var4_create_attribute_qname through seq743_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq743_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname))); // generator
								pos++;
								return true;
							case 3: 
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq744_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname))); // generator
								pos++;
								return true;
							case 4: 
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq745_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname))); // generator
								pos++;
								return true;
							case 5: 
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq746_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname))); // generator
								pos++;
								return true;
							case 6: 
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq747_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname))); // generator
								pos++;
								return true;
							case 7: 
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq748_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname))); // generator
								pos++;
								return true;
							case 8: 
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq749_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname))); // generator
								pos++;
								return true;
							case 9: 
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq750_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname))); // generator
								pos++;
								return true;
							case 10: 
								state = 0;
								// Last element. State goes straight to 0, so this is the final
								// true.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new MappingMapToExcel_file_5.seq751_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname))); // generator
								pos++;
								return true;
						}
					} 
					return false; 
				} // seq737_filter.seq740_seq_.seq741_seq_
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq737_filter.seq740_seq_.seq741_seq_
				} // seq737_filter.seq740_seq_.seq741_seq_
				#endregion
			}  // seq737_filter.seq740_seq_.seq741_seq_
		} // seq737_filter.seq740_seq_.seq741_seq_
		/// <summary>
		/// Content for the first element of seq741_seq_: two attribute nodes followed by the text
		/// DividendGross.
		/// </summary>
		private class seq742_seq_ : System.Collections.IEnumerable
		{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_.var1_create_attribute_qname
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_.var2_create_attribute_qname
			public seq742_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
				return new MappingMapToExcel_file_5.seq742_seq_.Enumerator(this); 
			}  // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
			
			#endregion

			
			/// <summary>
			/// Three-state generator with nothing to dispose.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq742_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq742_seq_ closure)
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
					this.closure = closure;
				} // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
				#region IMFEnumerator implementation

				public void Reset()
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
					state = 0;
					pos = 0;
				} // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_

				public int Position 
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
					get { return pos; }
				} // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_

				public object Current 
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_		
					get { return current; }
				}  // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_

				/// <summary>
				/// Yields the two captured attributes and then the string: three calls return true,
				/// and the fourth returns false.
				/// </summary>
				public bool MoveNext() 
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
					while (state != 0)
					{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
						switch(state)
						{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
							case 1: 
								state = 2;
								// First captured attribute, the one shared by all ten elements of
								// seq741_seq_.
								current = closure.var1_create_attribute_qname; // generator
								pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname; // generator
								pos++;
								return true;
							case 3: 
								state = 0;
								// A plain string rather than a node, yielded after the two
								// attribute nodes.
								current = "DividendGross"; // generator
								pos++;
								return true;
						}
					} 
					return false; 
				} // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
				
				// IDisposable implementation to dispose in case
				// the enumeration ends prematurely.
				public void Dispose()
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
				} // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
				#endregion
			}  // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
		} // seq737_filter.seq740_seq_.seq741_seq_.seq742_seq_
		private partial class seq743_seq_ : System.Collections.IEnumerable
		{ // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
			/// <summary>
			/// Shared attribute passed from seq741_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_.var1_create_attribute_qname
			/// <summary>
			/// Attribute paired with the shared one in the second element of seq741_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_.var2_create_attribute_qname
			/// <summary>
			/// Only stores the two attributes; nothing is produced until enumeration.
			/// </summary>
			public seq743_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
			#region IEnumerable Members
			
			/// <summary>
			/// Returns a fresh enumerator per call that holds only a reference to this object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{ // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
				return new MappingMapToExcel_file_5.seq743_seq_.Enumerator(this); 
			}  // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
			
			#endregion

			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{ // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
				/// <summary>
				/// Last yielded item; it keeps its value after the sequence ends.
				/// </summary>
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq743_seq_ closure;
				/// <summary>
				/// Starts at 1, like the other generators; 0 marks completion.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq743_seq_ closure)
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
					this.closure = closure;
				} // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
				#region IMFEnumerator implementation

				/// <summary>
				/// Same reset as the other generators: state 0 and a zero count, with no return to
				/// state 1.
				/// </summary>
				public void Reset()
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
					state = 0;
					pos = 0;
				} // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_

				public int Position 
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
					get { return pos; }
				} // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_

				public object Current 
				{ // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_		
					get { return current; }
				}  // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
				#endregion
			}  // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
		} // seq737_filter.seq740_seq_.seq741_seq_.seq743_seq_
	}
}
