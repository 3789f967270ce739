/*
 * Lazy sequences that walk an XML tree: three chains of filters select ITR2 elements by which
 * ScheduleCFL sections they hold, and the seq_ classes emit three items (an existing attribute
 * node, a new attribute with the value "n", and a number read from a section under ScheduleCFL).
 * Each chain is nested: the outer filter builds the middle one, which builds the innermost, and
 * the source sequence is passed down unchanged. seq1601 and seq1605 take the first source node and
 * keep its ITR2 children that have a ScheduleCFL child. The middle filter keeps those whose first
 * ScheduleCFL has TotalOfBFLossesEarlierYrs, AdjTotBFLossInBFLA or CurrentAYloss. The outer filter
 * keeps those whose LossSummaryDetail under that element has OthSrcLossRaceHorseCF. Every
 * enumerator is a state machine in which state 1 is the start and 0 is finished.
 */
#pragma warning disable 1591

namespace XmlToDataSet {
	
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {

		private partial class seq1598_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Yields exactly three items, one per call, then returns false; each case sets the
				/// next state before building its item, so a call after the third goes straight to
				/// the final return false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// The first item is the attribute node held by the closure, passed
							// through as is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							// The second item is a new attribute named by the closure's QName
							// whose value is the boxed string "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// The third item follows the first ScheduleCFL, then
							// TotalLossCFSummary, LossSummaryDetail and LTCGLossCF under the
							// closure's current node, and turns that node's text into a whole
							// number. Example: text "1500.00" parses to decimal 1500, passes
							// through integer and ulong as 1500, returns to decimal and then
							// double 1500, and is formatted as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}}
					// Reached once state is 0, after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this sequence opens no inner enumerator.
				/// </summary>
				public void Dispose(){}
			}
		}

		/// <summary>
		/// Outermost filter of the first chain: it passes on only those items from seq1600_filter
		/// that have OthSrcLossRaceHorseCF in the LossSummaryDetail under
		/// TotalOfBFLossesEarlierYrs.
		/// </summary>
		private class seq1599_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The source sequence is not read here; it is handed to seq1600_filter when the walk
			/// starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1599_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state, so two walks over the same
			/// filter do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Last item yielded, returned by Current; it keeps that value after the walk ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, so it is 1 after the first successful MoveNext.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_2.seq1599_filter closure;
				/// <summary>
				/// Inner enumerator over seq1600_filter; it stays null until the first MoveNext and
				/// is set back to null once disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 opens the inner enumerator, 2 scans it, 3 disposes it, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1599_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves straight to the finished state and clears the count, so a later MoveNext
				/// returns false and does not restart at state 1.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Exposes the count of items yielded so far.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}

				/// <summary>
				/// The outer while loop re-enters the switch after a case that ends with break. One
				/// call can therefore pass from state 1 to 2 to 3 and return false without yielding
				/// anything.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// The inner sequence is built only on the first MoveNext, so no XML is
							// touched until the walk begins.
							var2_filter = new MappingMapToExcel_file_2.seq1600_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// State stays 2 while an item is returned, so the next call resumes
							// the inner enumerator right after the last match.
							while (var2_filter.MoveNext()) {
								// Only the first ScheduleCFL, then the first
								// TotalOfBFLossesEarlierYrs, then the first LossSummaryDetail is
								// inspected; later siblings with the same name are never checked.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// The inner sequence is exhausted, so the machine moves on to release
							// it.
							state = 3;
							break;
						case 3: state = 0;
							// The inner enumerator is released as soon as it runs out, so a caller
							// that never calls Dispose still frees it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}}
					// Reached only when state is already 0 on entry.
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator whether or not the walk finished, then clears the
				/// field.
				/// </summary>
				public void Dispose()
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}

		/// <summary>
		/// Middle filter of the first chain: it keeps the items from seq1601_filter whose first
		/// ScheduleCFL child has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1600_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1600_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1600_filter closure;
				/// <summary>
				/// Inner enumerator over seq1601_filter; it is opened on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1600_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the machine in state 0, so MoveNext returns false until a new enumerator
				/// is taken.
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

				/// <summary>
				/// The steps match the outer filter; only the inner sequence and the test differ.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// The source sequence travels down unchanged to the innermost filter.
							var2_filter = new MappingMapToExcel_file_2.seq1601_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// A match needs only a ScheduleCFL with a
								// TotalOfBFLossesEarlierYrs child; the test does not look deeper.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3: state = 0;
							// Disposal on exhaustion frees the innermost enumerator before this
							// filter reports the end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}}
					return false;
				}
				
				public void Dispose()
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}

		/// <summary>
		/// Innermost filter of the first chain, and the only one in it that reads the source
		/// sequence directly.
		/// </summary>
		private class seq1601_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1601_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1601_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the first source node; it is opened on the
				/// first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1601_filter closure) {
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
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// Only the first item of the source is used, cast to a node; any
							// further items in the source are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext()) {
								// An ITR2 element is kept if it has at least one ScheduleCFL
								// child, in document order.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3: state = 0;
							// The child enumerator is released once every ITR2 child has been
							// checked.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}}
					return false;
				}
				
				public void Dispose()
				{
				// Dispose also covers a walk abandoned before the children ran out.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;}
			}
		}

		/// <summary>
		/// Yields the same three items as seq1598_seq_, but the number comes from a different path;
		/// the closure fields are fixed in the constructor and read by every enumerator.
		/// </summary>
		private class seq1602_seq_ : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1602_seq_ closure;
				/// <summary>
				/// Starts at 1; each MoveNext moves the state down the fixed order 1, 2, 3 and then
				/// to 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1602_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// After Reset the sequence reports no further items.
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

				/// <summary>
				/// The values are built on demand, so the path in the third case is read only when
				/// the caller asks for the third item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {switch (state) {
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							// A new attribute is made on each call, so separate walks get distinct
							// attribute objects.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// The path is ScheduleCFL, then TotalOfBFLossesEarlierYrs,
							// LossSummaryDetail and OthSrcLossRaceHorseCF, the same nodes that
							// seq1599_filter requires. The text goes through the same conversion,
							// so "250.40" yields the whole number 250 as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{}
			}

			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the "n" attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path of the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1602_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
		}

		/// <summary>
		/// Outermost filter of the second chain: it keeps the items from seq1604_filter whose
		/// LossSummaryDetail under the first AdjTotBFLossInBFLA has OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq1603_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1603_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1603_filter closure;
				/// <summary>
				/// Inner enumerator over seq1604_filter; it stays null until the walk starts.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1603_filter closure) {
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
				/// Same state machine as seq1599_filter, with AdjTotBFLossInBFLA in place of
				/// TotalOfBFLossesEarlierYrs.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// The source sequence is passed unchanged to the middle filter of this
							// chain.
							var2_filter = new MappingMapToExcel_file_2.seq1604_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Each step takes the first matching child, so only one
								// AdjTotBFLossInBFLA and one LossSummaryDetail are checked per
								// ITR2 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3: state = 0;
							// The inner enumerator is freed when it runs out, before false is
							// returned.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}}
					return false;
				}
				
				public void Dispose()
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}

		/// <summary>
		/// Middle filter of the second chain: it keeps items from seq1605_filter whose first
		/// ScheduleCFL has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1604_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1604_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1604_filter closure;
				/// <summary>
				/// Inner enumerator over seq1605_filter; it is opened on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1604_filter closure) {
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
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// The inner filter is built here, so building this filter reads
							// nothing.
							var2_filter = new MappingMapToExcel_file_2.seq1605_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Tests for the AdjTotBFLossInBFLA section and does not look
								// inside it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3: state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}}
					return false;
				}
				
				public void Dispose()
				{
				// Frees the inner enumerator even when the caller stops early.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}

		/// <summary>
		/// Innermost filter of the second chain; the steps match seq1601_filter.
		/// </summary>
		private class seq1605_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1605_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1605_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the first source node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1605_filter closure) {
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
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// Only the first source item is read, so the results depend on that
							// one node alone.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext()) {
								// Keeps ITR2 children that contain a ScheduleCFL element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3: state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}}
					return false;
				}
				
				public void Dispose()
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;}
			}
		}

		/// <summary>
		/// Three-item sequence like seq1602_seq_; the third value comes from the AdjTotBFLossInBFLA
		/// section.
		/// </summary>
		private class seq1606_seq_ : System.Collections.IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1606_seq_ closure;
				/// <summary>
				/// Starts at 1 and goes to 0 as the third item is produced.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1606_seq_ closure) {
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
				/// Each case sets the next state before building its value, so the sequence ends
				/// after the third item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// The stored attribute node is the first item, unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: state = 3;
							// The second item is a fresh attribute holding "n", named by the
							// stored QName.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: state = 0;
							// The path is ScheduleCFL, then AdjTotBFLossInBFLA, LossSummaryDetail
							// and OthSrcLossRaceHorseCF, the nodes that seq1603_filter requires.
							// Example: "75" parses to 75, stays 75 through the integer, ulong,
							// decimal and double steps, and is returned as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}}
					return false;
				}
				
				public void Dispose()
				{}
			}

			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the path read in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1606_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
		}

		/// <summary>
		/// Outermost filter of the third chain: it keeps the items from seq1608_filter whose
		/// LossSummaryDetail under the first CurrentAYloss has OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq1607_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1607_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1607_filter closure;
				/// <summary>
				/// Inner enumerator over seq1608_filter; it is null before the walk starts and
				/// after disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1607_filter closure) {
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
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// The source sequence is passed unchanged to the middle filter.
							var2_filter = new MappingMapToExcel_file_2.seq1608_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Only the first node at each step is inspected, as in the other
								// outer filters.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3: state = 0;
							// Releases the middle filter's enumerator as soon as it is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}}
					return false;
				}
				
				public void Dispose()
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}

		/// <summary>
		/// Middle filter of the third chain: it keeps items from seq1609_filter whose first
		/// ScheduleCFL has a CurrentAYloss child.
		/// </summary>
		private class seq1608_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1608_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1608_filter closure;
				/// <summary>
				/// Inner enumerator over seq1609_filter; it is opened on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1608_filter closure) {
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
					while (state != 0) {switch (state) {
						case 1: state = 2;
							// The innermost filter is created lazily, and it receives the same
							// source sequence.
							var2_filter = new MappingMapToExcel_file_2.seq1609_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Requires a CurrentAYloss section under the first ScheduleCFL and
								// does not look inside it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3: state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}}
					return false;
				}
				
				public void Dispose()
				{
				// Dispose is safe to reach before or after exhaustion only insofar as
				// MFEnumerator.Dispose accepts the field's current value, which is null after case
				// 3.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}

		private partial class seq1609_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence that this innermost filter reads from.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1609_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call yields an enumerator with its own state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1609_filter closure;
				/// <summary>
				/// Enumerator over the elements this filter reads; it starts as null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 like every other enumerator here.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1609_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the enumerator in the finished state with a zero count.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				/// <summary>
				/// Item last yielded by this enumerator.
				/// </summary>
				public object Current {
					get { return current; }
				}
			}

			
		}

	}

}

#pragma warning restore 1591
