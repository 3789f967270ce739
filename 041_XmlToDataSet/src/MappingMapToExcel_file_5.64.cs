/*
 * Lazily walks an income-tax XML tree through two layers of filtering enumerators, and builds
 * three-item sequences from single nodes. The inner filters (seq656, seq659, seq662, seq665) take
 * the first node of a supplied sequence, enumerate its ITR5 children and keep those with a
 * ScheduleCG child. The outer filters seq658, seq661 and seq664 each wrap one inner filter over
 * the same input, and keep an item only when its first ScheduleCG has a LongTermCapGain child. The
 * seq_ classes hold an attribute node, a QName and a context node, and yield that attribute, a new
 * attribute holding "n", then a number string read from a path under ScheduleCG/LongTermCapGain.
 * Every enumerator is a resumable state machine in which state 0 means finished.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider {
		private partial class seq656_filter : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Zeroes both the state and the yield count. With state 0 the loop in MoveNext is
				/// skipped, so MoveNext returns false until a new enumerator is obtained through
				/// GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far. It is 1 after the first successful MoveNext and 2
				/// after the second.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Resumes from the saved state. State 1 falls out of the switch to open the ITR5
				/// enumerator, state 2 jumps back into the scan loop after the last match, state 3
				/// jumps to the clean-up that ends the sequence, and state 0 skips the loop and
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
						case 1: break;
						case 2: goto label0;
						case 3: goto label1;
						default: continue;
					}
					// State 2 is stored before the inner enumerator is opened, so any later call
					// resumes at label0 instead of rebuilding the candidate list.
					state = 2;
					// Only the first node of the captured sequence is searched, and its ITR5
					// children in the ITR5 namespace become the candidates. For example, if that
					// node has three ITR5 children, at most three items can be yielded.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					// Re-entry point for later calls: the loop advances the inner enumerator past
					// the item returned the previous time.
					label0:				
					while (true) {
						state = 2;
						// When the candidates run out, state 3 routes control to the clean-up
						// path, which releases the enumerator and reports the end.
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto label1;
						}
						// A candidate passes only if it has at least one ScheduleCG child in the
						// Corpmaster namespace. Otherwise the loop moves on to the next candidate
						// without yielding.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							break;
						}
						state = 2;
					}
				
					// The matching ITR5 element itself is yielded, not its ScheduleCG child. State
					// stays 2, so the next call continues scanning from this point.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					// Reached only through goto. Setting state 0 first makes every later call
					// return false at once.
					label1:				
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the consumer stops before the end, and drops
				/// the reference to it.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence built from one context node. It yields the stored attribute, then an
		/// attribute named by the stored QName and holding "n", then the text of
		/// ScheduleCG/LongTermCapGain/OtherAssetNoProviso112/DeductSec48/ExpOnTrans under the
		/// context node, rendered as a whole number.
		/// </summary>
		private class seq657_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node that is yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCG subtree supplies the number in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq657_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Each call returns a fresh enumerator over the same three captured values, so the
			/// sequence can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item. The values then
				/// run 1, 2, 3 and finally 0.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq657_seq_ closure;
			
				public Enumerator(seq657_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Each call runs exactly one case and advances the state, so the three items
				/// always come out in the same order. Once state is 0 the loop is skipped and false
				/// is returned.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) 
					switch (state) {
						case 1: 
							state = 2;
							
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: 
							state = 3;
							
							
							// The attribute is created at the moment this second item is
							// requested, not when the sequence is built.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: 
							state = 0;
							
							
							// Takes the first match at each level: ScheduleCG, LongTermCapGain,
							// OtherAssetNoProviso112, DeductSec48, ExpOnTrans. The node text is
							// parsed as a decimal, reduced to an integer, passed through an
							// unsigned 64-bit value, back through decimal and double, then
							// formatted. For example, text "2500" keeps the value 2500 at every
							// stage.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ExpOnTrans", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductSec48", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetNoProviso112", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator never opens an inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Outer filter: runs seq659_filter over the same input and keeps only the ITR5 elements
		/// whose first ScheduleCG child contains a LongTermCapGain element. ITR5 elements missing
		/// either level are dropped.
		/// </summary>
		private class seq658_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq658_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos;
				private seq658_filter closure;
				/// <summary>
				/// Enumerator of the wrapped seq659_filter. It is created on the first MoveNext and
				/// released when the sequence ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			
				public Enumerator(seq658_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Uses the same state layout as the inner filters: 1 opens the wrapped filter, 2
				/// resumes its scan, 3 cleans up, and 0 returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
						case 1: break;
						case 2: goto label0;
						case 3: goto label1;
						default: continue;
					}
					state = 2;
					// The wrapped filter only passes elements that have a ScheduleCG child, so the
					// First call in the test below always receives a non-empty sequence.
					var2_filter = new seq659_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label0:				
					while (true) {
						state = 2;
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto label1;
						}
						// Only the first ScheduleCG child is examined. If an ITR5 element has two
						// ScheduleCG children and only the second holds LongTermCapGain, the
						// element is skipped.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
							break;
						}
						state = 2;
					}
				
					// Yields the ITR5 element passed on by the wrapped filter. State 2 lets the
					// next call continue that scan.
					current = var2_filter.Current;
					pos++;
					return true;
					label1:				
					state = 0;
					// Ending the sequence releases the wrapped filter's enumerator and clears the
					// field, so the enumerator holds no live iteration afterward.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops before the end release the wrapped enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter with the same logic as seq656_filter: from the first node of the captured
		/// sequence it yields the ITR5 children that have a ScheduleCG child.
		/// </summary>
		private class seq659_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq659_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos;
				private seq659_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children. It stays null until the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			
				public Enumerator(seq659_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
						case 1: break;
						case 2: goto label0;
						case 3: goto label1;
						default: continue;
					}
					state = 2;
					// Because only First of the captured sequence is read, any further nodes in
					// that sequence are ignored.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label0:				
					while (true) {
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto label1;
						}
						// An ITR5 element with no ScheduleCG child is passed over here, so the
						// outer filter never sees it.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							break;
						}
						state = 2;
					}
				
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					label1:				
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR5 enumerator if iteration is abandoned part-way.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq657_seq_. The third item comes from
		/// ScheduleCG/LongTermCapGain/OtherAssetNoProviso112/ExemptionOrDednUs54s under the context
		/// node.
		/// </summary>
		private class seq660_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq660_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Begins at 1, so the stored attribute is yielded first.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq660_seq_ closure;
			
				public Enumerator(seq660_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// One case per call: 1 yields the stored attribute, 2 yields the new "n"
				/// attribute, 3 yields the number, and afterward state 0 makes every call return
				/// false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) 
					switch (state) {
						case 1: 
							state = 2;
							
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: 
							state = 3;
							
							
							// The attribute name comes from the constructor argument, but the
							// value "n" is fixed in every instance.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: 
							state = 0;
							
							
							// Takes the first match at ScheduleCG, LongTermCapGain,
							// OtherAssetNoProviso112 and ExemptionOrDednUs54s. The text is
							// converted through decimal, integer, unsigned 64-bit, decimal and
							// double before being formatted; a whole number such as "700" keeps
							// its value through each step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ExemptionOrDednUs54s", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetNoProviso112", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator exists, so there is nothing to dispose.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Outer filter paired with seq662_filter. It applies the same LongTermCapGain check as
		/// seq658_filter.
		/// </summary>
		private class seq661_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq661_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos;
				private seq661_filter closure;
				/// <summary>
				/// Enumerator of the wrapped seq662_filter. It is created lazily on the first
				/// MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			
				public Enumerator(seq661_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
						case 1: break;
						case 2: goto label0;
						case 3: goto label1;
						default: continue;
					}
					state = 2;
					// The wrapped filter receives the same captured sequence, so both layers start
					// from its first node.
					var2_filter = new seq662_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label0:				
					while (true) {
						state = 2;
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto label1;
						}
						// Requires LongTermCapGain under the first ScheduleCG child; an element
						// that fails is skipped without being yielded.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
							break;
						}
						state = 2;
					}
				
					current = var2_filter.Current;
					pos++;
					return true;
					label1:				
					state = 0;
					// Releases the wrapped enumerator once the input is exhausted, so a consumer
					// that reads to the end needs no explicit Dispose.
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
		/// Inner filter with the same logic as seq659_filter: it yields ITR5 children of the first
		/// input node that have a ScheduleCG child.
		/// </summary>
		private class seq662_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq662_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos;
				private seq662_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			
				public Enumerator(seq662_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
						case 1: break;
						case 2: goto label0;
						case 3: goto label1;
						default: continue;
					}
					state = 2;
					// Opens the candidate list only once, on the first call. Later calls jump past
					// this line to label0.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label0:				
					while (true) {
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto label1;
						}
						// The ScheduleCG test uses the Corpmaster namespace, while ITR5 above uses
						// the ITR5 namespace. Both must match for an element to pass.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							break;
						}
						state = 2;
					}
				
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					label1:				
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
					}
					return false;
				}
				/// <summary>
				/// Lets the outer filter's Dispose reach this enumerator's candidate list.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq657_seq_. The third item comes from
		/// ScheduleCG/LongTermCapGain/NRIAssetSec48, one level shallower than in the other seq_
		/// classes.
		/// </summary>
		private class seq663_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq663_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos;
				private seq663_seq_ closure;
			
				public Enumerator(seq663_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Yields the stored attribute, then the new "n" attribute, then the number, one
				/// per call, and returns false from then on.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) 
					switch (state) {
						case 1: 
							state = 2;
							
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: 
							state = 3;
							
							
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: 
							state = 0;
							
							
							// Unlike the other seq_ classes, the integer passes through a signed
							// 64-bit value (DecimalToLong and LongToDecimal) instead of an
							// unsigned one, so negative amounts fall within that type's range.
							// Text "-300" keeps the value -300 through each step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"NRIAssetSec48", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// No resources are held, so Dispose has no work.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Outer filter paired with seq665_filter. It keeps ITR5 elements whose first ScheduleCG
		/// child has a LongTermCapGain child.
		/// </summary>
		private class seq664_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq664_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos;
				private seq664_filter closure;
				private System.Collections.IEnumerator var2_filter;
			
				public Enumerator(seq664_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
						case 1: break;
						case 2: goto label0;
						case 3: goto label1;
						default: continue;
					}
					state = 2;
					// The wrapped filter is built from the same captured sequence on the first
					// call only.
					var2_filter = new seq665_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label0:				
					while (true) {
						state = 2;
						if (!var2_filter.MoveNext()) {
							state = 3;
							goto label1;
						}
						// The LongTermCapGain check runs against the first ScheduleCG of each
						// element, which the wrapped filter has already guaranteed to exist.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
							break;
						}
						state = 2;
					}
				
					current = var2_filter.Current;
					pos++;
					return true;
					label1:				
					state = 0;
					// Releases the wrapped enumerator at the end of the input and clears the
					// field.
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
		/// Inner filter with the same logic as seq659_filter: ITR5 children of the first input node
		/// are kept when they have a ScheduleCG child.
		/// </summary>
		private class seq665_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq665_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos;
				private seq665_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			
				public Enumerator(seq665_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
						case 1: break;
						case 2: goto label0;
						case 3: goto label1;
						default: continue;
					}
					state = 2;
					// Candidates are the ITR5 children of the first node of the captured sequence,
					// and nothing else.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label0:				
					while (true) {
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							goto label1;
						}
						// Elements without a ScheduleCG child are skipped here, before the outer
						// filter applies its deeper check.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							break;
						}
						state = 2;
					}
				
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					label1:				
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the candidate enumerator when iteration stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq657_seq_. The third item comes from
		/// ScheduleCG/LongTermCapGain/OtherAssetProviso112/FullConsideration under the context
		/// node.
		/// </summary>
		private class seq666_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq666_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos;
				private seq666_seq_ closure;
			
				public Enumerator(seq666_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					// Each call runs one case and advances the state, so the order is fixed:
					// stored attribute, then the "n" attribute, then the number.
					while (state != 0) 
					switch (state) {
						case 1: 
							state = 2;
							
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: 
							state = 3;
							
							
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: 
							state = 0;
							
							
							// Takes the first match at ScheduleCG, LongTermCapGain,
							// OtherAssetProviso112 and FullConsideration, then runs the text
							// through decimal, integer, unsigned 64-bit, decimal and double before
							// formatting. Text "12000" keeps the value 12000 throughout.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FullConsideration", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetProviso112", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}

		private partial class seq667_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence captured for this filter's enumerators. Each call to GetEnumerator
			/// reads it afresh.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq667_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Each call returns a new enumerator that starts in state 1 over the same captured
			/// input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Begins at 1, the same start state used by the filter enumerators seq658 through
				/// seq665.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq667_filter closure;
				/// <summary>
				/// Enumerator of a wrapped sequence, named like var2_filter in seq664_filter. It is
				/// null until assigned.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			
				public Enumerator(seq667_filter closure) {
					this.closure = closure;
				}
			
				/// <summary>
				/// Zeroes the state and the yield count.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
			}
		}
	}
}
