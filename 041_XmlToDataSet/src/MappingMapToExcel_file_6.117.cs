/*
 * Builds part of a mapped output tree from a tax-return XML document, using small lazy sequence
 * classes that each yield nodes or values one at a time through a numbered state machine in
 * MoveNext. The filter classes come in pairs: an inner one picks ITR6 children of the first input
 * node that have a ScheduleDPM child, and an outer one keeps only those whose
 * ScheduleDPM/PlantMachinery/Rate30 path exists. Each seq_ class yields a fixed, ordered list of
 * three items: a passed node, a newly created attribute, and a text value read from a
 * ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail child. seq1461_seq_ builds an element whose
 * content comes from seq1462_join. Nothing is computed until an enumerator is advanced, and each
 * GetEnumerator call starts a fresh walk over the captured inputs.
 */
namespace XmlToDataSet {
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;
	
	
	using System.Collections;
	using System.Collections.Generic;
	using System.IO.Compression;
	using System.Runtime.CompilerServices;
	using System.Web;
	using System.Xml.Schema;

	public partial class MappingMapToExcel_file_6 : TraceProvider {
		
		private partial class seq1453_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Walks the ITR6 children of the first item of the captured sequence and yields only
			/// those that have at least one ScheduleDPM child. State 1 builds the inner enumerator,
			/// state 2 searches for the next match, state 3 releases the inner enumerator, and
			/// state 0 means finished.
			/// </summary>
			private class Enumerator: IMFEnumerator {	
				/// <summary>
				/// Holds the last item yielded; it keeps that value after the sequence ends and is
				/// not cleared.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far, so after the first successful MoveNext it is 1.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator; 0 ends the while
				/// loop in MoveNext.
				/// </summary>
				int state = 1;
				seq1453_filter closure;
				/// <summary>
				/// Lives across MoveNext calls so the search in state 2 can resume where the last
				/// match was found.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				public Enumerator(seq1453_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which the while loop in MoveNext treats as finished, and sets
				/// the position counter back to zero.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts successful MoveNext calls rather than indexing the input, because skipped
				/// children are never counted.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each call either returns true with Current set to the next matching ITR6 node or
				/// returns false once. Because state stays 2 after a match, the next call continues
				/// the inner enumerator instead of rebuilding it.
				/// </summary>
				public bool MoveNext() {
				
					while(state != 0) {
						switch (state) {
						
						case 1:
							// filter-element
							state = 2;
							
							// Only the first item of the captured sequence is searched; any
							// further items are ignored, so two input nodes still give the ITR6
							// children of the first one only.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							case 2:
								while (true) {
									state = 2;
									// When the children run out, control jumps straight to the
									// cleanup in state 3, so the inner enumerator is released in
									// the same call that returns false.
									if (!(var2_filter_elements_qname.MoveNext())) { state = 3; goto case 3; }
									// A child without any ScheduleDPM element is skipped and the
									// loop goes on; the loop only breaks when Exists reports at
									// least one such element.
									if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)) == false)) {
										state = 2;
									} else {
										break;
									}
								}
								// The match is read from the inner enumerator before returning,
								// while it still points at the matching child.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;								
							
							case 3:
								// filter-element end
								state = 0;
								
