/*
 * Builds lazy XML node sequences for the mapping, in outer and inner filter pairs plus three-item
 * sequences. Each inner filter takes the first item of its input, walks that node's ITR2 children
 * and passes on only those with a ScheduleOS child. Each outer filter wraps a new inner filter on
 * the same input and keeps only nodes whose first ScheduleOS child holds an IncOthThanOwnRaceHorse
 * child. Each three-item sequence yields a given attribute node, a new attribute built from a
 * stored qualified name with the value "n", and one amount read below ScheduleOS and
 * IncOthThanOwnRaceHorse of a given node, passed through a chain of numeric conversions. Every
 * enumerator is a resumable state machine: each MoveNext call picks up where the previous one
 * stopped.
 */
using C=Altova.CoreTypes;
using Core=Altova.Functions.Core;

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		private partial class seq814_filter : IEnumerable {
			/// <summary>
			/// Outer filter enumerator. State 1 means not started, 2 means scanning the inner
			/// filter, and 0 means finished and released; state 3 is set only on the way to
			/// cleanup.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				/// <summary>
				/// Owning sequence. It is read for its input sequence, which is handed to a new
				/// seq815_filter when enumeration begins.
				/// </summary>
				private MappingMapToExcel_file_2.seq814_filter closure;
				/// <summary>
				/// Enumerator of the inner seq815_filter. It is created on the first MoveNext and
				/// disposed and cleared when it runs out or when Dispose is called.
				/// </summary>
				private IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_2.seq814_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Starts at 1 so the first MoveNext breaks out of the switch and runs the setup
				/// below instead of jumping to a label.
				/// </summary>
				private int state = 1;
				public bool MoveNext() {
					// Every path through this body returns, so the loop runs at most once per call
					// and only frames the switch and the labels.
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							
							// Resumes after a match was returned. Jumping back into the scan makes
							// the inner enumerator move past the node already yielded rather than
							// return it twice.
							case 2:
							goto L0;
							
							case 3:
							goto L1;
						}
						state = 2;
						
						// The inner filter gets the same input, so this loop sees only ITR2 nodes
						// that already have a ScheduleOS child.
						var2_filter = new seq815_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
L0:						
						while (true) {
							state = 2;
							// Once the inner sequence has no more nodes, control goes to cleanup,
							// which disposes it and ends this sequence with false.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Keeps a node only if its first ScheduleOS child has at least one
							// IncOthThanOwnRaceHorse child. Because the inner filter already
							// required a ScheduleOS child, First always has an element here.
							// Example: with three ITR2 nodes where only the second qualifies, the
							// first call returns the second node and the next call returns false.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
								break;
							}
							state = 2;						
						}						
						// State is still 2, so the next call jumps to L0 and continues with the
						// following inner node. pos counts matches returned, so it is 1 after the
						// first.
						current = var2_filter.Current;
						pos++;
						return true;
						
						L1: ; 
						// Marks the sequence finished before releasing the inner enumerator, so
						// any later MoveNext skips the loop and returns false.
						state = 0;
						
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;						
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. It does not change
				/// state.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter. It treats the first item of its input as the root node and yields those of
		/// its ITR2 children, in the ITR2 namespace, that contain a ScheduleOS element.
		/// </summary>
		private class seq815_filter : IEnumerable {
			/// <summary>
			/// Uses the same state layout as the outer enumerator, but scans element children
			/// directly instead of another filter.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq815_filter closure;
				/// <summary>
				/// Enumerator over the root node's ITR2 children. It exists only between the first
				/// MoveNext and the end of the scan or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_2.seq815_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							
							case 2:
							goto L0;
							
							case 3:
							goto L1;
						}
						state = 2;
						
						// Only the first item of the input is used, and later items are never
						// read. Example: an input of two document nodes yields matches from the
						// first one only.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
