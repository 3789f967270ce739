/*
 * Builds lazy enumerators that walk an XML tree and produce values for a mapping. The filter types
 * are chained. The innermost ones (seq1810, seq1814, seq1818) take the first node of a given
 * sequence and yield its ITR6 children that have a ScheduleDOA child. seq1809, seq1813 and seq1817
 * keep only those whose first ScheduleDOA has a Building child, and seq1812 and seq1816 also
 * require Rate10 under that first Building. The seq_ types each yield three items for one context
 * node: a given node, a new "n" attribute, and one DepreciationDetail value passed through a
 * numeric conversion chain.
 */
namespace XmlToDataSet {
		
		public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
				private partial class seq1809_filter : System.Collections.IEnumerable {
						private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
								/// <summary>
								/// Uses the same state scheme as the other filters. State 1 builds
								/// the source enumerator, state 2 scans it, state 3 releases it,
								/// and state 0 ends the sequence. The method returns after each
								/// match, so the scan resumes at the next source item on the
								/// following call rather than starting over.
								/// </summary>
								public bool MoveNext() {
										if (state == 1) {
												state = 2;
												// The source is seq1810's enumerator over the same
												// stored sequence, so this filter only sees ITR6
												// elements already known to have a ScheduleDOA
												// child.
												var2_filter = new seq1810_filter(closure.var1_filter_elements_qname).GetEnumerator();
										}
										if (state == 2) {
												while (var2_filter.MoveNext()) {
														// Only the first ScheduleDOA child is examined. If
														// an element has two ScheduleDOA children and only
														// the second contains Building, the element is
														// skipped.
														if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
																current =  var2_filter.Current;
																// pos counts yielded items, not examined ones. If
																// the source gives A (no Building) and then B (with
																// Building), pos is 1 after B is returned.
																pos++;
																return true;
														}
												}
												// Reached only when the source has no more items.
												// Falling through into the state 3 block lets this
												// same call release the source and return false.
												state = 3;
										}
										// Moving to state 0 before releasing the source means any
										// later MoveNext call skips every block and returns false
										// without touching the null field.
										if (state == 3) {
												state = 0;
												Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
												var2_filter =  null;
										}
										return false;
								}
								