								// Releasing the inner enumerator here, and clearing the field,
								// means a later Dispose call passes null rather than releasing it
								// a second time.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							
								return false;
						}
					}
				
					// Reached only when MoveNext is called again after state has become 0, so
					// every call after the end keeps returning false.
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator, which would
				/// otherwise stay open because state 3 is never reached.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
		}
		/// <summary>
		/// Yields exactly three items in a fixed order: the captured node, an attribute named by
		/// the captured QName with the value "n", and a text value taken from
		/// ExpdrOnTrforSaleAsset.
		/// </summary>
		private class seq1454_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Stores the three inputs as they are; they are read only when the enumerator reaches
			/// the step that needs them.
			/// </summary>
			public seq1454_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {	
				object current;
				int pos = 0;
				int state = 1;
				seq1454_seq_ closure;
				
				public Enumerator(seq1454_seq_ closure) {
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
				/// Each state yields one item and moves to the next state. State 3 sets state to 0
				/// before returning true, so the fourth call leaves the loop and returns false.
				/// </summary>
				public bool MoveNext() {
				
					while(state != 0) {
						switch (state) {
						case 1:
							// create-attribute schema-para
							state = 2;
							
							// The captured node is yielded as the first item, ahead of the
							// attribute built in the next step.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2:
							// create-attribute qname
							state = 3;
							
							// A new attribute is built on every pass through state 2, so each walk
							// of the sequence yields a distinct attribute object.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							
						case 3:
							// create-attribute #element-value
							state = 0;
							
							// Follows the first ScheduleDPM, PlantMachinery, Rate30,
							// DepreciationDetail and ExpdrOnTrforSaleAsset element at each level
							// below the captured node, then converts its text by way of decimal,
							// integer, unsigned long, decimal and double back to text. For
							// example, the text 1500 becomes the decimal 1500, then 1500 at each
							// step, and is turned back into text by DoubleToString.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// Returned for every call after the third item, because state is already 0 and
					// the loop body never runs.
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
			
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
		}
		/// <summary>
		/// Takes the ITR6 nodes yielded by seq1456_filter and passes on only those where
		/// ScheduleDPM/PlantMachinery/Rate30 can be found, giving a two-stage filter.
		/// </summary>
		private class seq1455_filter : System.Collections.IEnumerable {
			private class Enumerator: IMFEnumerator {	
				object current;
				int pos = 0;
				int state = 1;
				seq1455_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				
				public Enumerator(seq1455_filter closure) {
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
				
					while(state != 0) {
						switch (state) {
						
						case 1:
							// filter
							state = 2;
							
							// The inner filter is built from the same captured sequence, so this
							// stage only ever sees ITR6 nodes that already have a ScheduleDPM
							// child.
							var2_filter = new seq1456_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							case 2:
								while (true) {
									state = 2;
									if (!(var2_filter.MoveNext())) { state = 3; goto case 3; }
									// Each step follows only the first matching element, so a
									// Rate30 under a second PlantMachinery or a second ScheduleDPM
									// is never seen and the node is dropped.
									if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))) == false)) {
										state = 2;
									} else {
										break;
									}
								}
								// Yields the ITR6 node itself, not the Rate30 element that made it
								// pass.
								current = var2_filter.Current;
								pos++;
								return true;								
							
							case 3:
								// filter end
								state = 0;
								
								// Releases the nested seq1456_filter enumerator, which in turn
								// holds its own enumerator over the ITR6 children.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
							
								return false;
						}
					}
				
					return false;
				}
				/// <summary>
				/// Releases the nested filter chain when a caller stops before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			/// <summary>
			/// Stores the sequence unchanged; only its first item is later searched, inside
			/// seq1456_filter.
			/// </summary>
			public seq1455_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Inner stage for seq1455_filter; it applies the same ITR6-with-ScheduleDPM test as the
		/// enumerator of seq1453_filter.
		/// </summary>
		private class seq1456_filter : System.Collections.IEnumerable {
			private class Enumerator: IMFEnumerator {	
				object current;
				int pos = 0;
				int state = 1;
				seq1456_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				public Enumerator(seq1456_filter closure) {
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
				
					while(state != 0) {
						switch (state) {
						
						case 1:
							// filter-element
							state = 2;
							
							// The ITR6 element is looked up by its name and namespace, so an ITR6
							// element in another namespace does not match.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							case 2:
								while (true) {
									state = 2;
									if (!(var2_filter_elements_qname.MoveNext())) { state = 3; goto case 3; }
									// If no ITR6 child has a ScheduleDPM element, the whole
									// sequence is empty and the first MoveNext returns false.
									if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)) == false)) {
										state = 2;
									} else {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;								
							
							case 3:
								// filter-element end
								state = 0;
								
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							
								return false;
						}
					}
				
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// Keeps a reference to the sequence rather than a copy of its items, so each new
			/// enumerator reads it again.
			/// </summary>
			public seq1456_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Has the same three-item order as seq1454_seq_, but the value comes from CapGainUs50 and
		/// is converted through signed long instead of unsigned long.
		/// </summary>
		private class seq1457_seq_ : System.Collections.IEnumerable {
			public seq1457_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {	
				object current;
				int pos = 0;
				int state = 1;
				seq1457_seq_ closure;
				
				public Enumerator(seq1457_seq_ closure) {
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
				
					while(state != 0) {
						switch (state) {
						case 1:
							// create-attribute schema-para
							state = 2;
							
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2:
							// create-attribute qname
							state = 3;
							
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							
						case 3:
							// create-attribute #element-value
							state = 0;
							
							// Uses the same path as seq1454_seq_ down to DepreciationDetail, then
							// reads CapGainUs50. The decimal, integer, long, decimal, double and
							// text steps mean a value such as 250 comes out as the text
							// DoubleToString gives for 250.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
			
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
		}
		/// <summary>
		/// Another outer Rate30 stage, built on top of seq1459_filter in the same way
		/// seq1455_filter is built on seq1456_filter.
		/// </summary>
		private class seq1458_filter : System.Collections.IEnumerable {
			private class Enumerator: IMFEnumerator {	
				object current;
				int pos = 0;
				int state = 1;
				seq1458_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				
				public Enumerator(seq1458_filter closure) {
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
				
					while(state != 0) {
						switch (state) {
						
						case 1:
							// filter
							state = 2;
							
							// Builds the ITR6-with-ScheduleDPM stage first, so both tests must
							// pass for a node to be yielded.
							var2_filter = new seq1459_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							case 2:
								while (true) {
									state = 2;
									if (!(var2_filter.MoveNext())) { state = 3; goto case 3; }
									// A node passes only when the first ScheduleDPM has a first
									// PlantMachinery that contains a Rate30 element.
									if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))) == false)) {
										state = 2;
									} else {
										break;
									}
								}
								current = var2_filter.Current;
								pos++;
								return true;								
							
							case 3:
								// filter end
								state = 0;
								
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
							
								return false;
						}
					}
				
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			public seq1458_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Inner stage for seq1458_filter: it yields the ITR6 children of the first input item that
		/// have a ScheduleDPM child.
		/// </summary>
		private class seq1459_filter : System.Collections.IEnumerable {
			private class Enumerator: IMFEnumerator {	
				object current;
				int pos = 0;
				int state = 1;
				seq1459_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				public Enumerator(seq1459_filter closure) {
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
				
					while(state != 0) {
						switch (state) {
						
						case 1:
							// filter-element
							state = 2;
							
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							case 2:
								while (true) {
									state = 2;
									if (!(var2_filter_elements_qname.MoveNext())) { state = 3; goto case 3; }
									if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)) == false)) {
										state = 2;
									} else {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;								
							
							case 3:
								// filter-element end
								state = 0;
								
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							
								return false;
						}
					}
				
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			public seq1459_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Has the same three-item order as seq1454_seq_, with the value read from WDVLastDay under
		/// the same DepreciationDetail path.
		/// </summary>
		private class seq1460_seq_ : System.Collections.IEnumerable {
			public seq1460_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {	
				object current;
				int pos = 0;
				int state = 1;
				seq1460_seq_ closure;
				
				public Enumerator(seq1460_seq_ closure) {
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
				
					while(state != 0) {
						switch (state) {
						case 1:
							// create-attribute schema-para
							state = 2;
							
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2:
							// create-attribute qname
							state = 3;
							
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							
						case 3:
							// create-attribute #element-value
							state = 0;
							
							// Converts WDVLastDay by way of decimal, integer, unsigned long,
							// decimal and double back to text, as seq1454_seq_ does for its field.
							// The text 900 gives 900 at each step.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
			
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
		}
		/// <summary>
		/// Yields three items: an attribute with the value "DPM40", a node passed in by the caller,
		/// and a new element whose content is the seq1462_join sequence built from the other
		/// captured values.
		/// </summary>
		private class seq1461_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Only the first three values are used directly; the remaining eighteen are passed on
			/// unchanged to seq1462_join when the third item is built.
			/// </summary>
			public seq1461_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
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
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {	
				object current;
				int pos = 0;
				int state = 1;
				seq1461_seq_ closure;
				
				public Enumerator(seq1461_seq_ closure) {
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
				
					while(state != 0) {
						switch (state) {
						case 1:
							// create-attribute qname
							state = 2;
							
							// The attribute is named by the first captured QName, and its value is
							// the fixed text "DPM40".
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM40"));
							pos++;
							return true;
							
						case 2:
							// create-attribute input
							state = 3;
							
							// The captured node is yielded as it is, between the attribute and the
							// new element.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
							
						case 3:
							// create-attribute qname
							state = 0;
							
							// The join sequence is created here but only handed to CreateElement;
							// this enumerator never walks it itself. Its constructor receives the
							// captured values in the order they were stored.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1462_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						}
					}
					// Returned once all three items have been yielded, or on any call after Reset
					// has set state to 0.
					return false;
				}
				
				public void Dispose() {}
			}
			
			Altova.Types.QName var1_create_qname;
			IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			System.Collections.IEnumerable var4_filter_elements_qname;
			Altova.Types.QName var5_create_qname;
			IMFNode var6_create_attribute_qname;
			Altova.Types.QName var7_create_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
		}
		private partial class seq1462_join : System.Collections.IEnumerable {
			/// <summary>
			/// Holds the sequence and QNames that seq1461_seq_ passes in, together with the
			/// attribute nodes, stored under odd-numbered names.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
		}
	}
}
