/*
 * Builds lazily evaluated sequences that select ITR2 elements from an input node and emit
 * attribute nodes and text values read from their ScheduleCFL content. Three chains of filter
 * classes each nest one enumerator inside another. In each chain the innermost stage keeps the
 * ITR2 children of the input's first item that contain ScheduleCFL, the middle stage keeps those
 * with LossCFFromPrev5thYearFromAY, and the outer stage keeps those whose CarryFwdLossDetail holds
 * one leaf element: HPLossCF, BusLossOthThanSpecLossCF or LossFrmSpecBusCF. The seq_ classes turn
 * one node into a short fixed run of attributes followed by a converted value. Each GetEnumerator
 * call builds a new enumerator that starts in state 1, so enumerating again re-runs the whole
 * chain from the captured input.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Xml.Xsl;
	using Altova.Mapforce;
	
	using Altova;

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		private partial class seq1356_seq_ : System.Collections.IEnumerable {

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Yields exactly four items, one per call, and then returns false on every later
				/// call. The items are the attribute passed in as var1_create_attribute_qname, a
				/// new attribute named by var2_create_qname with value "n", an attribute f in no
				/// namespace with value "d", and finally the date text. States 1 to 4 select the
				/// item, state 0 ends the run, and pos grows by one with each item.
				/// </summary>
				public bool MoveNext() {
					switch ( state ) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateAttribute( Altova.Functions.Core.CreateQName( "f", "" ), Altova.Functions.Core.Box( "d" ) );
							pos++;
							return true;
						case 4:
							// Setting state 0 before returning makes the next call reach default
							// and return false.
							state = 0;
							// Walks ScheduleCFL, LossCFFromPrev5thYearFromAY, CarryFwdLossDetail
							// and DateOfFiling from var3_current, taking only the first match at
							// each level. It then parses that element's text as a date, converts
							// it with DateToXLSX to a double and yields the double as a string.
							// The node is read only when this fourth item is requested, so any
							// exception from the parse or the conversions is raised from this
							// MoveNext call.
							current = Altova.CoreTypes.DoubleToString( Altova.Functions.Xlsx.DateToXLSX( Altova.CoreTypes.ParseDate( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DateOfFiling", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						default:
							return false;
					}
				}
				/// <summary>
				/// MoveNext opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer stage of the HPLossCF chain. It passes the captured input down to seq1358_filter
		/// and yields only the nodes whose first ScheduleCFL, first LossCFFromPrev5thYearFromAY and
		/// first CarryFwdLossDetail contain at least one HPLossCF element.
		/// </summary>
		private class seq1357_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence handed unchanged to the inner stages; only its first item is ever
			/// read, by seq1359_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1357_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator in state 1, so a second enumeration runs all
			/// three stages again over the same captured input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Last node yielded; it is left unchanged when MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of nodes yielded so far, exposed as Position; it is 1 after the first
				/// successful MoveNext.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_2.seq1357_filter closure;
				/// <summary>
				/// Enumerator over seq1358_filter, created on the first MoveNext and set to null
				/// once it is exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 scanning the inner sequence, 3 inner sequence exhausted
				/// and waiting to be released, and 0 finished.
				/// </summary>
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1357_filter closure ) {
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
				/// The three if blocks fall through one into the next. The first call therefore
				/// both creates the inner enumerator and starts scanning, and the call that
				/// exhausts the inner sequence also releases it in the same invocation. Returning
				/// from inside the while loop keeps state at 2, so the next call resumes with the
				/// node after the match.
				/// </summary>
				public bool MoveNext() {
					if ( state == 1 ) {
						state = 2;
						var2_filter = new MappingMapToExcel_file_2.seq1358_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					}
					if ( state == 2 ) {
						while ( var2_filter.MoveNext() ) {
							// Only the first element at each level of the path is examined, so an
							// HPLossCF under a second CarryFwdLossDetail does not make the node
							// pass. Nodes for which this path finds no HPLossCF are skipped
							// without being yielded.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "HPLossCF", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) ) ) ) ) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if ( state == 3 ) {
						state = 0;
						// Releasing the inner chain as soon as it runs dry frees it even when the
						// caller never calls Dispose.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the inner chain; after a full
				/// run var2_filter is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the HPLossCF chain. It yields the nodes from seq1359_filter whose first
		/// ScheduleCFL child contains a LossCFFromPrev5thYearFromAY element, which is the next step
		/// that seq1357_filter walks.
		/// </summary>
		private class seq1358_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1358_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1358_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1358_filter closure ) {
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
				/// Same create, scan and release state machine as the outer stage, applied one
				/// level lower in the chain.
				/// </summary>
				public bool MoveNext() {
					if ( state == 1 ) {
						state = 2;
						var2_filter = new MappingMapToExcel_file_2.seq1359_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					}
					if ( state == 2 ) {
						while ( var2_filter.MoveNext() ) {
							// Because seq1359_filter only yields nodes that have a ScheduleCFL
							// child, this test always has at least one ScheduleCFL to look inside;
							// here the check is only whether LossCFFromPrev5thYearFromAY is
							// present.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if ( state == 3 ) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage: takes the first item of the input sequence, lists its ITR2 children and
		/// keeps those with a ScheduleCFL child. Any items after the first in the input are
		/// ignored.
		/// </summary>
		private class seq1359_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1359_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1359_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children rather than over another filter stage, since
				/// this stage reads the input directly.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1359_filter closure ) {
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
					if ( state == 1 ) {
						state = 2;
						// ITR2 is matched in its own namespace, while ScheduleCFL and every deeper
						// element in the file share a second namespace, so the two namespace
						// strings must be kept apart when changed.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					}
					if ( state == 2 ) {
						while ( var2_filter_elements_qname.MoveNext() ) {
							// Dropping candidates without ScheduleCFL here ensures that every node
							// reaching the outer stages has at least one ScheduleCFL for their
							// First calls.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) ) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if ( state == 3 ) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Turns one node, var3_current, into three items: the prebuilt attribute
		/// var1_create_attribute_qname, a new attribute named var2_create_qname with value "n", and
		/// the converted HPLossCF value. All three inputs are fixed at construction, and each item
		/// is computed only when it is requested.
		/// </summary>
		private class seq1360_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ScheduleCFL path; the HPLossCF chain above yields only nodes on
			/// which this path reaches an HPLossCF element.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1360_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1360_seq_ closure;
				/// <summary>
				/// Starts at 1, moves through 2 and 3, and ends at 0, where every further MoveNext
				/// returns false.
				/// </summary>
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1360_seq_ closure ) {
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
				/// Each case fills current and pos and advances state by one, so the items always
				/// arrive in the same order and a run never yields more than three.
				/// </summary>
				public bool MoveNext() {
					switch ( state ) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							// State 0 makes the fourth call fall to default and return false.
							state = 0;
							// Reads the first HPLossCF along the same path that seq1357_filter
							// tests and parses its text as a decimal. The value then passes
							// through DecimalToInteger, DecimalToULong, ULongToDecimal and
							// DecimalToDouble before DoubleToString, so the emitted text comes
							// from a whole number. For example, the text 1500 stays 1500 through
							// every step and is yielded as the string form of the double 1500.
							current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "HPLossCF", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						default:
							return false;
					}
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer stage of the BusLossOthThanSpecLossCF chain; it works like seq1357_filter and
		/// differs only in the leaf element it tests and in the inner stage it wraps.
		/// </summary>
		private class seq1361_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1361_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1361_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1361_filter closure ) {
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
					if ( state == 1 ) {
						state = 2;
						// Builds the middle stage of this chain on the first call, sharing the
						// captured input with it.
						var2_filter = new MappingMapToExcel_file_2.seq1362_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					}
					if ( state == 2 ) {
						while ( var2_filter.MoveNext() ) {
							// Same path as the HPLossCF test but ending in
							// BusLossOthThanSpecLossCF, and again only the first element at each
							// level is examined.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) ) ) ) ) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if ( state == 3 ) {
						state = 0;
						// Releases the inner chain when it is exhausted, before returning false.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the BusLossOthThanSpecLossCF chain; it keeps nodes from seq1363_filter
		/// whose first ScheduleCFL contains LossCFFromPrev5thYearFromAY.
		/// </summary>
		private class seq1362_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1362_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1362_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1362_filter closure ) {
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
					if ( state == 1 ) {
						state = 2;
						var2_filter = new MappingMapToExcel_file_2.seq1363_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					}
					if ( state == 2 ) {
						while ( var2_filter.MoveNext() ) {
							// Same presence test as in seq1358_filter; only the stage it wraps
							// differs.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if ( state == 3 ) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage of the BusLossOthThanSpecLossCF chain: ITR2 children of the input's
		/// first item that have a ScheduleCFL child.
		/// </summary>
		private class seq1363_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1363_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1363_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1363_filter closure ) {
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
					if ( state == 1 ) {
						state = 2;
						// Only the first item of the captured input is used as the parent whose
						// ITR2 children are listed.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					}
					if ( state == 2 ) {
						while ( var2_filter_elements_qname.MoveNext() ) {
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) ) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if ( state == 3 ) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item run as seq1360_seq_, except the last item is read from
		/// BusLossOthThanSpecLossCF under var3_current.
		/// </summary>
		private class seq1364_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1364_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1364_seq_ closure;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1364_seq_ closure ) {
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
					switch ( state ) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads BusLossOthThanSpecLossCF along the path the
							// BusLossOthThanSpecLossCF chain tests, then applies the same decimal,
							// integer, unsigned long, decimal and double steps before producing
							// text.
							current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						default:
							return false;
					}
				}
				/// <summary>
				/// Nothing to release, since the items are built directly from the captured fields.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer stage of the LossFrmSpecBusCF chain; it keeps nodes from seq1366_filter whose
		/// CarryFwdLossDetail contains LossFrmSpecBusCF.
		/// </summary>
		private class seq1365_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1365_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1365_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1365_filter closure ) {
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
					if ( state == 1 ) {
						state = 2;
						var2_filter = new MappingMapToExcel_file_2.seq1366_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					}
					if ( state == 2 ) {
						while ( var2_filter.MoveNext() ) {
							// First-match path ScheduleCFL, LossCFFromPrev5thYearFromAY,
							// CarryFwdLossDetail, then a LossFrmSpecBusCF presence test; a node
							// fails when that path finds no LossFrmSpecBusCF.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) ) ) ) ) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if ( state == 3 ) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the LossFrmSpecBusCF chain; it wraps seq1367_filter and keeps nodes
		/// whose first ScheduleCFL has LossCFFromPrev5thYearFromAY.
		/// </summary>
		private class seq1366_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1366_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1366_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1366_filter closure ) {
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
					if ( state == 1 ) {
						state = 2;
						// Building the inner stage lazily means the input is not touched until the
						// first MoveNext on the outermost enumerator.
						var2_filter = new MappingMapToExcel_file_2.seq1367_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					}
					if ( state == 2 ) {
						while ( var2_filter.MoveNext() ) {
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if ( state == 3 ) {
						state = 0;
						// Releases the inner enumerator as soon as it is exhausted and clears the
						// reference.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}
		
		private partial class seq1367_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence passed down from seq1366_filter; its first item is the parent whose
			/// ITR2 children are examined.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1367_filter( System.Collections.IEnumerable var1_filter_elements_qname ) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator each time, so concurrent or repeated enumerations do not
			/// share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1367_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the first input item, in the same role as
				/// the field of the same name in seq1359_filter and seq1363_filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Begins at 1 so that the first MoveNext creates the child enumerator.
				/// </summary>
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1367_filter closure ) {
					this.closure = closure;
				}
				/// <summary>
				/// Clears pos together with state; current still holds the last node yielded.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of nodes yielded so far, which is also the 1-based position of current
				/// after a successful MoveNext.
				/// </summary>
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
			}
		}
	}
}