L0:						
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Exists is true when at least one ScheduleOS child is present. Nodes
							// without one are skipped and the loop pulls the next child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;						
						}						
						// Yields the matching ITR2 node itself, not its ScheduleOS child, so the
						// outer filter navigates to ScheduleOS again on its own.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						L1: ; 
						state = 0;
						
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
						return false;						
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// Input given at construction. Every new enumerator evaluates it again on its first
			/// MoveNext, so each scan starts from the current first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq815_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator each time, so separate scans of the same sequence keep
			/// separate positions.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Fixed sequence of exactly three items, in order: the stored attribute node, a new
		/// attribute with the value "n", and the DividendGross amount as a string.
		/// </summary>
		private class seq816_seq_ : IEnumerable {
			/// <summary>
			/// Each state yields one item and moves to the next; after the third item state is 0
			/// and MoveNext returns false. No resource is held, so Dispose is empty.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq816_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_2.seq816_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// The first item is the attribute node the constructor received.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
							case 2:
							state = 3;
							// The second item is an attribute named by the stored qualified name,
							// with the boxed string "n" as its value.
							current = Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), Core.Box("n"));
							pos++;
							return true;
							
							case 3:
							state = 0;
							// Reads the first DividendGross under the first IncOthThanOwnRaceHorse
							// under the first ScheduleOS of the current node. Its text is parsed
							// as a decimal, then passed through integer, unsigned long, decimal
							// and double before becoming a string again. For text 2500 the numeric
							// value stays 2500 along the chain; any fractional part is handled by
							// DecimalToInteger.
							current = C.DoubleToString(C.DecimalToDouble(C.ULongToDecimal(C.DecimalToULong(C.DecimalToInteger(C.ParseDecimal(C.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DividendGross", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only once state is 0, after all three items were returned.
					return false;
				}
				
				public void Dispose() {
				}
			}
			
			/// <summary>
			/// Values captured at construction. The current node is navigated only when the third
			/// item is requested, so its descendants are read lazily.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq816_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Second outer filter. It applies the same IncOthThanOwnRaceHorse check as seq814_filter,
		/// over its own seq818_filter.
		/// </summary>
		private class seq817_filter : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq817_filter closure;
				/// <summary>
				/// Inner seq818_filter enumerator, held only while a scan is in progress.
				/// </summary>
				private IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_2.seq817_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							
							case 2:
							goto L0;
							
							case 3:
							goto L1;
						}
						state = 2;
						
						// The inner filter reuses this sequence's input, so both filters start
						// from the same root node.
						var2_filter = new seq818_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
L0:						
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Passes a node on only when ScheduleOS, which the inner filter
							// guarantees, has an IncOthThanOwnRaceHorse child; otherwise the loop
							// pulls the next one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
								break;
							}
							state = 2;						
						}						
						// Leaves state at 2 so the next call continues the scan from the node
						// after this match.
						current = var2_filter.Current;
						pos++;
						return true;
						
						L1: ; 
						// Finishing sets state 0 before disposal, so the sequence cannot restart
						// by calling MoveNext again.
						state = 0;
						
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;						
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			private IEnumerable var1_filter_elements_qname;
			
			public seq817_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Inner filter for seq817_filter, with the same rules as seq815_filter: the first input
		/// item, its ITR2 children, and a required ScheduleOS child.
		/// </summary>
		private class seq818_filter : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq818_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_2.seq818_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							
							case 2:
							goto L0;
							
							case 3:
							goto L1;
						}
						state = 2;
						
						// Input items after the first are ignored, as in the other inner filters.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