								/// <summary>
								/// Releases the source enumerator and drops the reference, whatever
								/// state the scan is in, so an early stop by the caller still frees
								/// it.
								/// </summary>
								public void Dispose() {
										Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
										var2_filter =  null;
								}
						}
						
				}
				/// <summary>
				/// The innermost filter of its chain. It yields the ITR6 children of the first node
				/// in the stored sequence that have at least one ScheduleDOA child.
				/// </summary>
				private class seq1810_filter : System.Collections.IEnumerable {
						/// <summary>
						/// Held unevaluated; it is read only when an enumerator takes its first
						/// step, and every GetEnumerator call reads it again.
						/// </summary>
						private System.Collections.IEnumerable var1_filter_elements_qname;
						public  seq1810_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
								this.var1_filter_elements_qname =  var1_filter_elements_qname;
						}
						
						/// <summary>
						/// Each call returns an independent enumerator that starts in state 1, so
						/// two enumerations never share scan position.
						/// </summary>
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1810_filter closure;
								private System.Collections.IEnumerator var2_filter_elements_qname;
								/// <summary>
								/// 1 means the source has not been built yet, 2 means scanning, 3
								/// means the source is exhausted, and 0 means finished.
								/// </summary>
								private int state = 1;
								public  Enumerator( seq1810_filter closure) {
										this.closure =  closure;
								}
								/// <summary>
								/// Sets state to 0 rather than 1, so after Reset, MoveNext matches
								/// no branch and returns false. pos goes back to 0.
								/// </summary>
								public void Reset() {
										state = 0;
										pos = 0;
								}
								/// <summary>
								/// Counts the items yielded so far: 0 before the first match, 1
								/// after it, and so on.
								/// </summary>
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
								/// <summary>
								/// Same three-phase pattern as the other filter enumerators: lazy
								/// setup, a resumable scan, and one cleanup step when the scan is
								/// exhausted.
								/// </summary>
								public bool MoveNext() {
										if (state == 1) {
												state = 2;
												// Only the first item of the stored sequence is used
												// as the parent. Its ITR6 children in the ITR6
												// namespace become the items to test.
												var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
										}
										if (state == 2) {
												while (var2_filter_elements_qname.MoveNext()) {
														// Exists is true when the candidate has one or more
														// ScheduleDOA children in the Corpmaster namespace.
														// Candidates without one are skipped silently.
														if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
																current =  var2_filter_elements_qname.Current;
																pos++;
																return true;
														}
												}
												// The while loop left without a match, so the
												// children are used up. Control falls straight into
												// state 3 in this same call.
												state = 3;
										}
										// Cleanup runs once; state 0 is set first, so repeated
										// MoveNext calls after the end do nothing and keep
										// returning false.
										if (state == 3) {
												state = 0;
												Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
												var2_filter_elements_qname =  null;
										}
										return false;
								}
								
								/// <summary>
								/// Lets a caller that stops early free the child enumerator; the
								/// field is cleared so the released enumerator is not used again.
								/// </summary>
								public void Dispose() {
										Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
										var2_filter_elements_qname =  null;
								}
						}
				}
				/// <summary>
				/// Yields exactly three items per enumeration. The first is a node passed in, the
				/// second is a new attribute, and the third is a string read from under the stored
				/// context node.
				/// </summary>
				private class seq1811_seq_ : System.Collections.IEnumerable {
						/// <summary>
						/// Returned unchanged as the first item.
						/// </summary>
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						/// <summary>
						/// Name given to the attribute created for the second item.
						/// </summary>
						private Altova.Types.QName var2_create_qname;
						/// <summary>
						/// Context node for the third item. The value lookup starts from its
						/// ScheduleDOA children.
						/// </summary>
						private Altova.Mapforce.IMFNode var3_current;
						public  seq1811_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
								this.var1_create_attribute_qname =  var1_create_attribute_qname;
								this.var2_create_qname =  var2_create_qname;
								this.var3_current =  var3_current;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1811_seq_ closure;
								/// <summary>
								/// Steps 1 to 3 each yield one item, and 0 means the sequence is
								/// finished. For example, three calls return true with pos 1, 2 and
								/// 3, and a fourth call returns false.
								/// </summary>
								private int state = 1;
								public  Enumerator( seq1811_seq_ closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
								/// <summary>
								/// Each value is computed only when its step is reached. Stopping
								/// after two items means the third lookup and conversion never run.
								/// </summary>
								public bool MoveNext() {
										// The loop runs at most once per call, because every case
										// returns. When state is 0 the loop is skipped and the
										// method returns false.
										while (state != 0) {
												switch (state) {
												case 1:
														state = 2;
														current = closure.var1_create_attribute_qname;
														pos++;
														return true;
												case 2:
														state = 3;
														// A new attribute is created on every step 2, using
														// the stored name with the boxed value "n".
														current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
														pos++;
														return true;
												case 3:
														// State is set to 0 before the value is computed, so
														// the sequence still ends even if the conversion
														// throws.
														state = 0;
														// Follows the first ScheduleDOA, Building, Rate10
														// and DepreciationDetail down to the first
														// ExpdrOnTrforSaleAsset. Its text is parsed as a
														// decimal, passed through DecimalToInteger and
														// DecimalToULong, then widened back through decimal
														// and double to a string.
														current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
				/// Outermost filter of its chain. It keeps ITR6 elements whose first ScheduleDOA
				/// has a Building whose first occurrence contains Rate10.
				/// </summary>
				private class seq1812_filter : System.Collections.IEnumerable {
						private System.Collections.IEnumerable var1_filter_elements_qname;
						public  seq1812_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
								this.var1_filter_elements_qname =  var1_filter_elements_qname;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1812_filter closure;
								private System.Collections.IEnumerator var2_filter;
								private int state = 1;
								public  Enumerator( seq1812_filter closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
								public bool MoveNext() {
										if (state == 1) {
												state = 2;
												// The source is seq1813, so the candidates already
												// have a Building under their first ScheduleDOA.
												// Here only the Rate10 level is new.
												var2_filter = new seq1813_filter(closure.var1_filter_elements_qname).GetEnumerator();
										}
										if (state == 2) {
												while (var2_filter.MoveNext()) {
														// Goes down by taking the first child at each level:
														// first ScheduleDOA, then first Building, then
														// checks that Rate10 exists. A Rate10 under a second
														// Building does not count.
														if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
																current =  var2_filter.Current;
																pos++;
																return true;
														}
												}
												state = 3;
										}
										if (state == 3) {
												state = 0;
												Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
												var2_filter =  null;
										}
										return false;
								}
								
								/// <summary>
								/// Releasing here also releases the whole chain below it only as
								/// far as seq1813's enumerator does so in its own Dispose.
								/// </summary>
								public void Dispose() {
										Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
										var2_filter =  null;
								}
						}
				}
				/// <summary>
				/// Middle filter of its chain. It passes on ITR6 elements whose first ScheduleDOA
				/// contains a Building child.
				/// </summary>
				private class seq1813_filter : System.Collections.IEnumerable {
						private System.Collections.IEnumerable var1_filter_elements_qname;
						public  seq1813_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
								this.var1_filter_elements_qname =  var1_filter_elements_qname;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1813_filter closure;
								private System.Collections.IEnumerator var2_filter;
								private int state = 1;
								public  Enumerator( seq1813_filter closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
								public bool MoveNext() {
										if (state == 1) {
												state = 2;
												// Draws from seq1814, so every candidate already has
												// at least one ScheduleDOA child.
												var2_filter = new seq1814_filter(closure.var1_filter_elements_qname).GetEnumerator();
										}
										if (state == 2) {
												while (var2_filter.MoveNext()) {
														// Same test as seq1809: Building must exist under
														// the first ScheduleDOA only.
														if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
																current =  var2_filter.Current;
																pos++;
																return true;
														}
												}
												state = 3;
										}
										if (state == 3) {
												state = 0;
												Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
												var2_filter =  null;
										}
										return false;
								}
								
								public void Dispose() {
										Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
										var2_filter =  null;
								}
						}
				}
				/// <summary>
				/// Innermost filter feeding seq1813. It behaves exactly like seq1810 over whatever
				/// sequence it is given.
				/// </summary>
				private class seq1814_filter : System.Collections.IEnumerable {
						private System.Collections.IEnumerable var1_filter_elements_qname;
						public  seq1814_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
								this.var1_filter_elements_qname =  var1_filter_elements_qname;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1814_filter closure;
								private System.Collections.IEnumerator var2_filter_elements_qname;
								private int state = 1;
								public  Enumerator( seq1814_filter closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
								public bool MoveNext() {
										if (state == 1) {
												state = 2;
												// Only the first node of the stored sequence is
												// expanded; any further nodes in that sequence are
												// never looked at.
												var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
										}
										if (state == 2) {
												while (var2_filter_elements_qname.MoveNext()) {
														// Requires one or more ScheduleDOA children in the
														// Corpmaster namespace; ITR6 elements without one
														// are never yielded.
														if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
																current =  var2_filter_elements_qname.Current;
																pos++;
																return true;
														}
												}
												state = 3;
										}
										if (state == 3) {
												state = 0;
												Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
												var2_filter_elements_qname =  null;
										}
										return false;
								}
								
								public void Dispose() {
										Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
										var2_filter_elements_qname =  null;
								}
						}
				}
				/// <summary>
				/// Three-item sequence with the same layout as seq1811. Only the third item's
				/// source element and integer conversion differ.
				/// </summary>
				private class seq1815_seq_ : System.Collections.IEnumerable {
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Types.QName var2_create_qname;
						private Altova.Mapforce.IMFNode var3_current;
						public  seq1815_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
								this.var1_create_attribute_qname =  var1_create_attribute_qname;
								this.var2_create_qname =  var2_create_qname;
								this.var3_current =  var3_current;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1815_seq_ closure;
								private int state = 1;
								public  Enumerator( seq1815_seq_ closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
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
														current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
														pos++;
														return true;
												case 3:
														state = 0;
														// Reads the first CapGainUs50 under ScheduleDOA,
														// Building, Rate10 and DepreciationDetail, each
														// taken first. The parsed decimal goes through
														// DecimalToInteger and DecimalToLong rather than the
														// ULong step used by seq1811 and seq1819.
														current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
				/// Outermost filter of the second Rate10 chain, with the same test as seq1812 but
				/// built on seq1817 and seq1818.
				/// </summary>
				private class seq1816_filter : System.Collections.IEnumerable {
						private System.Collections.IEnumerable var1_filter_elements_qname;
						public  seq1816_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
								this.var1_filter_elements_qname =  var1_filter_elements_qname;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1816_filter closure;
								private System.Collections.IEnumerator var2_filter;
								private int state = 1;
								public  Enumerator( seq1816_filter closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
								public bool MoveNext() {
										if (state == 1) {
												state = 2;
												// Builds seq1817's enumerator over the stored
												// sequence on the first call only. Later calls reuse
												// it until it is exhausted.
												var2_filter = new seq1817_filter(closure.var1_filter_elements_qname).GetEnumerator();
										}
										if (state == 2) {
												while (var2_filter.MoveNext()) {
														// Passes an element only if Rate10 is found under
														// the first Building of its first ScheduleDOA.
														if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
																current =  var2_filter.Current;
																pos++;
																return true;
														}
												}
												state = 3;
										}
										if (state == 3) {
												state = 0;
												Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
												var2_filter =  null;
										}
										return false;
								}
								
								public void Dispose() {
										Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
										var2_filter =  null;
								}
						}
				}
				/// <summary>
				/// Middle filter between seq1816 and seq1818. It yields the elements whose first
				/// ScheduleDOA contains Building.
				/// </summary>
				private class seq1817_filter : System.Collections.IEnumerable {
						private System.Collections.IEnumerable var1_filter_elements_qname;
						public  seq1817_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
								this.var1_filter_elements_qname =  var1_filter_elements_qname;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1817_filter closure;
								private System.Collections.IEnumerator var2_filter;
								private int state = 1;
								public  Enumerator( seq1817_filter closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
								public bool MoveNext() {
										if (state == 1) {
												state = 2;
												// Candidates come from seq1818 and are already
												// restricted to ITR6 elements that have a
												// ScheduleDOA child.
												var2_filter = new seq1818_filter(closure.var1_filter_elements_qname).GetEnumerator();
										}
										if (state == 2) {
												while (var2_filter.MoveNext()) {
														// An element whose first ScheduleDOA lacks Building
														// is skipped, and scanning continues with the next
														// candidate in the same call.
														if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
																current =  var2_filter.Current;
																pos++;
																return true;
														}
												}
												state = 3;
										}
										if (state == 3) {
												state = 0;
												Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
												var2_filter =  null;
										}
										return false;
								}
								
								public void Dispose() {
										Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
										var2_filter =  null;
								}
						}
				}
				/// <summary>
				/// Innermost filter of the second Rate10 chain. It yields ITR6 children of the
				/// first stored node that have a ScheduleDOA child.
				/// </summary>
				private class seq1818_filter : System.Collections.IEnumerable {
						private System.Collections.IEnumerable var1_filter_elements_qname;
						public  seq1818_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
								this.var1_filter_elements_qname =  var1_filter_elements_qname;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1818_filter closure;
								private System.Collections.IEnumerator var2_filter_elements_qname;
								private int state = 1;
								public  Enumerator( seq1818_filter closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
								public bool MoveNext() {
										if (state == 1) {
												state = 2;
												// First of the stored sequence becomes the parent
												// node. Its ITR6-namespace children are enumerated
												// one at a time as MoveNext advances.
												var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
										}
										if (state == 2) {
												while (var2_filter_elements_qname.MoveNext()) {
														// Tests only whether a ScheduleDOA child exists;
														// deeper levels are checked by the filters that draw
														// from this one.
														if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
																current =  var2_filter_elements_qname.Current;
																pos++;
																return true;
														}
												}
												state = 3;
										}
										if (state == 3) {
												state = 0;
												Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
												var2_filter_elements_qname =  null;
										}
										return false;
								}
								
								public void Dispose() {
										Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
										var2_filter_elements_qname =  null;
								}
						}
				}
				/// <summary>
				/// Same three-step layout as seq1811. The third item comes from the WDVLastDay
				/// element.
				/// </summary>
				private class seq1819_seq_ : System.Collections.IEnumerable {
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Types.QName var2_create_qname;
						private Altova.Mapforce.IMFNode var3_current;
						public  seq1819_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
								this.var1_create_attribute_qname =  var1_create_attribute_qname;
								this.var2_create_qname =  var2_create_qname;
								this.var3_current =  var3_current;
						}
						
						public System.Collections.IEnumerator GetEnumerator() {
								return new Enumerator(this);
						}
						private class Enumerator : Altova.Mapforce.IMFEnumerator {
								private object current;
								private int pos;
								private  seq1819_seq_ closure;
								private int state = 1;
								public  Enumerator( seq1819_seq_ closure) {
										this.closure =  closure;
								}
								public void Reset() {
										state = 0;
										pos = 0;
								}
								public int Position { get { return pos; } }
								public object Current { get { return current; } }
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
														current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
														pos++;
														return true;
												case 3:
														state = 0;
														// Reads the first WDVLastDay under the first
														// ScheduleDOA, Building, Rate10 and
														// DepreciationDetail. The text is parsed, then
														// converted with DecimalToInteger and
														// DecimalToULong, then widened back through decimal
														// and double to a string.
														current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
				private partial class seq1820_seq_ : System.Collections.IEnumerable {
						/// <summary>
						/// Holds QNames, one stored sequence and many IMFNode values. The IMFNode
						/// type matches the first item that the three-step sequences above yield.
						/// </summary>
						private Altova.Types.QName var1_create_qname;
						private Altova.Mapforce.IMFNode var2_create_element_qname;
						private Altova.Types.QName var3_create_qname;
						private System.Collections.IEnumerable var4_filter_elements_qname;
						private Altova.Types.QName var5_create_qname;
						private Altova.Mapforce.IMFNode var6_create_attribute_qname;
						private Altova.Types.QName var7_create_qname;
						private Altova.Mapforce.IMFNode var8_create_attribute_qname;
						private Altova.Mapforce.IMFNode var9_create_attribute_qname;
						private Altova.Mapforce.IMFNode var10_create_attribute_qname;
						private Altova.Mapforce.IMFNode var11_create_attribute_qname;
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
				}
		}
		
}
