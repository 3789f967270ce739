/*
 * Builds lazy item sequences from an XML tree, read through the Altova.Mapforce node and function
 * helpers. Two kinds of nested classes alternate. The filter classes take the first node of an
 * input sequence and yield those of its ITR5 child elements that have a PARTA_OI child. The seq_
 * classes yield exactly three items for one context node: a given attribute node, a new attribute
 * holding the text "n", and one amount read from PARTA_OI/AmtDisallUs43BPyNowAll/AmtUs43B/<leaf>
 * and returned as a string. Each IEnumerable keeps its constructor arguments as a closure that its
 * Enumerator reads, and the Enumerators are state machines whose MoveNext resumes from the saved
 * state.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data.OleDb;
using System.Xml.Schema;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
    
    
    
    private partial class seq2313_seq_ : System.Collections.IEnumerable {
    	
    	private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
    		
    		/// <summary>
    		/// Runs a three-step state machine that hands out one item per call. State 1 yields the
    		/// attribute node passed in, state 2 yields a new attribute named by the stored QName
    		/// with the boxed text "n", and state 3 yields the converted amount. Each case sets the
    		/// next state before returning, so the following call resumes one step further. Once
    		/// state is 0 the loop is skipped.
    		/// </summary>
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: state=2;
    					// The first item is the node held by the closure, returned as-is with no
    					// copy or check made here.
    					current = closure.var1_create_attribute_qname;
    					pos++;
    					return true;
    				case 2: state=3;
    					// The second item is built anew on every pass, so two enumerations of the
    					// same sequence produce two distinct attribute objects with the same name
    					// and value.
    					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
    					pos++;
    					return true;
    				// State 0 is set before the value is computed. If the conversion below throws,
    				// later calls still return false rather than retrying this step.
    				case 3: state=0;
    					// Reads the first TaxDutyCesAmt under the first AmtUs43B under the first
    					// AmtDisallUs43BPyNowAll under the first PARTA_OI child of var3_current;
    					// extra siblings at any level are ignored because each step keeps only its
    					// first match. The node text is parsed as a decimal, reduced to an
    					// integer, passed through an unsigned long and back to decimal, then to
    					// double and finally to a string. For element text "500", every stage
    					// holds the value 500.
    					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TaxDutyCesAmt",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtUs43B",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtDisallUs43BPyNowAll",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
    					// pos counts the items handed out, so after the third item it is 3.
    					pos++;
    					return true;
    				}
    			}
    			// Reached once state is 0, so every call after the third item returns false and
    			// leaves current holding the amount string.
    			return false;
    		}
    		
    		/// <summary>
    		/// There is nothing to release, because this enumerator opens no inner enumerator,
    		/// unlike the filter enumerators, which dispose theirs.
    		/// </summary>
    		public void Dispose() {
    		}
    	}
    }
    
    /// <summary>
    /// Lazy filter: it takes the first item of the stored sequence, walks that node's ITR5 child
    /// elements, and yields only those that contain at least one PARTA_OI child. Nothing is read
    /// from the source until the first MoveNext.
    /// </summary>
    private class seq2314_filter : System.Collections.IEnumerable {
    	/// <summary>
    	/// The source sequence, kept by reference. Only its first item is used, as the parent node
    	/// that is searched for ITR5 elements.
    	/// </summary>
    	private System.Collections.IEnumerable var1_filter_elements_qname;
    	
    	public seq2314_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
    		this.var1_filter_elements_qname=var1_filter_elements_qname;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		// Each call returns a fresh enumerator in state 1, so the sequence can be walked
    		// several times, and each walk re-reads the source.
    		return new seq2314_filter.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		/// <summary>
    		/// Stays null until the first matching ITR5 element is yielded.
    		/// </summary>
    		private object current;
    		/// <summary>
    		/// The number of elements yielded so far, exposed through Position.
    		/// </summary>
    		private int pos;
    		private MappingMapToExcel_file_5.seq2314_filter closure;
    		/// <summary>
    		/// Inner enumerator over the ITR5 children. It is null before the first MoveNext and
    		/// again after the scan ends or Dispose runs.
    		/// </summary>
    		private System.Collections.IEnumerator var2_filter_elements_qname;
    		/// <summary>
    		/// State 1 means the scan has not started, 2 means the scan is in progress, 3 means the
    		/// scan has ended and cleanup is due, and 0 means finished.
    		/// </summary>
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2314_filter closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		/// <summary>
    		/// The switch jumps back to where the previous call stopped. State 1 falls through to
    		/// build the inner enumerator, state 2 re-enters the scan loop, and state 3 goes
    		/// straight to cleanup. The method returns true for each match and false once the ITR5
    		/// children run out.
    		/// </summary>
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: break;
    				case 2: goto L0;
    				case 3: goto L1;
    				default: continue;
    				}
    				// State becomes 2 before the inner enumerator is built, so later calls resume
    				// the scan instead of building it again.
    				state = 2;
    				// Builds the ITR5 child enumerator over the first node of the source. Later
    				// items of the source are never visited.
    				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    				L0: 
    				while (true) {
    					state=2;
    					// When no ITR5 child is left, the state moves to 3 and control jumps to
    					// cleanup, which ends the enumeration.
    					if (!var2_filter_elements_qname.MoveNext()) {
    						state=3;
    						goto L1;
    					}
    					// Exists is true when at least one PARTA_OI child is found, and only then
    					// does the loop break to yield. Example: among three ITR5 children where
    					// only the second has PARTA_OI, the first call yields the second one, and
    					// the next call checks the third and returns false.
    					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
    						break;
    					}
    					state=2;
    				} 
    				// Yields the matching ITR5 element. The state stays 2, so the next call
    				// continues scanning after this element.
    				current = var2_filter_elements_qname.Current;
    				pos++;
    				return true;
    				L1: 
    				state = 0;
    				// Cleanup runs once: the inner enumerator is disposed and cleared, and state 0
    				// makes every later call skip the loop and return false.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = null;
    				return false;
    			}
    			return false;
    		}
    		
    		/// <summary>
    		/// Covers a caller that stops before the scan ends. After a normal end the field is
    		/// already null.
    		/// </summary>
    		public void Dispose() {
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    			var2_filter_elements_qname = null;
    		}
    	}
    }
    
    /// <summary>
    /// Three-item sequence with the same steps as seq2313_seq_. Its third item is read from the
    /// ContToEmpPFSFGF leaf instead.
    /// </summary>
    private class seq2315_seq_ : System.Collections.IEnumerable {
    	/// <summary>
    	/// Handed back unchanged as the first item.
    	/// </summary>
    	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	/// <summary>
    	/// The name given to the new attribute emitted as the second item.
    	/// </summary>
    	private Altova.Types.QName var2_create_qname;
    	/// <summary>
    	/// The context node where the PARTA_OI path for the third item starts.
    	/// </summary>
    	private Altova.Mapforce.IMFNode var3_current;
    	
    	public seq2315_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
    		this.var1_create_attribute_qname=var1_create_attribute_qname;
    		this.var2_create_qname=var2_create_qname;
    		this.var3_current=var3_current;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		// Each enumerator starts at state 1 and reads the closure fields only when it reaches
    		// the matching step.
    		return new seq2315_seq_.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2315_seq_ closure;
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2315_seq_ closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		/// <summary>
    		/// Emits the held attribute, then the new "n" attribute, then the amount string. A
    		/// fourth call returns false because state is 0 by then.
    		/// </summary>
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: state=2;
    					current = closure.var1_create_attribute_qname;
    					pos++;
    					return true;
    				case 2: state=3;
    					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
    					pos++;
    					return true;
    				case 3: state=0;
    					// The path ends at ContToEmpPFSFGF and uses the same decimal, integer,
    					// unsigned long, double and string chain. Only the first match at each
    					// level counts.
    					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ContToEmpPFSFGF",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtUs43B",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtDisallUs43BPyNowAll",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
    					pos++;
    					return true;
    				}
    			}
    			return false;
    		}
    		
    		/// <summary>
    		/// No inner enumerator is held, so there is nothing to dispose.
    		/// </summary>
    		public void Dispose() {
    		}
    	}
    }
    
    /// <summary>
    /// Same ITR5 filter as seq2314_filter: it yields the ITR5 children of the source's first node
    /// that have a PARTA_OI child.
    /// </summary>
    private class seq2316_filter : System.Collections.IEnumerable {
    	private System.Collections.IEnumerable var1_filter_elements_qname;
    	
    	public seq2316_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
    		this.var1_filter_elements_qname=var1_filter_elements_qname;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		return new seq2316_filter.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2316_filter closure;
    		/// <summary>
    		/// Null until the first MoveNext, and cleared again at the end or on Dispose.
    		/// </summary>
    		private System.Collections.IEnumerator var2_filter_elements_qname;
    		/// <summary>
    		/// Uses the same state codes as the other filters: 1 not started, 2 scanning, 3 cleanup
    		/// due, 0 finished.
    		/// </summary>
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2316_filter closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: break;
    				case 2: goto L0;
    				case 3: goto L1;
    				default: continue;
    				}
    				state = 2;
    				// Runs on the first call only. Before this line, state was already set to 2 so
    				// that later calls resume the loop.
    				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    				L0: 
    				while (true) {
    					state=2;
    					if (!var2_filter_elements_qname.MoveNext()) {
    						state=3;
    						goto L1;
    					}
    					// ITR5 elements without a PARTA_OI child are passed over by staying in the
    					// loop.
    					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
    						break;
    					}
    					state=2;
    				} 
    				current = var2_filter_elements_qname.Current;
    				pos++;
    				return true;
    				L1: 
    				state = 0;
    				// Releases the inner enumerator as soon as the scan is exhausted, rather than
    				// waiting for Dispose.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = null;
    				return false;
    			}
    			return false;
    		}
    		
    		/// <summary>
    		/// Needed when enumeration is abandoned midway, while the inner enumerator is still
    		/// open.
    		/// </summary>
    		public void Dispose() {
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    			var2_filter_elements_qname = null;
    		}
    	}
    }
    
    /// <summary>
    /// Another three-item sequence of the seq2313_seq_ form. Its third item comes from the
    /// EmpBonusComm leaf.
    /// </summary>
    private class seq2317_seq_ : System.Collections.IEnumerable {
    	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	private Altova.Types.QName var2_create_qname;
    	/// <summary>
    	/// The start node for the PARTA_OI path read in the third step.
    	/// </summary>
    	private Altova.Mapforce.IMFNode var3_current;
    	
    	public seq2317_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
    		this.var1_create_attribute_qname=var1_create_attribute_qname;
    		this.var2_create_qname=var2_create_qname;
    		this.var3_current=var3_current;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		return new seq2317_seq_.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2317_seq_ closure;
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2317_seq_ closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		/// <summary>
    		/// The state moves 1 to 2 to 3 to 0, with one item per call and no loop over the input.
    		/// </summary>
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: state=2;
    					current = closure.var1_create_attribute_qname;
    					pos++;
    					return true;
    				case 2: state=3;
    					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
    					pos++;
    					return true;
    				case 3: state=0;
    					// Reads the EmpBonusComm text under the same
    					// PARTA_OI/AmtDisallUs43BPyNowAll/AmtUs43B chain and pushes it through the
    					// numeric conversions into a string.
    					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"EmpBonusComm",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtUs43B",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtDisallUs43BPyNowAll",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
    					pos++;
    					return true;
    				}
    			}
    			return false;
    		}
    		
    		public void Dispose() {
    		}
    	}
    }
    
    /// <summary>
    /// The ITR5 filter again, with logic matching seq2314_filter.
    /// </summary>
    private class seq2318_filter : System.Collections.IEnumerable {
    	private System.Collections.IEnumerable var1_filter_elements_qname;
    	
    	public seq2318_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
    		this.var1_filter_elements_qname=var1_filter_elements_qname;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		return new seq2318_filter.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2318_filter closure;
    		private System.Collections.IEnumerator var2_filter_elements_qname;
    		/// <summary>
    		/// Starts at 1 so that the first MoveNext builds the inner enumerator.
    		/// </summary>
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2318_filter closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: break;
    				case 2: goto L0;
    				case 3: goto L1;
    				default: continue;
    				}
    				state = 2;
    				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    				L0: 
    				while (true) {
    					state=2;
    					// When the ITR5 children run out, control jumps to cleanup and the call
    					// returns false.
    					if (!var2_filter_elements_qname.MoveNext()) {
    						state=3;
    						goto L1;
    					}
    					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
    						break;
    					}
    					state=2;
    				} 
    				// The current ITR5 element passed the PARTA_OI test. Position rises by one per
    				// element yielded.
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
    		
    		public void Dispose() {
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    			var2_filter_elements_qname = null;
    		}
    	}
    }
    
    /// <summary>
    /// Three-item sequence whose third item reads the IntPayaleToFI leaf.
    /// </summary>
    private class seq2319_seq_ : System.Collections.IEnumerable {
    	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	private Altova.Types.QName var2_create_qname;
    	private Altova.Mapforce.IMFNode var3_current;
    	
    	public seq2319_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
    		this.var1_create_attribute_qname=var1_create_attribute_qname;
    		this.var2_create_qname=var2_create_qname;
    		this.var3_current=var3_current;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		return new seq2319_seq_.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2319_seq_ closure;
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2319_seq_ closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: state=2;
    					current = closure.var1_create_attribute_qname;
    					pos++;
    					return true;
    				case 2: state=3;
    					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
    					pos++;
    					return true;
    				case 3: state=0;
    					// The leaf is IntPayaleToFI; the node text is parsed and converted in the
    					// same way as in the other seq_ classes.
    					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntPayaleToFI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtUs43B",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtDisallUs43BPyNowAll",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
    					pos++;
    					return true;
    				}
    			}
    			return false;
    		}
    		
    		/// <summary>
    		/// Empty because this enumerator keeps only the closure and scalar fields.
    		/// </summary>
    		public void Dispose() {
    		}
    	}
    }
    
    /// <summary>
    /// ITR5 filter with logic matching seq2314_filter.
    /// </summary>
    private class seq2320_filter : System.Collections.IEnumerable {
    	private System.Collections.IEnumerable var1_filter_elements_qname;
    	
    	public seq2320_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
    		this.var1_filter_elements_qname=var1_filter_elements_qname;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		return new seq2320_filter.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2320_filter closure;
    		private System.Collections.IEnumerator var2_filter_elements_qname;
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2320_filter closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: break;
    				case 2: goto L0;
    				case 3: goto L1;
    				default: continue;
    				}
    				state = 2;
    				// The source's first node is the only parent searched, whatever else the
    				// source sequence holds.
    				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    				L0: 
    				while (true) {
    					state=2;
    					if (!var2_filter_elements_qname.MoveNext()) {
    						state=3;
    						goto L1;
    					}
    					// The test checks only for the presence of a PARTA_OI child; its content
    					// is not examined here.
    					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
    						break;
    					}
    					state=2;
    				} 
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
    		/// Disposes and clears the inner enumerator if the scan was left unfinished.
    		/// </summary>
    		public void Dispose() {
    			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    			var2_filter_elements_qname = null;
    		}
    	}
    }
    
    /// <summary>
    /// Three-item sequence whose third item reads the IntPayaleToFISchBank leaf.
    /// </summary>
    private class seq2321_seq_ : System.Collections.IEnumerable {
    	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	private Altova.Types.QName var2_create_qname;
    	private Altova.Mapforce.IMFNode var3_current;
    	
    	public seq2321_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
    		this.var1_create_attribute_qname=var1_create_attribute_qname;
    		this.var2_create_qname=var2_create_qname;
    		this.var3_current=var3_current;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		return new seq2321_seq_.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2321_seq_ closure;
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2321_seq_ closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: state=2;
    					current = closure.var1_create_attribute_qname;
    					pos++;
    					return true;
    				case 2: state=3;
    					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
    					pos++;
    					return true;
    				case 3: state=0;
    					// The leaf is IntPayaleToFISchBank. As in the other seq_ classes, each
    					// step keeps only the first matching element.
    					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntPayaleToFISchBank",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtUs43B",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtDisallUs43BPyNowAll",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
    					pos++;
    					return true;
    				}
    			}
    			return false;
    		}
    		
    		public void Dispose() {
    		}
    	}
    }
    
    /// <summary>
    /// ITR5 filter with logic matching seq2314_filter.
    /// </summary>
    private class seq2322_filter : System.Collections.IEnumerable {
    	private System.Collections.IEnumerable var1_filter_elements_qname;
    	
    	public seq2322_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
    		this.var1_filter_elements_qname=var1_filter_elements_qname;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		return new seq2322_filter.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2322_filter closure;
    		private System.Collections.IEnumerator var2_filter_elements_qname;
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2322_filter closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: break;
    				case 2: goto L0;
    				case 3: goto L1;
    				default: continue;
    				}
    				state = 2;
    				// Built once per enumeration; the state is already 2 here.
    				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    				L0: 
    				while (true) {
    					state=2;
    					if (!var2_filter_elements_qname.MoveNext()) {
    						state=3;
    						goto L1;
    					}
    					// Only ITR5 elements with at least one PARTA_OI child are yielded.
    					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
    						break;
    					}
    					state=2;
    				} 
    				current = var2_filter_elements_qname.Current;
    				pos++;
    				return true;
    				L1: 
    				state = 0;
    				// Cleanup at the end of the scan. State 0 then makes later calls return false.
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
    /// Three-item sequence whose third item reads the LeaveEncashPayable leaf.
    /// </summary>
    private class seq2323_seq_ : System.Collections.IEnumerable {
    	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    	private Altova.Types.QName var2_create_qname;
    	private Altova.Mapforce.IMFNode var3_current;
    	
    	public seq2323_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
    		this.var1_create_attribute_qname=var1_create_attribute_qname;
    		this.var2_create_qname=var2_create_qname;
    		this.var3_current=var3_current;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		return new seq2323_seq_.Enumerator(this);
    	}
    	
    	private class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2323_seq_ closure;
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2323_seq_ closure) {
    			this.closure=closure;
    		}
    		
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
    		
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    				case 1: state=2;
    					current = closure.var1_create_attribute_qname;
    					pos++;
    					return true;
    				case 2: state=3;
    					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
    					pos++;
    					return true;
    				case 3: state=0;
    					// The leaf is LeaveEncashPayable under the same element chain. For element
    					// text "500", the string is produced from the value 500.
    					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LeaveEncashPayable",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtUs43B",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtDisallUs43BPyNowAll",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
    					pos++;
    					return true;
    				}
    			}
    			return false;
    		}
    		
    		/// <summary>
    		/// There is no inner enumerator to release.
    		/// </summary>
    		public void Dispose() {
    		}
    	}
    }
    
    private partial class seq2324_filter : System.Collections.IEnumerable {
    	/// <summary>
    	/// The source whose first item is the parent searched for ITR5 elements.
    	/// </summary>
    	private System.Collections.IEnumerable var1_filter_elements_qname;
    	
    	public seq2324_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
    		this.var1_filter_elements_qname=var1_filter_elements_qname;
    	}
    	
    	public System.Collections.IEnumerator GetEnumerator() {
    		// Each call starts a new enumerator over the same stored source.
    		return new seq2324_filter.Enumerator(this);
    	}
    	
    	private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_5.seq2324_filter closure;
    		/// <summary>
    		/// The inner ITR5 enumerator, null until the scan is first set up.
    		/// </summary>
    		private System.Collections.IEnumerator var2_filter_elements_qname;
    		/// <summary>
    		/// Starts at 1, the not-started state used by the other filter enumerators.
    		/// </summary>
    		private int state = 1;
    		
    		public Enumerator(MappingMapToExcel_file_5.seq2324_filter closure) {
    			this.closure=closure;
    		}
    		
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position {
    			// Returns the number of elements yielded so far, which is 0 before the first
    			// successful MoveNext.
    			get {
    				return pos;
    			}
    		}
    	}
    }
    }
}
