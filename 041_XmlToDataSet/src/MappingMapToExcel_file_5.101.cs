/*
 * Builds lazy node sequences for a mapping that reads an ITR5 return document, where every
 * sequence computes its items only as MoveNext is called. The filter classes nest, each narrowing
 * the one inside it: the innermost takes the ITR5 children of the first input node that have a
 * ScheduleBFLA child, and the outer ones keep only the elements whose ScheduleBFLA subtree has
 * further child elements, such as SpecifiedBusIncome, IncBFLA, BFAllUs35Cl4Setoff or STCG. The
 * seq_ classes each yield exactly three items: a node passed in, a new attribute named by a passed
 * QName with the value "n", and a string read from a fixed ScheduleBFLA path under a passed node
 * and normalised to a whole number. Every enumerator keeps a small integer state and reaches state
 * 0 once it is done, and after that MoveNext keeps returning false.
 */
using System.Collections;
namespace XmlToDataSet
{
	#region Supporting classes

	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1089_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Each call advances one step through states 1, 2 and 3 and returns true, so the
				/// sequence has exactly three items; the loop only exits when state is already 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the node object passed in, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute whose name is the stored
								// QName and whose value is the boxed string "n", created fresh on
								// each pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item is a string, not a node. It takes the first match
								// at each level of ScheduleBFLA, SpecifiedBusIncome, IncBFLA and
								// BFUnabsorbedDeprSetoff under the stored node, then turns its
								// text into a decimal, then into a whole number, then an unsigned
								// long, then back through decimal to double, and formats the
								// double. For example, text "1500" passes through as 1500 at each
								// step before it is formatted.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is 0, after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Keeps the elements from seq1091_filter whose path ScheduleBFLA, SpecifiedBusIncome,
		/// IncBFLA has at least one BFAllUs35Cl4Setoff child, in their original order.
		/// </summary>
		private class seq1090_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence. The innermost filter reads only its first item, and it is read
			/// again on each new enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1090_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so separate passes do not
			/// share position or inner enumerators.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1090_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// The last element that passed the test, returned by Current until the next
				/// successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// The count of items returned so far, which Position exposes.
				/// </summary>
				private int pos;
				private seq1090_filter closure;
				/// <summary>
				/// The inner filter's enumerator, created on the first MoveNext and set to null
				/// once the inner filter is exhausted or this one is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means iterating the inner enumerator, 3 means the inner
				/// enumerator is exhausted and must be released, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1090_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so later MoveNext calls return false and the
				/// inner enumerator is left as it is. Call GetEnumerator to start a new pass.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// After the first true MoveNext this is 1, after the second it is 2, and so on.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// The state checks fall through in order, so a single call can create the inner
				/// enumerator, scan it and release it. The inner chain is built only on first use.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Wraps seq1091_filter, which already guarantees the ScheduleBFLA and
						// SpecifiedBusIncome steps. This test only adds the IncBFLA and
						// BFAllUs35Cl4Setoff levels.
						var2_filter = new seq1091_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Only the first ScheduleBFLA, first SpecifiedBusIncome and first
							// IncBFLA are examined, so a BFAllUs35Cl4Setoff under a later sibling
							// does not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current))))))))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The inner sequence is exhausted, so control falls into the cleanup step
						// in the same call.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Releases the inner chain as soon as it is exhausted, so the enumerator
						// does not hold it until Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				/// <summary>
				/// Can be called at any state. It releases whatever inner enumerator is still held
				/// and clears the reference.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		/// <summary>
		/// Keeps the elements from seq1092_filter whose first ScheduleBFLA child has a
		/// SpecifiedBusIncome child, and uses the same four-state scheme as seq1090_filter.
		/// </summary>
		private class seq1091_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1091_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1091_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1091_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1091_filter closure) {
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
					if (state == 1) {
						state = 2;
						// Builds the inner ITR5 filter from the same stored input sequence on the
						// first MoveNext.
						var2_filter = new seq1092_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Only the first ScheduleBFLA is tested, and seq1092_filter ensures at
							// least one exists.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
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
		/// The innermost filter. It starts from the first item of the input, lists that node's ITR5
		/// child elements and keeps those with a ScheduleBFLA child.
		/// </summary>
		private class seq1092_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1092_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1092_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1092_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1092_filter closure) {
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
					if (state == 1) {
						state = 2;
						// Only the first item of the input sequence is used. Any further items are
						// ignored, and there is one ITR5 candidate per child element of that first
						// node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// For example, if the first node has two ITR5 children and only the
							// second has ScheduleBFLA, the sequence yields just that second one
							// and Position ends at 1.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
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
		/// Yields the same three-item pattern as seq1089_seq_. Its third item reads
		/// BFAllUs35Cl4Setoff, the element that seq1090_filter requires.
		/// </summary>
		private class seq1093_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores all three inputs as they are passed in. Nothing is read from var3_current
			/// until the third MoveNext.
			/// </summary>
			public seq1093_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1093_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1093_seq_ closure;
				private int state = 1;
				public Enumerator(seq1093_seq_ closure) {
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
				/// The three states run in order, and after the third item state becomes 0 so
				/// further calls return false.
				/// </summary>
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
								// A fresh attribute object is created on each enumeration, so two
								// passes yield different attribute instances.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first match at each level, ScheduleBFLA,
								// SpecifiedBusIncome, IncBFLA and BFAllUs35Cl4Setoff, under
								// var3_current. Its text goes through the same decimal, whole
								// number, unsigned long, decimal and double chain before it is
								// formatted as a string.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))));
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
		/// Has the same shape and condition as seq1091_filter but wraps its own seq1095_filter. It
		/// keeps ITR5 elements whose first ScheduleBFLA has a SpecifiedBusIncome child.
		/// </summary>
		private class seq1094_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1094_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1094_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1094_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1094_filter closure) {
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
					if (state == 1) {
						state = 2;
						var2_filter = new seq1095_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// The test is identical to the one in seq1091_filter, so both chains
							// select the same elements from the same input.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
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
		/// Has the same logic as seq1092_filter: it keeps the ITR5 children of the first input node
		/// that contain ScheduleBFLA.
		/// </summary>
		private class seq1095_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1095_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1095_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1095_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1095_filter closure) {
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
					if (state == 1) {
						state = 2;
						// Only the first input item is examined here as well, and nothing is
						// evaluated before the first MoveNext.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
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
		/// Yields the three-item pattern. The third item reads IncOfCurYrAfterSetOffBFLosses under
		/// ScheduleBFLA, SpecifiedBusIncome and IncBFLA.
		/// </summary>
		private class seq1096_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1096_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1096_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1096_seq_ closure;
				private int state = 1;
				public Enumerator(seq1096_seq_ closure) {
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
								// Uses the same conversion chain as the other seq_ classes, and
								// only the first match at each of the four path levels is used.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))));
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
		/// Keeps the elements from seq1098_filter whose first ScheduleBFLA has an STCG child. This
		/// branch replaces the SpecifiedBusIncome branch used by the filters above.
		/// </summary>
		private class seq1097_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1097_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1097_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1097_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1097_filter closure) {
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
					if (state == 1) {
						state = 2;
						var2_filter = new seq1098_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Only the first ScheduleBFLA is examined, and seq1098_filter ensures
							// one is present.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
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
		/// Has the same logic as seq1092_filter, producing ITR5 children of the first input node
		/// that contain ScheduleBFLA, and is the base of the STCG chain.
		/// </summary>
		private class seq1098_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1098_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1098_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1098_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1098_filter closure) {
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
					if (state == 1) {
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// Order is preserved: matching ITR5 elements come out in the order
							// that the child filter lists them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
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
		/// Yields the three-item pattern. The third item reads IncOfCurYrUndHeadFromCYLA under
		/// ScheduleBFLA, STCG and IncBFLA, the same STCG branch that seq1097_filter tests.
		/// </summary>
		private class seq1099_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1099_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1099_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1099_seq_ closure;
				private int state = 1;
				public Enumerator(seq1099_seq_ closure) {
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
								// Picks the first match at each level along ScheduleBFLA, STCG,
								// IncBFLA and IncOfCurYrUndHeadFromCYLA, then normalises its text
								// through decimal, whole number, unsigned long and double to a
								// string.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))));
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

		private partial class seq1100_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence that is handed to the inner filter on each new enumeration.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1100_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call creates an enumerator that starts in state 1 with its own position and
				// inner enumerator.
				return new seq1100_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// The most recently accepted element, exposed through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items returned so far, read through Position.
				/// </summary>
				private int pos;
				private seq1100_filter closure;
				/// <summary>
				/// The inner enumerator. It stays null until the first step and is cleared again
				/// when released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, not started. Reset moves it to 0, the finished state, rather than
				/// back to 1.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1100_filter closure) {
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
			}
		}
	}
	#endregion
}