L0:						
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// An ITR2 child without ScheduleOS is dropped here and never reaches
							// the outer filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;						
						}						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						L1: ; 
						state = 0;
						
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
						return false;						
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// Input sequence, evaluated again at the start of each enumeration.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq818_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq816_seq_, except that the third item is the InterestGross
		/// amount.
		/// </summary>
		private class seq819_seq_ : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq819_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_2.seq819_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// Yields the stored attribute node first, unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
							case 2:
							state = 3;
							// Second item, built each time state 2 is reached: a new attribute
							// from the stored name with the value "n".
							current = Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), Core.Box("n"));
							pos++;
							return true;
							
							case 3:
							state = 0;
							// Reads InterestGross from the first ScheduleOS and first
							// IncOthThanOwnRaceHorse of the current node. It goes through the same
							// decimal, integer, unsigned long and double chain, so text 800 comes
							// out as the string form of the double 800.
							current = C.DoubleToString(C.DecimalToDouble(C.ULongToDecimal(C.DecimalToULong(C.DecimalToInteger(C.ParseDecimal(C.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("InterestGross", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
			
			/// <summary>
			/// Fields set once by the constructor and read only by the enumerator.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq819_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Third outer filter, built on seq821_filter, with the same IncOthThanOwnRaceHorse test.
		/// </summary>
		private class seq820_filter : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq820_filter closure;
				private IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_2.seq820_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							
							case 2:
							goto L0;
							
							case 3:
							goto L1;
						}
						state = 2;
						
						// Creates the inner scan lazily on the first MoveNext, not in the
						// constructor.
						var2_filter = new seq821_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
L0:						
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// A non-match sets state 2 and loops again, so one MoveNext call may
							// consume several inner nodes before returning.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
								break;
							}
							state = 2;						
						}						
						current = var2_filter.Current;
						pos++;
						return true;
						
						L1: ; 
						state = 0;
						
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;						
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			private IEnumerable var1_filter_elements_qname;
			
			public seq820_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Inner filter for seq820_filter, selecting ITR2 children of the first input item that
		/// have ScheduleOS.
		/// </summary>
		private class seq821_filter : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq821_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_2.seq821_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							
							case 2:
							goto L0;
							
							case 3:
							goto L1;
						}
						state = 2;
						
						// An empty first item or an ITR2-less root leaves the enumerator with
						// nothing to scan, and the first MoveNext goes straight to cleanup.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
L0:						
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Checks only that a ScheduleOS child exists, not what it contains.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;						
						}						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						L1: ; 
						state = 0;
						
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
						return false;						
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			private IEnumerable var1_filter_elements_qname;
			
			public seq821_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item is the RentFromMachPlantBldgs amount.
		/// </summary>
		private class seq822_seq_ : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq822_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_2.seq822_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// The first call returns the stored attribute and moves to state 2.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
							case 2:
							state = 3;
							current = Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), Core.Box("n"));
							pos++;
							return true;
							
							case 3:
							state = 0;
							// Follows the first match at each step: ScheduleOS, then
							// IncOthThanOwnRaceHorse, then RentFromMachPlantBldgs. Later elements
							// with the same names are not read.
							current = C.DoubleToString(C.DecimalToDouble(C.ULongToDecimal(C.DecimalToULong(C.DecimalToInteger(C.ParseDecimal(C.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RentFromMachPlantBldgs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
			
			/// <summary>
			/// Constructor arguments kept for later reads. Nothing is evaluated until enumeration
			/// reaches the item that uses them.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq822_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Fourth outer filter, over seq824_filter, with the same rule as seq814_filter.
		/// </summary>
		private class seq823_filter : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq823_filter closure;
				private IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_2.seq823_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							
							case 2:
							goto L0;
							
							case 3:
							goto L1;
						}
						state = 2;
						
						// Each new enumerator builds its own inner filter, so parallel scans do
						// not interfere.
						var2_filter = new seq824_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
L0:						
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Match test: IncOthThanOwnRaceHorse must appear under the first
							// ScheduleOS of the inner node.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
								break;
							}
							state = 2;						
						}						
						current = var2_filter.Current;
						pos++;
						return true;
						
						L1: ; 
						state = 0;
						
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
						return false;						
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner scan if the caller stops before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			private IEnumerable var1_filter_elements_qname;
			
			public seq823_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Inner filter for seq823_filter, keeping ITR2 children of the first input item that have
		/// ScheduleOS.
		/// </summary>
		private class seq824_filter : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq824_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_2.seq824_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							
							case 2:
							goto L0;
							
							case 3:
							goto L1;
						}
						state = 2;
						
						// Namespaces differ: ITR2 is looked up in its own namespace, while
						// ScheduleOS uses the master namespace below.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
L0:						
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Exists turns the filtered child set into a yes or no; an empty set
							// means the node is skipped.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;						
						}						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						L1: ; 
						state = 0;
						
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
						return false;						
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// Input shared by every enumerator created from this sequence.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq824_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item is the OthersGross amount.
		/// </summary>
		private class seq825_seq_ : IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq825_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_2.seq825_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
							case 2:
							state = 3;
							// Builds the second item freshly on each enumeration, from the stored
							// name and the value "n".
							current = Core.CreateAttribute((Altova.Types.QName)(closure.var2_create_qname), Core.Box("n"));
							pos++;
							return true;
							
							case 3:
							state = 0;
							// The OthersGross text is parsed and normalised through the same
							// numeric chain as the other amounts before being returned as a
							// string.
							current = C.DoubleToString(C.DecimalToDouble(C.ULongToDecimal(C.DecimalToULong(C.DecimalToInteger(C.ParseDecimal(C.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthersGross", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
			
			/// <summary>
			/// Values captured by the constructor. The enumerator reads them through its closure
			/// field.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq825_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		private partial class seq826_filter : IEnumerable {
			/// <summary>
			/// Input sequence for this filter, stored for its enumerator.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq826_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Passes this instance to a new Enumerator on each call, so each scan gets its own
			/// state.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}
}
