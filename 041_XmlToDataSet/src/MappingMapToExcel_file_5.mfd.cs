/*
 * Builds lazy, chained enumerators over an XML input. They pick out ITR5 elements whose first
 * ScheduleCFL holds a LossCFFromPrev4thYearFromAY entry, and, one level further, those whose
 * CarryFwdLossDetail holds a LossFrmSpecifiedBusCF, STCGLossCF or LTCGLossCF element. Each filter
 * wraps the enumerator of a simpler filter, so one MoveNext on an outer filter pulls items through
 * up to three levels: ITR5 children of the first input node with a ScheduleCFL, then the
 * LossCFFromPrev4thYearFromAY test, then the leaf test. The seq_ classes yield three items in
 * order: a given attribute node, a new attribute with value "n", and a leaf value re-read as a
 * whole number and turned back into text. The filter and seq_ enumerators share one state scheme:
 * 1 before the first call, 2 while producing items, 3 when the inner sequence is spent and must be
 * released, and 0 when finished.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Xml.XPath;
	
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		
		private partial class seq1405_filter : System.Collections.IEnumerable {
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Works like seq1406_filter but tests one level deeper. A node from seq1406_filter
				/// passes only if its first ScheduleCFL, then that element's first
				/// LossCFFromPrev4thYearFromAY, then that element's first CarryFwdLossDetail, leads
				/// to at least one LossFrmSpecifiedBusCF element.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// The inner filter chain is built on the first call, not in the
						// constructor, so the input sequence is not read until the first item is
						// asked for.
						var2_filter = new seq1406_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Only the first match is followed at each level. If a ScheduleCFL has
							// two LossCFFromPrev4thYearFromAY children and only the second holds
							// the wanted detail, the node is skipped. Every element name here is
							// matched together with its namespace.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
								// A passing node is yielded unchanged; the test only decides
								// whether it is kept.
								this.current = var2_filter.Current;
								
								pos++;
								// State stays 2 on return, so the next call resumes the while loop
								// on the same inner enumerator, just after the node that was
								// yielded.
								return true;
							}
						}
						// The inner sequence has no more nodes. The state moves on so that the
						// release step below runs in this same call.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The inner enumerator is released exactly once here. Clearing the field
						// means a later Dispose call has no live enumerator to hand over again.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					// This is reached when the inner sequence runs out and on every call after
					// that, because state 0 matches none of the branches above.
					return false;
				}
				
				/// <summary>
				/// Lets a caller stop early and still release the inner enumerator while it is in
				/// state 2.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Provides the implementation for the { $var1/filter_elements_qname( 'ITR5', 'http://incometaxindiaefiling.gov.in/ITR5' )[ ScheduleCFL ][ ScheduleCFL/LossCFFromPrev4thYearFromAY ] } node.
		/// </summary>
		private class seq1406_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// This is the input sequence for the whole chain. It is passed down unchanged to
			/// seq1407_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Initializes a new instance of the seq1406_filter class.
			/// </summary>
			public seq1406_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				// The sequence is stored as given; nothing enumerates it until an enumerator's
				// first MoveNext.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call makes a fresh enumerator with its own state and inner enumerator, so
				// separate walks over the same sequence do not interfere.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// This holds the last item yielded. It is null until the first successful MoveNext
				/// and is never cleared afterward.
				/// </summary>
				private object current;
				/// <summary>
				/// This counts the items yielded so far and is exposed through Position.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// This gives the enumerator access to the sequence captured by the enclosing
				/// filter.
				/// </summary>
				private seq1406_filter closure;
				
				/// <summary>
				/// The state starts at 1, which means no inner enumerator exists yet; the values 2,
				/// 3 and 0 follow in that order.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// The inner enumerator is null before the first MoveNext and again after it is
				/// spent or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1406_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					// With state 0, every later MoveNext skips all branches and returns false, and
					// the inner enumerator is not rebuilt.
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This keeps the nodes from seq1407_filter whose first ScheduleCFL has at least
				/// one LossCFFromPrev4thYearFromAY child. Suppose ITR5 element A holds such an
				/// entry and ITR5 element B has an empty ScheduleCFL. seq1407_filter yields both,
				/// and this enumerator yields only A.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// The next simpler filter is created over the same captured input, so both
						// levels start from the same first input node.
						var2_filter = new seq1407_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// The Exists test checks the path from the current node but does not
							// return anything from that path; the caller re-reads the values it
							// needs.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								this.current = var2_filter.Current;
								
								pos++;
								return true;
							}
						}
						// All candidate nodes have been tested, so the state moves on to the
						// release step in this same call.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The inner enumerator is freed as soon as it is spent, not left until
						// Dispose.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					// Dispose is safe to call after normal completion because the field has
					// already been set to null.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				
				/// <summary>
				/// Position returns 0 before any item and 1 after the first MoveNext that returns
				/// true. It keeps its last value after iteration ends.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						// After MoveNext returns false, this still returns the last yielded node,
						// because nothing resets the field.
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Provides the implementation for the { $var1/filter_elements_qname( 'ITR5', 'http://incometaxindiaefiling.gov.in/ITR5' )[ ScheduleCFL ] } node.
		/// </summary>
		private class seq1407_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// Only the first item of this sequence is used; any further items are never looked at.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Initializes a new instance of the seq1407_filter class.
			/// </summary>
			public seq1407_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				/// <summary>
				/// The closure is read only once, on the first MoveNext, to reach the input
				/// sequence.
				/// </summary>
				private seq1407_filter closure;
				
				private int state = 1;
				/// <summary>
				/// This enumerates the ITR5 children of the first input node; it is built only on
				/// the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1407_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This is the bottom of the filter chain and the only level that touches the input
				/// directly. It yields the ITR5 children that have a ScheduleCFL child.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// First takes the first item of the input, and FilterElements lists that
						// node's child elements named ITR5 in the ITR5 namespace, in document
						// order.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// ScheduleCFL is looked for in a different namespace from the one used
							// for ITR5, so a ScheduleCFL in the ITR5 namespace does not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								// The ITR5 element itself is yielded, not the ScheduleCFL that was
								// found under it.
								this.current = var2_filter_elements_qname.Current;
								
								pos++;
								return true;
							}
						}
						// No more ITR5 children remain, so the state moves to the release step.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The child enumerator is freed here, once, and then cleared.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose() {
					// This lets a caller abandon iteration mid-way and still free the child
					// enumerator.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Yields the given attribute, an attribute with the value "n" and the whole-number value of ScheduleCFL/LossCFFromPrev4thYearFromAY/CarryFwdLossDetail/LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq1408_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// This attribute node is yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This is the name given to the new attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The value path for the third item starts from this node's ScheduleCFL child; it is
			/// the same path that seq1405_filter tests for existence.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Initializes a new instance of the seq1408_seq_ class.
			/// </summary>
			public seq1408_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				// The three values are only stored here; nothing is computed until MoveNext
				// reaches each state.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				// Each call gets a new enumerator, and the computed items are rebuilt on every
				// walk.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				private seq1408_seq_ closure;
				
				/// <summary>
				/// For this sequence, states 1, 2 and 3 each yield one item, and 0 means done.
				/// </summary>
				private int state = 1;
				
				
				public Enumerator(seq1408_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This yields exactly three items and then returns false on every later call. No
				/// inner enumerator is held, which is why Dispose has nothing to do.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 1:
							state = 2;
							// The first item is the stored attribute node, yielded as given.
							this.current = this.closure.var1_create_attribute_qname;
							
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on each walk, named by the stored QName,
							// with its value boxed from the string "n".
							this.current = Altova.Functions.Core.CreateAttribute( this.closure.var2_create_qname, Altova.Functions.Core.Box("n") );
							
							pos++;
							return true;
						case 3:
							state = 0;
							// This follows the first ScheduleCFL, LossCFFromPrev4thYearFromAY,
							// CarryFwdLossDetail and LossFrmSpecifiedBusCF elements, takes the
							// leaf's text, and parses it as a decimal. The number then passes
							// through integer, unsigned long, decimal and double conversions
							// before being formatted as a string. For example, the text 1500 stays
							// the number 1500 through each step and comes back as its string form.
							this.current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), this.closure.var3_current)))))))) )) )) )) );
							
							// Position becomes 3 once the converted value has been yielded.
							pos++;
							return true;
					}
					// This is reached after the third item and after Reset, because state 0 has no
					// case.
					return false;
				}
				
				/// <summary>
				/// Nothing is held between calls, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
				
				public int Position {
					// This counts the items yielded: 1 for the attribute node, 2 for the new
					// attribute, and 3 for the value.
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Provides the implementation for the { $var1/filter_elements_qname( 'ITR5', 'http://incometaxindiaefiling.gov.in/ITR5' )[ ScheduleCFL ][ ScheduleCFL/LossCFFromPrev4thYearFromAY ][ ScheduleCFL/LossCFFromPrev4thYearFromAY/CarryFwdLossDetail/STCGLossCF ] } node.
		/// </summary>
		private class seq1409_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// As in seq1406_filter, this input is passed down to the bottom filter,
			/// seq1411_filter, which uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Initializes a new instance of the seq1409_filter class.
			/// </summary>
			public seq1409_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				private seq1409_filter closure;
				
				private int state = 1;
				/// <summary>
				/// This holds the enumerator over seq1410_filter's results and is created on the
				/// first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1409_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This uses the same pattern as seq1405_filter. The last element looked for is
				/// STCGLossCF instead of LossFrmSpecifiedBusCF, found under the first
				/// CarryFwdLossDetail of the first LossCFFromPrev4thYearFromAY.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// The middle filter already guarantees that ScheduleCFL and
						// LossCFFromPrev4thYearFromAY are present; the test below adds the two
						// deeper levels.
						var2_filter = new seq1410_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Only the first element matched at each level is followed, so an
							// STCGLossCF under a second CarryFwdLossDetail is ignored.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
								this.current = var2_filter.Current;
								
								pos++;
								return true;
							}
						}
						// The candidates are exhausted, so the state moves to the release step.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The inner enumerator is freed once and then cleared, so Dispose will not
						// hand it over a second time.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					// This releases the inner chain if iteration is stopped before the end.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Provides the implementation for the { $var1/filter_elements_qname( 'ITR5', 'http://incometaxindiaefiling.gov.in/ITR5' )[ ScheduleCFL ][ ScheduleCFL/LossCFFromPrev4thYearFromAY ] } node.
		/// </summary>
		private class seq1410_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// The input is passed through unchanged to seq1411_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Initializes a new instance of the seq1410_filter class.
			/// </summary>
			public seq1410_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				private seq1410_filter closure;
				
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1410_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This keeps the ITR5 nodes from seq1411_filter whose first ScheduleCFL has a
				/// LossCFFromPrev4thYearFromAY child, with the same test as seq1406_filter.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// The bottom filter is built only when the first item is requested.
						var2_filter = new seq1411_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// An empty first ScheduleCFL fails this test even if a later
							// ScheduleCFL sibling holds the entry.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								this.current = var2_filter.Current;
								
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The inner enumerator is released once the loop finds no more nodes.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					// This allows early release while still in state 2.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Provides the implementation for the { $var1/filter_elements_qname( 'ITR5', 'http://incometaxindiaefiling.gov.in/ITR5' )[ ScheduleCFL ] } node.
		/// </summary>
		private class seq1411_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// Only the first item of this sequence is read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Initializes a new instance of the seq1411_filter class.
			/// </summary>
			public seq1411_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				private seq1411_filter closure;
				
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1411_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This yields the ITR5 children of the first input node that contain a
				/// ScheduleCFL, feeding seq1410_filter.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// FilterElements works on the single node returned by First, so an input
						// with several roots contributes only the first one's children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// The ScheduleCFL test uses the same second namespace as the deeper
							// path elements.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								this.current = var2_filter_elements_qname.Current;
								
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The child enumerator is freed here, once, and then cleared.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Yields the given attribute, an attribute with the value "n" and the whole-number value of ScheduleCFL/LossCFFromPrev4thYearFromAY/CarryFwdLossDetail/STCGLossCF.
		/// </summary>
		private class seq1412_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// As in seq1408_seq_, this attribute node is yielded first without change.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This names the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The STCGLossCF path is read starting from this node.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Initializes a new instance of the seq1412_seq_ class.
			/// </summary>
			public seq1412_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				private seq1412_seq_ closure;
				
				private int state = 1;
				
				
				public Enumerator(seq1412_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This yields the same three-item shape as seq1408_seq_, but the third item comes
				/// from the STCGLossCF leaf.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute value is always the boxed string "n", whatever the
							// input holds.
							this.current = Altova.Functions.Core.CreateAttribute( this.closure.var2_create_qname, Altova.Functions.Core.Box("n") );
							
							pos++;
							return true;
						case 3:
							state = 0;
							// This walks the first ScheduleCFL, LossCFFromPrev4thYearFromAY,
							// CarryFwdLossDetail and STCGLossCF elements, parses the leaf text as
							// a decimal, and sends it through the integer, unsigned long, decimal
							// and double conversions before turning it into a string. For example,
							// the text 200 comes out as the string form of 200.
							this.current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), this.closure.var3_current)))))))) )) )) )) );
							
							pos++;
							return true;
					}
					// Every call after the third item returns false.
					return false;
				}
				
				/// <summary>
				/// No resources are held, so Dispose is empty.
				/// </summary>
				public void Dispose() {
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Provides the implementation for the { $var1/filter_elements_qname( 'ITR5', 'http://incometaxindiaefiling.gov.in/ITR5' )[ ScheduleCFL ][ ScheduleCFL/LossCFFromPrev4thYearFromAY ][ ScheduleCFL/LossCFFromPrev4thYearFromAY/CarryFwdLossDetail/LTCGLossCF ] } node.
		/// </summary>
		private class seq1413_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// This input reaches seq1415_filter through seq1414_filter without change.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Initializes a new instance of the seq1413_filter class.
			/// </summary>
			public seq1413_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				private seq1413_filter closure;
				
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1413_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This follows the seq1405_filter pattern. The final element required is
				/// LTCGLossCF under the first CarryFwdLossDetail of the first
				/// LossCFFromPrev4thYearFromAY.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// The middle filter is created lazily on the first call.
						var2_filter = new seq1414_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Only first matches are followed at each level, and names are matched
							// together with their namespace.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
								this.current = var2_filter.Current;
								
								pos++;
								return true;
							}
						}
						// The candidates are spent, so the release step runs next in this same
						// call.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The inner enumerator is released once and then set to null.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					// This lets a caller release the chain before it is fully consumed.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Provides the implementation for the { $var1/filter_elements_qname( 'ITR5', 'http://incometaxindiaefiling.gov.in/ITR5' )[ ScheduleCFL ][ ScheduleCFL/LossCFFromPrev4thYearFromAY ] } node.
		/// </summary>
		private class seq1414_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Initializes a new instance of the seq1414_filter class.
			/// </summary>
			public seq1414_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				private seq1414_filter closure;
				
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1414_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This keeps the ITR5 nodes from seq1415_filter whose first ScheduleCFL has at
				/// least one LossCFFromPrev4thYearFromAY child.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// The bottom filter is created from the same captured input on the first
						// call.
						var2_filter = new seq1415_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								this.current = var2_filter.Current;
								
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The inner enumerator is freed when the loop ends.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Provides the implementation for the { $var1/filter_elements_qname( 'ITR5', 'http://incometaxindiaefiling.gov.in/ITR5' )[ ScheduleCFL ] } node.
		/// </summary>
		private class seq1415_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Initializes a new instance of the seq1415_filter class.
			/// </summary>
			public seq1415_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				private int pos = 0;
				private seq1415_filter closure;
				
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1415_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// This is the bottom level for the LTCGLossCF chain. It yields ITR5 children of
				/// the first input node that have a ScheduleCFL child.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Only the first input item is examined, and ITR5 is matched in its own
						// namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// The ScheduleCFL match uses the second namespace, not the ITR5 one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								this.current = var2_filter_elements_qname.Current;
								
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The child enumerator is released here, once.
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		private partial class seq1416_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// As in the other seq_ classes, this node is the first item the sequence yields.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This is the QName for the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// This is the node from which the value path of this sequence starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Initializes a new instance of the seq1416_seq_ class.
			/// </summary>
			public seq1416_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				// The constructor only stores the three values; all work happens during
				// enumeration.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				// Each walk gets its own enumerator starting in state 1.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// This holds the last item yielded and stays null before the first one.
				/// </summary>
				private object current;
				/// <summary>
				/// This counts the items yielded so far.
				/// </summary>
				private int pos = 0;
				private seq1416_seq_ closure;
				
				/// <summary>
				/// The state starts at 1, so the first item comes from the first step of the
				/// sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1416_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					// With state 0, the enumerator is treated as finished.
					state = 0; pos = 0;
				}
				
				public int Position {
					get {
						// This reports how many items have been yielded.
						return pos;
					}
				}
				
				public object Current {
					get {
						// This returns the most recently yielded item.
						return this.current;
					}
				}
			}
		}
	}
}
