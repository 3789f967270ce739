/*
 * Builds lazy, nested filter sequences over XML nodes, plus three-item output sequences that read
 * carry-forward loss values. The filter chains are seq1363–seq1365, seq1367–seq1369 and
 * seq1371–seq1373, and each chain has three stages. The innermost stage takes the first node of
 * its input and yields that node's ITR3 children that contain ScheduleCFL. The middle stage keeps
 * the nodes whose first ScheduleCFL has LossCFFromPrev6thYearFromAY. The outer stage keeps the
 * nodes whose first CarryFwdLossDetail below that path has a named element: LossFrmSpecBusCF,
 * LossFrmSpecifiedBusCF or STCGLossCF. Every enumerator is a small state machine driven by
 * MoveNext, and it builds its inner enumerator only on the first call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
	private partial class seq1363_filter : System.Collections.IEnumerable {
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			/// <summary>
			/// The states are 1 for not started, 2 for inside the scan loop, 3 for the inner
			/// sequence being used up, and 0 for finished. The switch jumps back to where the
			/// previous call returned, so each call resumes the scan instead of restarting it.
			/// </summary>
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// The middle stage is built lazily on the first call, from the same input
					// sequence this filter holds, so nothing is evaluated when the enumerable
					// itself is created.
					var2_filter = new MappingMapToExcel_file_3.seq1364_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Keeps an ITR3 node only if at least one LossFrmSpecBusCF child exists
						// below the first ScheduleCFL, then the first LossCFFromPrev6thYearFromAY,
						// then the first CarryFwdLossDetail. For example, with two ITR3 nodes
						// where only the second has that element, only the second is yielded.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
							break;
						}
						state = 2;
					}
					// State stays 2, so the next call jumps to L0 and continues with the node
					// after this one.
					current = var2_filter.Current;
					pos++;
					return true;
					// Reached when the inner sequence returns false. The inner enumerator is
					// released here rather than waiting for Dispose, and state 0 makes every later
					// call return false.
					L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				// Reached only when state is already 0, which means the sequence has ended or
				// Reset was called.
				return false;
			}
			
			/// <summary>
			/// Lets a caller that stops early release the inner enumerator; once the sequence has
			/// ended, the field is already null.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle filter stage of the first chain. It holds the input sequence and passes it to a new
	/// seq1365_filter when enumeration starts.
	/// </summary>
	private class seq1364_filter : System.Collections.IEnumerable {
		/// <summary>
		/// Input sequence whose first node is the starting point of the ITR3 lookup. This stage
		/// never reads it directly and only passes it down.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1364_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			// Each call returns a fresh enumerator, so the sequence can be walked more than once,
			// and each walk runs the whole chain again.
			return new MappingMapToExcel_file_3.seq1364_filter.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			/// <summary>
			/// Number of nodes yielded so far, exposed as Position. It starts at 0 and becomes 1
			/// with the first yielded node.
			/// </summary>
			private int pos = 0;
			/// <summary>
			/// The owning enumerable, read for its input sequence when the inner stage is built.
			/// </summary>
			private MappingMapToExcel_file_3.seq1364_filter closure;
			/// <summary>
			/// Enumerator of the seq1365 stage. It is null until the first MoveNext and null again
			/// after cleanup.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts at 1 so the first MoveNext builds the inner enumerator; MoveNext describes
			/// the other states.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1364_filter closure) {
				this.closure = closure;
			}
			/// <summary>
			/// Sets the finished state 0 rather than 1, so a MoveNext after Reset returns false at
			/// once instead of restarting the scan.
			/// </summary>
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// The inner stage is created on the first call from the input this filter was
					// given.
					var2_filter = new MappingMapToExcel_file_3.seq1365_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Passes a node on only if its first ScheduleCFL child has at least one
						// LossCFFromPrev6thYearFromAY child. Other nodes are skipped and the loop
						// tries the next one.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
							break;
						}
						state = 2;
					}
					// Yields the matching node; state stays 2 so the scan resumes after it on the
					// next call.
					current = var2_filter.Current;
					pos++;
					return true;
					// Cleanup after the inner sequence is exhausted: the inner enumerator is
					// released and state 0 ends the sequence for good.
					L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the seq1365 enumerator if the caller stops before the end.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Innermost filter stage of the first chain. It starts from the first node of its input and
	/// scans that node's ITR3 children.
	/// </summary>
	private class seq1365_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1365_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new MappingMapToExcel_file_3.seq1365_filter.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1365_filter closure;
			/// <summary>
			/// Enumerator over the ITR3 children of the first input node; it is null outside an
			/// active scan.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1365_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// Only the first node of the input is used, and any further nodes in it are
					// ignored. ITR3 is matched in its own namespace, while ScheduleCFL and the
					// deeper elements share a separate namespace.
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto L1;
						}
						// An ITR3 child passes only if it has at least one ScheduleCFL child, so
						// the outer stages always find a ScheduleCFL when they take the first one.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							break;
						}
						state = 2;
					}
					// Yields the ITR3 node; state 2 makes the next call continue with the
					// following child.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the child enumerator if enumeration stops early.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Fixed three-item sequence: a ready attribute node, a newly created attribute, and a number
	/// string read from LossFrmSpecBusCF below var3_current.
	/// </summary>
	private class seq1366_seq_ : System.Collections.IEnumerable {
		/// <summary>
		/// Attribute node yielded unchanged as the first item.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name of the attribute created as the second item.
		/// </summary>
		private Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Node whose first ScheduleCFL child starts the path to the value read for the third item.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq1366_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			// A fresh enumerator per walk, so each walk creates its own second-item attribute.
			return new MappingMapToExcel_file_3.seq1366_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1366_seq_ closure;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1366_seq_ closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// Each call yields one item and moves state from 1 to 2, then 3, then 0. The fourth
			/// call finds state 0 and returns false, so Position ends at 3.
			/// </summary>
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is created only when this item is reached, with the
							// string value "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// State is set to 0 before the value is computed, so the sequence ends
							// after this item even though this call returns true.
							state = 0;
							// Takes the text of the first LossFrmSpecBusCF on the path
							// ScheduleCFL, LossCFFromPrev6thYearFromAY, CarryFwdLossDetail and
							// parses it as a decimal. It then converts the value to an integer,
							// through unsigned 64-bit and decimal, to a double, and formats that
							// double as a string. Any fractional part is removed at the integer
							// step, so texts 12.0 and 12 both reach the double 12.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
				}
				return false;
			}
			
			/// <summary>
			/// Nothing to release, because the items come straight from closure fields and library
			/// calls with no inner enumerator.
			/// </summary>
			public void Dispose() {
			}
		}
	}
	/// <summary>
	/// Outer filter stage of the second chain. It works like seq1363_filter but tests for
	/// LossFrmSpecifiedBusCF.
	/// </summary>
	private class seq1367_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1367_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new MappingMapToExcel_file_3.seq1367_filter.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1367_filter closure;
			private System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts at 1 so the first MoveNext builds the seq1368 enumerator.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1367_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// The middle stage is built lazily on the first call, from the same input
					// sequence.
					var2_filter = new MappingMapToExcel_file_3.seq1368_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Keeps a node only if the first-child path ScheduleCFL,
						// LossCFFromPrev6thYearFromAY, CarryFwdLossDetail leads to at least one
						// LossFrmSpecifiedBusCF. This name differs from LossFrmSpecBusCF, which
						// seq1363_filter tests, so the two chains can select different nodes.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
							break;
						}
						state = 2;
					}
					// Yields the node and keeps state 2, so the scan resumes after this node.
					current = var2_filter.Current;
					pos++;
					return true;
					// The inner sequence is exhausted: its enumerator is released and the sequence
					// ends.
					L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the seq1368 enumerator if the caller stops early.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle stage of the second chain. It applies the same test as seq1364_filter, fed by
	/// seq1369_filter.
	/// </summary>
	private class seq1368_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1368_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new MappingMapToExcel_file_3.seq1368_filter.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1368_filter closure;
			private System.Collections.IEnumerator var2_filter;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1368_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// The inner stage is created only when enumeration begins.
					var2_filter = new MappingMapToExcel_file_3.seq1369_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						// The same LossCFFromPrev6thYearFromAY test as in seq1364_filter's
						// enumerator: a node without it below its first ScheduleCFL is skipped.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
							break;
						}
						state = 2;
					}
					// Matching node handed to the outer stage; the position counts nodes passed
					// on, not nodes scanned.
					current = var2_filter.Current;
					pos++;
					return true;
					L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the inner enumerator if enumeration stops before the end.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Innermost stage of the second chain, behaving like seq1365_filter.
	/// </summary>
	private class seq1369_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1369_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new MappingMapToExcel_file_3.seq1369_filter.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1369_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1369_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// Reads only the first node of the input before scanning its ITR3 children.
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Lets through only ITR3 children that contain a ScheduleCFL element.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							break;
						}
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					// No ITR3 children are left: the child enumerator is released and state 0 ends
					// the sequence.
					L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Three-item sequence for the second chain. It has the same shape as seq1366_seq_, but the
	/// number comes from LossFrmSpecifiedBusCF.
	/// </summary>
	private class seq1370_seq_ : System.Collections.IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Node from which the ScheduleCFL path for the third item is walked.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq1370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new MappingMapToExcel_file_3.seq1370_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1370_seq_ closure;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1370_seq_ closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// Yields the given attribute, the new attribute, then the number, one per call. The
			/// fourth call returns false.
			/// </summary>
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Builds a new attribute with the value "n", as in seq1366_seq_.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same decimal, integer, unsigned, decimal, double and string
							// conversion as in seq1366_seq_, applied to the text of the first
							// LossFrmSpecifiedBusCF on the same first-child path.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
				}
				return false;
			}
			
			/// <summary>
			/// No inner enumerator is held, so there is nothing to release.
			/// </summary>
			public void Dispose() {
			}
		}
	}
	/// <summary>
	/// Outer filter of the third chain. It tests for STCGLossCF under the same path as the other
	/// outer stages.
	/// </summary>
	private class seq1371_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1371_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new MappingMapToExcel_file_3.seq1371_filter.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1371_filter closure;
			private System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts at 1 so the first MoveNext builds the seq1372 enumerator.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1371_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// The middle stage is built lazily on the first call.
					var2_filter = new MappingMapToExcel_file_3.seq1372_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Keeps nodes where the first-child path ScheduleCFL,
						// LossCFFromPrev6thYearFromAY, CarryFwdLossDetail has at least one
						// STCGLossCF. A node that has LossFrmSpecBusCF there but no STCGLossCF is
						// skipped.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
							break;
						}
						state = 2;
					}
					// Yields the node; state 2 lets the next call continue the scan.
					current = var2_filter.Current;
					pos++;
					return true;
					L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the seq1372 enumerator when the caller stops early.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle stage of the third chain, built over seq1373_filter.
	/// </summary>
	private class seq1372_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1372_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new MappingMapToExcel_file_3.seq1372_filter.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1372_filter closure;
			private System.Collections.IEnumerator var2_filter;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1372_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// The inner stage is created from the same input on the first call.
					var2_filter = new MappingMapToExcel_file_3.seq1373_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Keeps nodes whose first ScheduleCFL has a LossCFFromPrev6thYearFromAY
						// child.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					L1:
					state = 0;
					// Releases the exhausted inner enumerator before the sequence reports its end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Innermost stage of the third chain, behaving like seq1365_filter.
	/// </summary>
	private class seq1373_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1373_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new MappingMapToExcel_file_3.seq1373_filter.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_3.seq1373_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1373_filter closure) {
				this.closure = closure;
			}
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				while(state != 0) {
					switch(state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
					}
					state = 2;
					// Starts from the first node of the input only and enumerates its ITR3
					// children.
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
					while(true) {
						state = 2;
						if(!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto L1;
						}
						// Passes only the ITR3 children that contain ScheduleCFL.
						if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							break;
						}
						state = 2;
					}
					// Yields the ITR3 node; the next call resumes with the following child.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the child enumerator if enumeration is cut short.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	private partial class seq1374_seq_ : System.Collections.IEnumerable {
		/// <summary>
		/// Attribute node held for this sequence, set once by the constructor.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Qualified name kept for an attribute this sequence creates.
		/// </summary>
		private Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Context node held for the sequence, set once by the constructor.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq1374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			// Returns a new enumerator each time, so every walk starts from state 1.
			return new MappingMapToExcel_file_3.seq1374_seq_.Enumerator(this);
		}
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			/// <summary>
			/// Count of items yielded so far, exposed as Position.
			/// </summary>
			private int pos = 0;
			/// <summary>
			/// The owning enumerable, whose fields supply the items.
			/// </summary>
			private MappingMapToExcel_file_3.seq1374_seq_ closure;
			/// <summary>
			/// Starts at 1, the not-yet-started state used by the other enumerators.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_3.seq1374_seq_ closure) {
				this.closure = closure;
			}
			/// <summary>
			/// Puts the enumerator in the finished state 0 and clears the position.
			/// </summary>
			public void Reset() {
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
		}
	}
}
}
