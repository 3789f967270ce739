/*
 * Builds lazy, step-by-step sequences that read figures from an ITR6 input tree and emit them as
 * output items, with each enumerator keeping an integer state (1 before the first MoveNext, 0 once
 * finished) so it can resume where it last returned. The filter classes come in pairs: an inner
 * filter (seq1688, seq1691, seq1694) takes only the first item of its input, walks that item's
 * ITR6 children and keeps those with a ScheduleDPM child, and an outer filter (seq1687, seq1690,
 * seq1693) reads the inner one and keeps only nodes whose first ScheduleDPM and then first
 * PlantMachinery has a Rate100 child. The seq_ classes yield exactly three items in order: a
 * stored attribute node, a new attribute made from a stored QName and the boxed literal "n", and a
 * numeric field read from ScheduleDPM/PlantMachinery/Rate100/DepreciationDetail under a stored
 * context node, turned into text. No input is read until the first MoveNext call.
 */
using System.Collections.Generic;
using Altova.Mapforce;
using Altova;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : TraceProvider {
		private partial class seq1686_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Steps through the same three-item pattern as seq1689_seq_, reading
				/// TotalDepreciation as its third item. Each call returns one item and moves state
				/// forward (1 to 2 to 3 to 0), so the fourth call falls through to the final return
				/// false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// The first item is the stored attribute node itself, passed on
								// unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// A new attribute is created on every enumeration, so two passes
								// over one sequence give two separate attribute objects with the
								// same QName and value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Walks ScheduleDPM, PlantMachinery, Rate100, DepreciationDetail
								// and TotalDepreciation, taking the first match at each level. The
								// node text is then parsed as a decimal and sent through integer,
								// unsigned long, decimal and double before being turned back into
								// a string. For example, the text 4500 becomes decimal 4500, keeps
								// the whole value 4500 through the integer and ulong steps, and
								// comes out as the double 4500 written as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotalDepreciation", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only once state is 0, meaning all three items have been returned.
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer filter that passes on only those nodes from seq1688_filter whose
		/// ScheduleDPM/PlantMachinery path (first match at each level) has at least one Rate100
		/// element.
		/// </summary>
		private class seq1687_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence is kept unevaluated and handed to the inner filter only when
			/// enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1687_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1. Enumerating twice
			/// therefore rebuilds the inner filter and runs every path test again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1687_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1687_filter closure) {
					this.closure = closure;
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
				/// State 1 sets up the inner enumerator, state 2 pulls and tests items, and state 3
				/// releases the inner enumerator and reports the end. The outer while loop lets a
				/// case that only changes state (1, or 2 on exhaustion) fall into the next case
				/// within the same call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// The inner filter gets the same input sequence, and nothing is
								// read from it until the first MoveNext below.
								var2_filter = new seq1688_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2: {
								while (true) {
									// The state is set back to 2 on each pass so that a return
									// from inside the loop resumes here on the next call and
									// continues with the next inner item.
									state = 2;
									// When the inner sequence runs out, state 3 is chosen and the
									// break leaves only this inner while loop.
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// The test follows the first ScheduleDPM, then the first
									// PlantMachinery, then checks that some Rate100 exists. These
									// are the same first three steps that the seq_ classes read,
									// so a node only passes when it has that branch.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										// The item that passed is returned as is, not the Rate100
										// node found by the test.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								// Leaving the switch returns control to the outer while, which
								// runs case 3 in the same call. For example, with inner items A
								// (no Rate100) and B (with Rate100), the first call yields B with
								// pos 1, and the second call finds the inner sequence empty,
								// disposes it and returns false.
								break;
							}
							case 3: {
								state = 0;
								// The inner enumerator is released as soon as it is exhausted and
								// the field is cleared, so a later Dispose has nothing left to
								// release.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					// Every call after the end lands here, because state stays 0.
					return false;
				}
				public void Dispose() {
					// Releases the inner enumerator when enumeration is abandoned before reaching
					// case 3.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				/// <summary>
				/// Shared by every enumerator made from the same filter instance, but each
				/// enumerator keeps its own state, position and inner enumerator.
				/// </summary>
				private MappingMapToExcel_file_6.seq1687_filter closure;
				private object current;
				/// <summary>
				/// Counts the items returned so far: it is 1 after the first successful MoveNext
				/// and is exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the setup step.
				/// </summary>
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Inner filter: takes the first item of its input, enumerates that item's ITR6 elements
		/// and passes on those with a ScheduleDPM child.
		/// </summary>
		private class seq1688_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1688_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1688_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1688_filter closure) {
					this.closure = closure;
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
							case 1: {
								state = 2;
								// Only the first item of the input sequence is examined; any later
								// items are ignored. The ITR6 name uses its own namespace, unlike
								// the Corpmaster names used in the tests.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// Only the presence of ScheduleDPM is checked here; the deeper
									// PlantMachinery/Rate100 test is left to the outer filter that
									// wraps this one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							}
							case 3: {
								state = 0;
								// Releases the ITR6 element enumerator once it is exhausted,
								// before reporting the end.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private MappingMapToExcel_file_6.seq1688_filter closure;
				private object current;
				private int pos;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the ExpdrOnTrforSaleAsset figure. The three
		/// constructor inputs are stored and read only while enumerating.
		/// </summary>
		private class seq1689_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1689_seq_ closure) {
					this.closure = closure;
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
				/// Returns, one per call, the stored attribute, the new "n" attribute and the
				/// converted figure, then false on every later call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// The QName comes from the stored var2_create_qname, and the value
								// is the boxed literal "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Same path and conversion chain as in seq1686_seq_, ending at
								// ExpdrOnTrforSaleAsset. The figure is read fresh from
								// var3_current on each enumeration's third step, so changes to
								// that node before then are seen.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ExpdrOnTrforSaleAsset", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {
				}
				/// <summary>
				/// Gives access to the three values stored by the seq1689_seq_ constructor.
				/// </summary>
				private MappingMapToExcel_file_6.seq1689_seq_ closure;
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1, so the first call returns the first of the three items.
				/// </summary>
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node from which the ScheduleDPM path in the third item is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores its arguments; no lookup or conversion happens until an enumerator is
			/// advanced.
			/// </summary>
			public seq1689_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1689_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter with the same Rate100 test as seq1687_filter, reading from seq1691_filter
		/// instead.
		/// </summary>
		private class seq1690_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1690_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1690_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1690_filter closure) {
					this.closure = closure;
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
							case 1: {
								state = 2;
								// Creates the paired inner filter over the stored input sequence
								// when enumeration begins.
								var2_filter = new seq1691_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2: {
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// Same three-step path test as in seq1687_filter; a node
									// passes only when Rate100 exists under its first
									// ScheduleDPM/PlantMachinery.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							}
							case 3: {
								state = 0;
								// Releases the inner enumerator on exhaustion so that its
								// resources are not held until Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private MappingMapToExcel_file_6.seq1690_filter closure;
				private object current;
				private int pos;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Inner filter identical in behaviour to seq1688_filter: it keeps the ITR6 elements of the
		/// first input item that have a ScheduleDPM child.
		/// </summary>
		private class seq1691_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1691_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1691_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1691_filter closure) {
					this.closure = closure;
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
							case 1: {
								state = 2;
								// Reads only the first input item and enumerates its ITR6 elements
								// lazily.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// A candidate passes when at least one ScheduleDPM child
									// exists.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							}
							case 3: {
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private MappingMapToExcel_file_6.seq1691_filter closure;
				private object current;
				private int pos;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the CapGainUs50 figure.
		/// </summary>
		private class seq1692_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1692_seq_ closure) {
					this.closure = closure;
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
				/// Same three-state progression as the other seq_ enumerators: state 1, then 2,
				/// then 3, then 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// Builds the second item from the stored QName with the boxed
								// literal "n", as in the other seq_ classes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Unlike the other figures, this chain goes through signed long
								// (DecimalToLong and LongToDecimal) rather than unsigned long, so
								// the whole value is carried in a signed type before being turned
								// into a double and text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CapGainUs50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {
				}
				private MappingMapToExcel_file_6.seq1692_seq_ closure;
				private object current;
				private int pos;
				private int state = 1;
			}
			/// <summary>
			/// The attribute node returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the attribute node, the QName for the new attribute and the context node, for
			/// use when enumerated.
			/// </summary>
			public seq1692_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1692_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter over seq1694_filter, keeping nodes whose first ScheduleDPM/PlantMachinery
		/// has a Rate100 child.
		/// </summary>
		private class seq1693_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1693_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1693_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1693_filter closure) {
					this.closure = closure;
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
							case 1: {
								state = 2;
								// The inner filter is created here rather than in the constructor,
								// so building this object reads no input.
								var2_filter = new seq1694_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2: {
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										break;
									}
									// Checks for Rate100 under the first PlantMachinery of the
									// first ScheduleDPM of the candidate node.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							}
							case 3: {
								state = 0;
								// Clears the inner enumerator once it is used up, so a following
								// Dispose call has nothing left to release.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private MappingMapToExcel_file_6.seq1693_filter closure;
				private object current;
				private int pos;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Inner filter keeping the ITR6 elements of the first input item that contain ScheduleDPM.
		/// </summary>
		private class seq1694_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1694_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1694_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1694_filter closure) {
					this.closure = closure;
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
							case 1: {
								state = 2;
								// Takes the first item of the stored input and starts enumerating
								// its ITR6 elements.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// Items without ScheduleDPM are skipped, and the loop goes on
									// to the next ITR6 element within the same call.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							}
							case 3: {
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private MappingMapToExcel_file_6.seq1694_filter closure;
				private object current;
				private int pos;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the WDVLastDay figure.
		/// </summary>
		private class seq1695_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_6.seq1695_seq_ closure) {
					this.closure = closure;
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
				/// Each call advances one step: the stored attribute, the new "n" attribute, the
				/// WDVLastDay text, then false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Reads the first WDVLastDay under
								// ScheduleDPM/PlantMachinery/Rate100/DepreciationDetail and sends
								// it through decimal, integer, unsigned long, decimal and double
								// before turning it into text, as for TotalDepreciation.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"WDVLastDay", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {
				}
				private MappingMapToExcel_file_6.seq1695_seq_ closure;
				private object current;
				private int pos;
				private int state = 1;
			}
			/// <summary>
			/// The attribute node passed through unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores its three arguments and does no other work.
			/// </summary>
			public seq1695_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1695_seq_.Enumerator(this);
			}
		}
		private partial class seq1696_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Holds four QNames (var1, var3, var5, var7), one element node (var2), one input
			/// sequence for element filtering (var4) and fifteen attribute nodes (var6 and var8 to
			/// var21).
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Kept as an unevaluated sequence, like the filter inputs above, so it is read only
			/// when something enumerates it.
			/// </summary>
			private System.Collections.IEnumerable var4_filter_elements_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
			/// <summary>
			/// var8 to var21 are fourteen attribute nodes of the same type as the first item stored
			/// by each seq_ class.
			/// </summary>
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
