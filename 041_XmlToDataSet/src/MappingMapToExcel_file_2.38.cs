/*
 * Builds lazy, pull-driven sequences over an XML tax-return tree for one mapping. Filter sequences
 * pick the ITR2 elements found under the first item of an input sequence that carry a Schedule80G
 * child, and outer filters narrow those to elements whose first Schedule80G holds a given donation
 * child. Three-item sequences yield a supplied node, a new attribute with the text value "n", and
 * a number read from a total element under Schedule80G and rewritten as text. Each outer filter
 * (seq381, seq384, seq387, seq390) builds its inner filter (seq382, seq385, seq388, seq391) on its
 * first MoveNext and pulls from it one item at a time, so no input is read until a caller
 * enumerates. In the filters, state 1 means not started, 2 means iterating, 3 means cleanup and 0
 * means finished; in the three-item sequences, each of states 1 to 3 yields one item.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// MapForce mapping
	/// </summary>
	
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq380_seq_ : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Yields exactly three items, one per call, moving state from 1 to 2 to 3 to 0. A
				/// fourth call finds state 0, skips the loop and returns false. pos counts the
				/// items handed out, so it is 3 after the last one.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the node held by the enclosing sequence,
								// returned as is.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by the stored QName,
								// with the boxed string "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The third item walks from var3_current to its first Schedule80G
								// child, then to that element's first Don100Percent child, then to
								// its first TotEligibleDon100Percent child. That node's text is
								// parsed as a decimal, converted to an integer, passed through an
								// unsigned long and back to a decimal, then to a double, and
								// finally formatted as a string. For the text 1500, every step
								// keeps the value 1500 until it is formatted. Only the first match
								// at each level is read, so later siblings are ignored.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon100Percent",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								++pos;
								return true;
						}
					}
					// Reached only after state becomes 0, which ends the sequence.
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Keeps, in their original order, the ITR2 elements produced by seq382_filter whose first
		/// Schedule80G child contains at least one Don50PercentNoApprReqd element.
		/// </summary>
		private class seq381_filter : IEnumerable {
			/// <summary>
			/// Input sequence passed unchanged to the inner filter, which uses only its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the input without reading it, so building the sequence costs nothing until
			/// enumeration.
			/// </summary>
			public seq381_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
			/// walked more than once and rereads the input each time.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq381_filter closure;
				/// <summary>
				/// Enumerator over the inner seq382_filter. It is created on the first MoveNext,
				/// then released and set to null when the inner sequence runs out.
				/// </summary>
				private IEnumerator var2_filter = null;
				
				/// <summary>
				/// Holds 1 until the first MoveNext, 2 while pulling candidates, 3 for cleanup and
				/// 0 once finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq381_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which MoveNext treats as finished, and sets the item count back
				/// to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of matches yielded so far: 0 before the first successful MoveNext and 1
				/// right after it.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The while loop lets a case change state and break out of the switch, so the next
				/// pass runs the new case. A match returns true at once. When the input runs out,
				/// control passes to state 3, which disposes the inner enumerator and returns
				/// false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// The inner filter is built here rather than in the
									// constructor, so the input is not touched until a caller asks
									// for the first item.
									var2_filter = new seq382_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								// Goes straight to pulling the first candidate without another
								// pass through the loop.
								goto case 2;
							case 2:
								{
									state = 2;
									// The inner sequence is exhausted, so switch to cleanup. The
									// break leaves the switch, and the loop then runs case 3.
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									else {
										// Only the first Schedule80G of the candidate is checked.
										// An ITR2 with several Schedule80G elements passes only if
										// the first one has a Don50PercentNoApprReqd child. For
										// example, given two ITR2 elements, one whose Schedule80G
										// holds that child and one whose Schedule80G does not,
										// only the first is yielded.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter.Current))))) {
											// The candidate is yielded unchanged. State stays 2,
											// so the next call resumes the inner enumerator where
											// it stopped.
											current = var2_filter.Current; ++pos; return true;
										}
										state = 2;
									}
								}
								 // A rejected candidate loops back to fetch the next one within
								 // the same call, so one MoveNext may consume many inner items.
								 goto case 2;
							case 3:
								{
									state = 0;
									// The inner enumerator is released and nulled as soon as the
									// sequence ends, even if the caller never calls Dispose.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
								}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers the case where enumeration stops early by releasing the inner enumerator
				/// that is still held.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		
		/// <summary>
		/// Selects the ITR2 children of the first item of the input sequence, keeping only those
		/// that have at least one Schedule80G child.
		/// </summary>
		private class seq382_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq382_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq382_filter closure;
				/// <summary>
				/// Enumerator over all ITR2 children of the first input item. It is created on the
				/// first MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				
				int state = 1;
				
				public Enumerator(seq382_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Only the first item of the input is searched, and only its
									// direct ITR2 children are listed. If it has none, the
									// enumerator is empty and the next step ends the sequence.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									else {
										// Any Schedule80G child qualifies here. The outer filters
										// then apply their donation test to the first Schedule80G
										// only.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))) {
											// Yields the ITR2 element itself, not its Schedule80G
											// child, so the outer filter receives the same element
											// type it inspects.
											current = var2_filter_elements_qname.Current; ++pos; return true;
										}
										state = 2;
									}
								}
								 goto case 2;
							case 3:
								{
									state = 0;
									// The child enumerator is disposed as soon as it is exhausted,
									// the same way as in the outer filters.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		
		/// <summary>
		/// A three-item sequence like the others in this class. Its third item reads the total
		/// under Don50PercentNoApprReqd.
		/// </summary>
		private class seq383_seq_ : IEnumerable {
			/// <summary>
			/// Node returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the Schedule80G path for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq383_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq383_seq_ closure;
				
				/// <summary>
				/// Each of states 1, 2 and 3 yields one item, and 0 means all three have been
				/// returned.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq383_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Each call yields one item and returns immediately, so Current
								// changes only when MoveNext returns true.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The path is Schedule80G, then Don50PercentNoApprReqd, then
								// TotDon50PercentNoApprReqd, taking the first match at each level.
								// The text then goes through the same decimal, integer, unsigned
								// long, double and string conversions as in the other three-item
								// sequences.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon50PercentNoApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Applies the same test as seq381_filter: it keeps the ITR2 elements from seq385_filter
		/// whose first Schedule80G has a Don50PercentNoApprReqd child.
		/// </summary>
		private class seq384_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq384_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq384_filter closure;
				/// <summary>
				/// Enumerator over seq385_filter, alive only between the first MoveNext and the end
				/// of the input.
				/// </summary>
				private IEnumerator var2_filter = null;
				
				int state = 1;
				
				public Enumerator(seq384_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Builds its own seq385_filter on each enumeration, so the
									// input is walked again from the start.
									var2_filter = new seq385_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									else {
										// The test reads only the first Schedule80G of the
										// candidate and needs at least one Don50PercentNoApprReqd
										// element under it.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter.Current))))) {
											current = var2_filter.Current; ++pos; return true;
										}
										state = 2;
									}
								}
								 goto case 2;
							case 3:
								{
									state = 0;
									// Frees the inner enumerator at the end of the sequence; a
									// later Dispose call finds it already null.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		
		/// <summary>
		/// Makes the same selection as seq382_filter: the ITR2 children of the first input item
		/// that have a Schedule80G child.
		/// </summary>
		private class seq385_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq385_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq385_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				
				int state = 1;
				
				public Enumerator(seq385_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Searches only the direct ITR2 children of the first input
									// item; later items in the input are never read.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									else {
										// The candidate must contain at least one Schedule80G
										// element to be passed to seq384_filter.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))) {
											current = var2_filter_elements_qname.Current; ++pos; return true;
										}
										state = 2;
									}
								}
								 goto case 2;
							case 3:
								{
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		
		/// <summary>
		/// A three-item sequence whose third item reads TotEligibleDon50Percent under Schedule80G
		/// and Don50PercentNoApprReqd.
		/// </summary>
		private class seq386_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the Schedule80G lookup in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq386_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq386_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq386_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first of three yields, returning the stored node unchanged.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// A new attribute is created on every enumeration, so two passes
								// produce two distinct attribute nodes with the same name and
								// value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// For example, the text 2000 in TotEligibleDon50Percent becomes
								// decimal 2000, integer 2000, unsigned long 2000, decimal 2000 and
								// double 2000 before it is formatted as a string. Only the first
								// Schedule80G and the first Don50PercentNoApprReqd under it are
								// followed.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon50Percent",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Keeps the ITR2 elements from seq388_filter whose first Schedule80G has a
		/// Don100PercentApprReqd child.
		/// </summary>
		private class seq387_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq387_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq387_filter closure;
				private IEnumerator var2_filter = null;
				
				int state = 1;
				
				public Enumerator(seq387_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Builds the inner seq388_filter on first use. Until then, no
									// element is read.
									var2_filter = new seq388_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									else {
										// The candidate passes if the first Schedule80G child
										// contains at least one Don100PercentApprReqd element.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter.Current))))) {
											current = var2_filter.Current; ++pos; return true;
										}
										state = 2;
									}
								}
								 goto case 2;
							case 3:
								{
									state = 0;
									// Cleanup at the end of the input: the inner enumerator is
									// released and the sequence reports no more items.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		
		/// <summary>
		/// Selects the ITR2 children of the first input item that have a Schedule80G child, feeding
		/// seq387_filter.
		/// </summary>
		private class seq388_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq388_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq388_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				
				int state = 1;
				
				public Enumerator(seq388_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Lists the direct ITR2 children of the first input item only.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									else {
										// Requires at least one Schedule80G child before the
										// candidate is handed to the outer filter.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))) {
											current = var2_filter_elements_qname.Current; ++pos; return true;
										}
										state = 2;
									}
								}
								 goto case 2;
							case 3:
								{
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		
		/// <summary>
		/// A three-item sequence whose third item reads TotDon100PercentApprReqd under Schedule80G
		/// and Don100PercentApprReqd.
		/// </summary>
		private class seq389_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq389_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq389_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq389_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// The second item is an attribute with the stored name and the
								// value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Follows the first Schedule80G, then the first
								// Don100PercentApprReqd, then the first TotDon100PercentApprReqd,
								// and applies the same decimal, integer, unsigned long, double and
								// string conversions as the other three-item sequences.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon100PercentApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Applies the same test as seq387_filter: it keeps the ITR2 elements from seq391_filter
		/// whose first Schedule80G has a Don100PercentApprReqd child.
		/// </summary>
		private class seq390_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq390_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq390_filter closure;
				private IEnumerator var2_filter = null;
				
				int state = 1;
				
				public Enumerator(seq390_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Its own seq391_filter is built on the first MoveNext, so
									// separate enumerations do not share state.
									var2_filter = new seq391_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									else {
										// Checks only the first Schedule80G of each candidate for
										// a Don100PercentApprReqd child.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter.Current))))) {
											current = var2_filter.Current; ++pos; return true;
										}
										state = 2;
									}
								}
								 goto case 2;
							case 3:
								{
									state = 0;
									// Releases the inner enumerator once it is exhausted and ends
									// the sequence.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		
		/// <summary>
		/// Makes the same selection as seq388_filter: the ITR2 children of the first input item
		/// that carry a Schedule80G child.
		/// </summary>
		private class seq391_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq391_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq391_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				
				int state = 1;
				
				public Enumerator(seq391_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								{
									state = 2;
									// Only the first input item is searched, for its direct ITR2
									// children.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									else {
										// A candidate needs at least one Schedule80G child to be
										// yielded.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G",@"http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))) {
											current = var2_filter_elements_qname.Current; ++pos; return true;
										}
										state = 2;
									}
								}
								 goto case 2;
							case 3:
								{
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		
		private partial class seq392_seq_ : IEnumerable {
			/// <summary>
			/// Node yielded unchanged as the first item, as in the other three-item sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the path lookup for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three inputs without evaluating anything; all work happens during
			/// enumeration.
			/// </summary>
			public seq392_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call starts a new enumerator at state 1, so every enumeration yields the full
			/// set of items again.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq392_seq_ closure;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq392_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and the item count back to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items yielded so far, counted as MoveNext advances.
				/// </summary>
				public int Position { get { return pos; } }
			}
		}
	}
}
