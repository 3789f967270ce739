/*
 * Builds lazy XML node sequences as nested enumerable classes, each with an enumerator that works
 * as a small state machine driven by MoveNext. There are two three-stage filter chains,
 * seq782→seq783→seq784 and seq786→seq787→seq788. Each takes the first node of a captured input
 * sequence and walks its ITR4 children. It keeps only nodes that have a ScheduleCGFor4 child, then
 * an AccruOrRecOfCG under that, then a Short-Term under that. seq785 and seq789 each yield two
 * given attribute nodes and then one number string read from a DateRange child of the first
 * Short-Term. No XML is read until MoveNext is called, and each inner enumerator is created on the
 * first call and released when it runs out or on Dispose.
 */
using System;
using System.Collections;
using System.Xml.XPath;

using Altova;
using Altova.Functions;

using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq782_filter : System.Collections.IEnumerable { 
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				/// <summary>
				/// Advances to the next ITR4 node from seq783 whose first ScheduleCGFor4 and then
				/// first AccruOrRecOfCG child contain a Short-Term element. State 1 is the first
				/// call, 2 is scanning, 3 means the inner sequence ran out, and 0 is finished. The
				/// for(;;) lets continue re-run the switch on the next candidate, so one call may
				/// skip many nodes.
				/// </summary>
				public bool MoveNext() { 
					for(;;) { 
						switch(state) { 
							case 1: 
							state = 2;
							// The inner filter is built lazily on the first MoveNext, so creating
							// this enumerator costs no XML traversal; it is given the same
							// captured input sequence this level received.
							var2_filter = new MappingMapToExcel_file_4.seq783_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							goto case 2;
							case 2: 
							state = 2;
							// When the inner sequence is exhausted, control jumps straight to the
							// cleanup state instead of testing the predicate against a stale
							// Current.
							if(!var2_filter.MoveNext()) { 
							  state = 3; 
							  goto case 3;
							} 
							// Core.First is used at each level, so only the first ScheduleCGFor4
							// and its first AccruOrRecOfCG are tested. A Short-Term under a second
							// AccruOrRecOfCG does not make the node pass. The inner stages have
							// already required both ancestors to exist; break leaves the switch to
							// yield this node.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { 
							  break; 
							} 
							state = 2;
							continue;
							case 3: 
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false; 
							case 0: 
							return false; 
						} 
						// Reached only through break from state 2. State stays 2, so the next call
						// resumes the inner scan after this node; pos counts yielded items, so it
						// is 1 after the first.
						current = var2_filter.Current;
						pos++;
						return true; 
					} 
				} 
				
				#region IDisposable Members
				
				/// <summary>
				/// Releases the inner enumerator when a consumer stops before the end; state 3
				/// performs the same release when the inner sequence finishes normally.
				/// </summary>
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return; 
				} 
				
				#endregion
			} 
		} 
		
		/// <summary>
		/// Middle stage of the first chain: passes on nodes from seq784 that have an AccruOrRecOfCG
		/// element under their first ScheduleCGFor4 child.
		/// </summary>
		private class seq783_filter : System.Collections.IEnumerable { 
			/// <summary>
			/// The raw input sequence, kept unevaluated and handed down to seq784 by each
			/// enumerator; only its first item is used by the innermost stage.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq783_filter(System.Collections.IEnumerable var1_filter_elements_qname) { 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} 
			/// <summary>
			/// Each call returns a new enumerator in state 1 that reaches the captured sequence
			/// through this object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			} 
			/// <summary>
			/// Same state machine as seq782's enumerator; current holds the last yielded node and
			/// pos the number yielded so far.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				private object current = null;
				private int pos = 0;
				#region Enumerator privates
				/// <summary>
				/// Gives the enumerator access to the captured input sequence.
				/// </summary>
				private MappingMapToExcel_file_4.seq783_filter closure; 
				/// <summary>
				/// Enumerator over seq784's output; null before the first MoveNext and after the
				/// sequence ends or is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = not started, 2 = scanning, 3 = inner exhausted, 0 = finished.
				/// </summary>
				private int state = 1;
				#endregion
				
				public Enumerator(MappingMapToExcel_file_4.seq783_filter closure) { 
				  this.closure = closure; 
				} 
				#region IEnumerator Members
				
				/// <summary>
				/// Moves to the finished state, not back to 1, so MoveNext returns false after
				/// Reset; a fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() { 
				  state = 0; 
				  pos = 0; 
				} 
				
				public int Position { 
					get { 
					  return pos; 
					} 
				} 
				
				/// <summary>
				/// Keeps the last yielded node, including after the sequence has ended; it is null
				/// before the first successful MoveNext.
				/// </summary>
				public object Current { 
					get { 
					  return current; 
					} 
				} 
				
				#endregion
				#region IMFEnumerator Members
				#endregion
				/// <summary>
				/// Yields nodes from seq784 that have AccruOrRecOfCG under their first
				/// ScheduleCGFor4; failing nodes are skipped within the same call through continue.
				/// </summary>
				public bool MoveNext() { 
					for(;;) { 
						switch(state) { 
							case 1: 
							state = 2;
							// Chains to seq784 with the same captured sequence, so this stage only
							// sees ITR4 nodes that already have a ScheduleCGFor4 child.
							var2_filter = new MappingMapToExcel_file_4.seq784_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							goto case 2;
							case 2: 
							state = 2;
							if(!var2_filter.MoveNext()) { 
							  state = 3; 
							  goto case 3;
							} 
							// Only the first ScheduleCGFor4 child is examined. For example, an
							// ITR4 node with two ScheduleCGFor4 children, where only the second
							// holds AccruOrRecOfCG, is dropped.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { 
							  break; 
							} 
							state = 2;
							continue;
							case 3: 
							// Setting state 0 before returning makes every later MoveNext return
							// false without touching the released enumerator.
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false; 
							case 0: 
							return false; 
						} 
						// Yield point for a node that passed the test; state is still 2, so
						// scanning resumes after it.
						current = var2_filter.Current;
						pos++;
						return true; 
					} 
				} 
				
				#region IDisposable Members
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return; 
				} 
				
				#endregion
			} 
		} 
		
		/// <summary>
		/// Innermost stage of the first chain: reads the first item of the captured sequence as a
		/// node and yields its ITR4 child elements that have a ScheduleCGFor4 child.
		/// </summary>
		private class seq784_filter : System.Collections.IEnumerable { 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq784_filter(System.Collections.IEnumerable var1_filter_elements_qname) { 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} 
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			} 
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				private object current = null;
				private int pos = 0;
				#region Enumerator privates
				private MappingMapToExcel_file_4.seq784_filter closure; 
				/// <summary>
				/// Enumerates the ITR4 children of the first input node directly, unlike the outer
				/// stages, which wrap another filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#endregion
				
				public Enumerator(MappingMapToExcel_file_4.seq784_filter closure) { 
				  this.closure = closure; 
				} 
				#region IEnumerator Members
				
				public void Reset() { 
				  state = 0; 
				  pos = 0; 
				} 
				
				public int Position { 
					get { 
					  return pos; 
					} 
				} 
				
				public object Current { 
					get { 
					  return current; 
					} 
				} 
				
				#endregion
				#region IMFEnumerator Members
				#endregion
				public bool MoveNext() { 
					for(;;) { 
						switch(state) { 
							case 1: 
							state = 2;
							// Only the first item of the input sequence serves as the parent, and
							// any further items are ignored. ITR4 is matched in its own namespace,
							// while ScheduleCGFor4 and every deeper element use a different one,
							// so both namespace URIs must match the document.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							case 2: 
							state = 2;
							if(!var2_filter_elements_qname.MoveNext()) { 
							  state = 3; 
							  goto case 3;
							} 
							// Keeps ITR4 elements with at least one ScheduleCGFor4 child; the
							// outer stages take Core.First of that child list on the nodes passed
							// from here.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { 
							  break; 
							} 
							state = 2;
							continue;
							case 3: 
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false; 
							case 0: 
							return false; 
						} 
						current = var2_filter_elements_qname.Current;
						pos++;
						return true; 
					} 
				} 
				
				#region IDisposable Members
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return; 
				} 
				
				#endregion
			} 
		} 
		
		/// <summary>
		/// Yields exactly three items in order: the two attribute nodes passed in, then a number
		/// string computed from var3_current. The values are fixed at construction and read through
		/// the closure.
		/// </summary>
		private class seq785_seq_ : System.Collections.IEnumerable { 
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node where the
			/// ScheduleCGFor4/AccruOrRecOfCG/Short-Term/DateRange/Up16Of12To15Of3 path starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq785_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} 
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			} 
			/// <summary>
			/// Holds only position and state; every yielded value comes from the closure.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				private object current = null;
				private int pos = 0;
				#region Enumerator privates
				private MappingMapToExcel_file_4.seq785_seq_ closure; 
				private int state = 1;
				#endregion
				
				public Enumerator(MappingMapToExcel_file_4.seq785_seq_ closure) { 
				  this.closure = closure; 
				} 
				#region IEnumerator Members
				
				public void Reset() { 
				  state = 0; 
				  pos = 0; 
				} 
				
				public int Position { 
					get { 
					  return pos; 
					} 
				} 
				
				public object Current { 
					get { 
					  return current; 
					} 
				} 
				
				#endregion
				#region IMFEnumerator Members
				#endregion
				/// <summary>
				/// A fixed three-step state machine with no inner enumerator. States 1, 2 and 3
				/// each yield one item and advance, and state 0 leaves the switch and returns
				/// false.
				/// </summary>
				public bool MoveNext() { 
					for(;;) { 
						switch(state) { 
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
							// Takes the text of the first Up16Of12To15Of3 reached by taking the
							// first element at each step of the path. It parses that text as a
							// decimal, converts it to an integer, then goes through ulong and
							// decimal to double and formats the result as a string. Text "1500"
							// stays 1500 through every step, but "1500.75" loses its fraction at
							// the integer step. The whole path is evaluated only in this third
							// call, so any failure from missing elements or unparsable text arises
							// here, not at construction.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++; 
							return true; 
						} 
						// Reached from state 0, after the third item or after Reset.
						return false; 
					} 
				} 
				
				#region IDisposable Members
				
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator or other resource.
				/// </summary>
				public void Dispose() { 
				} 
				
				#endregion
			} 
		} 
		
		/// <summary>
		/// Outer stage of the second chain, with the same logic as seq782 but built on seq787 and
		/// seq788. It yields ITR4 nodes whose first ScheduleCGFor4's first AccruOrRecOfCG contains
		/// a Short-Term.
		/// </summary>
		private class seq786_filter : System.Collections.IEnumerable { 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq786_filter(System.Collections.IEnumerable var1_filter_elements_qname) { 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} 
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			} 
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				private object current = null;
				private int pos = 0;
				#region Enumerator privates
				private MappingMapToExcel_file_4.seq786_filter closure; 
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion
				
				public Enumerator(MappingMapToExcel_file_4.seq786_filter closure) { 
				  this.closure = closure; 
				} 
				#region IEnumerator Members
				
				public void Reset() { 
				  state = 0; 
				  pos = 0; 
				} 
				
				public int Position { 
					get { 
					  return pos; 
					} 
				} 
				
				public object Current { 
					get { 
					  return current; 
					} 
				} 
				
				#endregion
				#region IMFEnumerator Members
				#endregion
				/// <summary>
				/// Same four-state scan as the first chain: builds seq787's enumerator on the first
				/// call, skips non-matching nodes, then releases it and finishes when it runs out.
				/// </summary>
				public bool MoveNext() { 
					for(;;) { 
						switch(state) { 
							case 1: 
							state = 2;
							var2_filter = new MappingMapToExcel_file_4.seq787_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							goto case 2;
							case 2: 
							state = 2;
							if(!var2_filter.MoveNext()) { 
							  state = 3; 
							  goto case 3;
							} 
							// Short-Term test along the first-child path; the inner stages already
							// ensured ScheduleCGFor4 and AccruOrRecOfCG exist, so this adds only
							// the last level.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { 
							  break; 
							} 
							state = 2;
							continue;
							case 3: 
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false; 
							case 0: 
							return false; 
						} 
						current = var2_filter.Current;
						pos++;
						return true; 
					} 
				} 
				
				#region IDisposable Members
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return; 
				} 
				
				#endregion
			} 
		} 
		
		/// <summary>
		/// Middle stage of the second chain; keeps seq788 nodes whose first ScheduleCGFor4 child
		/// has an AccruOrRecOfCG child.
		/// </summary>
		private class seq787_filter : System.Collections.IEnumerable { 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq787_filter(System.Collections.IEnumerable var1_filter_elements_qname) { 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} 
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			} 
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				private object current = null;
				private int pos = 0;
				#region Enumerator privates
				private MappingMapToExcel_file_4.seq787_filter closure; 
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion
				
				public Enumerator(MappingMapToExcel_file_4.seq787_filter closure) { 
				  this.closure = closure; 
				} 
				#region IEnumerator Members
				
				public void Reset() { 
				  state = 0; 
				  pos = 0; 
				} 
				
				public int Position { 
					get { 
					  return pos; 
					} 
				} 
				
				public object Current { 
					get { 
					  return current; 
					} 
				} 
				
				#endregion
				#region IMFEnumerator Members
				#endregion
				/// <summary>
				/// Each node from seq788 is tested once and either yielded or skipped; order
				/// follows the document order given by seq788.
				/// </summary>
				public bool MoveNext() { 
					for(;;) { 
						switch(state) { 
							case 1: 
							state = 2;
							var2_filter = new MappingMapToExcel_file_4.seq788_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							goto case 2;
							case 2: 
							state = 2;
							if(!var2_filter.MoveNext()) { 
							  state = 3; 
							  goto case 3;
							} 
							if(Core.Exists(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { 
							  break; 
							} 
							state = 2;
							continue;
							case 3: 
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false; 
							case 0: 
							return false; 
						} 
						current = var2_filter.Current;
						pos++;
						return true; 
					} 
				} 
				
				#region IDisposable Members
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return; 
				} 
				
				#endregion
			} 
		} 
		
		/// <summary>
		/// Innermost stage of the second chain, matching seq784: ITR4 children of the first input
		/// item that contain ScheduleCGFor4.
		/// </summary>
		private class seq788_filter : System.Collections.IEnumerable { 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq788_filter(System.Collections.IEnumerable var1_filter_elements_qname) { 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} 
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			} 
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				private object current = null;
				private int pos = 0;
				#region Enumerator privates
				private MappingMapToExcel_file_4.seq788_filter closure; 
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#endregion
				
				public Enumerator(MappingMapToExcel_file_4.seq788_filter closure) { 
				  this.closure = closure; 
				} 
				#region IEnumerator Members
				
				public void Reset() { 
				  state = 0; 
				  pos = 0; 
				} 
				
				public int Position { 
					get { 
					  return pos; 
					} 
				} 
				
				public object Current { 
					get { 
					  return current; 
					} 
				} 
				
				#endregion
				#region IMFEnumerator Members
				#endregion
				public bool MoveNext() { 
					for(;;) { 
						switch(state) { 
							case 1: 
							state = 2;
							// Traversal starts on the first MoveNext. If the first input item has
							// no ITR4 child, the scan hits state 3 in that same call and returns
							// false.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							case 2: 
							state = 2;
							if(!var2_filter_elements_qname.MoveNext()) { 
							  state = 3; 
							  goto case 3;
							} 
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { 
							  break; 
							} 
							state = 2;
							continue;
							case 3: 
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false; 
							case 0: 
							return false; 
						} 
						current = var2_filter_elements_qname.Current;
						pos++;
						return true; 
					} 
				} 
				
				#region IDisposable Members
				
				public void Dispose() { 
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return; 
				} 
				
				#endregion
			} 
		} 
		
		/// <summary>
		/// Same three-item shape as seq785, but the third item is read from Up16Of3To31Of3 instead
		/// of Up16Of12To15Of3 under the same DateRange.
		/// </summary>
		private class seq789_seq_ : System.Collections.IEnumerable { 
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq789_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} 
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			} 
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				private object current = null;
				private int pos = 0;
				#region Enumerator privates
				private MappingMapToExcel_file_4.seq789_seq_ closure; 
				private int state = 1;
				#endregion
				
				public Enumerator(MappingMapToExcel_file_4.seq789_seq_ closure) { 
				  this.closure = closure; 
				} 
				#region IEnumerator Members
				
				public void Reset() { 
				  state = 0; 
				  pos = 0; 
				} 
				
				public int Position { 
					get { 
					  return pos; 
					} 
				} 
				
				public object Current { 
					get { 
					  return current; 
					} 
				} 
				
				#endregion
				#region IMFEnumerator Members
				#endregion
				/// <summary>
				/// States 1 and 2 return the stored attribute nodes as they are; only state 3 reads
				/// the XML.
				/// </summary>
				public bool MoveNext() { 
					for(;;) { 
						switch(state) { 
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
							// Same decimal, integer, ulong, decimal, double conversion as seq785,
							// so text "250" becomes 250 at every step; a change to this number
							// handling has a twin in seq785.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++; 
							return true; 
						} 
						return false; 
					} 
				} 
				
				#region IDisposable Members
				
				public void Dispose() { 
				} 
				
				#endregion
			} 
		} 
		
		private partial class seq790_seq_ : System.Collections.IEnumerable { 
			/// <summary>
			/// Captured values stored as given: three QName values (var1, var3, var4), two element
			/// nodes (var2, var11), attribute nodes, and one unevaluated sequence (var34).
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			/// <summary>
			/// The only captured sequence; it stays lazy until something enumerates it.
			/// </summary>
			private System.Collections.IEnumerable var34_filter_elements_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			/// <summary>
			/// Copies each argument to the field of the same name; nothing is evaluated or checked,
			/// so null arguments are stored as null.
			/// </summary>
			public seq790_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, System.Collections.IEnumerable var34_filter_elements_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname) { 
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
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_filter_elements_qname = var34_filter_elements_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
			} 
			/// <summary>
			/// Returns a new enumerator in state 1 that reads the captured values through this
			/// object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { 
				return new Enumerator(this);
			} 
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				private object current = null;
				private int pos = 0;
				#region Enumerator privates
				private MappingMapToExcel_file_4.seq790_seq_ closure; 
				private int state = 1;
				#endregion
				
				public Enumerator(MappingMapToExcel_file_4.seq790_seq_ closure) { 
				  this.closure = closure; 
				} 
				#region IEnumerator Members
				
				/// <summary>
				/// As in the other enumerators, Reset ends the sequence in state 0 rather than
				/// restarting it.
				/// </summary>
				public void Reset() { 
				  state = 0; 
				  pos = 0; 
				} 
				
				public int Position { 
					get { 
					  return pos; 
					} 
				} 
				
				public object Current { 
					get { 
					  return current; 
					} 
				} 
				
				#endregion
				#region IMFEnumerator Members
				#endregion
			} 
		} 
	} 
	
} 
