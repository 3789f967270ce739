/*
 * Builds lazily evaluated XML node sequences as nested enumerator classes of
 * MappingMapToExcel_file_2. Three filter chains start from the ITR2 elements under the first item
 * of an input sequence. The inner stage keeps those with a ScheduleCFL child, and each outer stage
 * wraps the inner enumerator and keeps items whose first ScheduleCFL holds a deeper element path.
 * The seq_ classes yield three items: a supplied attribute, a new attribute valued "n", and a
 * number read from a ScheduleCFL path under a captured node and reduced to a whole number. Each
 * enumerator is an int-driven state machine in which 0 means finished.
 */
using System;
using System.Collections;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Resources;
using Altova;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		private partial class seq1576_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Yields three items and then stops: state 1 returns the captured attribute, state
				/// 2 a new attribute, and state 3 the converted amount. Each step moves state
				/// forward before returning true, so the next call resumes at the following case.
				/// Once state is 0 the while loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the attribute node passed in through the
								// closure, yielded as is.
								current = closure.var1_create_attribute_qname;
								// Position becomes 1 for this item, and 2 and 3 for the next two.
								pos++;
								return true;
							case 2:
								state = 3;
								// Creates an attribute named by the captured QName, with the boxed
								// text "n" as its value; a new node is built each time this state
								// is reached.
								current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box ("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks ScheduleCFL, AdjTotBFLossInBFLA, LossSummaryDetail and
								// STCGLossCF, taking the first match at each level under the
								// captured current node, then reads its text. The conversion
								// passes through an unsigned long, so the value is a whole number
								// before it is turned back into text via a double. For text
								// "2500", the decimal 2500 becomes the ulong 2500, then the double
								// 2500, then its string form. State is set to 0 first, so this is
								// the last item.
								current = Altova.CoreTypes.DoubleToString (
									Altova.CoreTypes.DecimalToDouble (
										Altova.CoreTypes.ULongToDecimal (
											Altova.CoreTypes.DecimalToULong (
												Altova.CoreTypes.DecimalToInteger (
													Altova.CoreTypes.ParseDecimal (
														Altova.CoreTypes.NodeToString (
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																Altova.Functions.Core.FilterElements (
																	Altova.Functions.Core.CreateQName ("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																		Altova.Functions.Core.FilterElements (
																			Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), 
																			(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																				Altova.Functions.Core.FilterElements (
																					Altova.Functions.Core.CreateQName ("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), 
																					(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																						Altova.Functions.Core.FilterElements (
																							Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master")
																						, closure.var3_current)
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								);
								pos++;
								return true;
							default:
								break;
						}
					}
					// Reached only when state is 0, that is, after the third item or after Reset.
					return false;
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Outermost stage of the first filter chain. It passes through ITR2 elements from
		/// seq1578_filter whose first ScheduleCFL, first CurrentAYloss and first LossSummaryDetail
		/// lead to at least one STCGLossCF element. Items keep their order and are not changed.
		/// </summary>
		private class seq1577_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The source sequence, handed unchanged down to seq1578_filter; only its first item is
			/// ever used, by seq1579_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1577_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				// Each enumeration gets its own state and position; enumerators share nothing but
				// the captured source sequence.
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				/// <summary>
				/// The enumerable that created this enumerator, read for its source sequence when
				/// the inner enumerator is built.
				/// </summary>
				private seq1577_filter closure;
				/// <summary>
				/// Enumerator over the inner filter stage; created in state 1 and released in state
				/// 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator; 2 means scanning,
				/// 3 means cleaning up, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator (seq1577_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 ends the sequence instead of restarting it. Later MoveNext
				/// calls return false, and the inner enumerator stays open until Dispose.
				/// </summary>
				public void Reset () {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items returned so far; pos is incremented before each true return, so
				/// after the first match Position is 1.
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
				/// <summary>
				/// Pulls items from the inner enumerator until one passes the test, then returns
				/// true with state still 2 so the next call resumes the same inner loop. When the
				/// inner sequence runs out, it moves to state 3, releases the inner enumerator and
				/// returns false.
				/// </summary>
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Built here rather than in the constructor, so nothing is
								// evaluated until the first MoveNext. The break re-enters the
								// while loop and falls into state 2 within the same call.
								var2_filter = new seq1578_filter (closure.var1_filter_elements_qname).GetEnumerator ();
								break;
							case 2:
								while (var2_filter.MoveNext ()) {
									// Applies Exists to the STCGLossCF filter result. Each First
									// picks only the first element at its level, so an STCGLossCF
									// under a second CurrentAYloss or a second LossSummaryDetail
									// is not seen.
									if (Altova.Functions.Core.Exists (
										Altova.Functions.Core.FilterElements (
											Altova.Functions.Core.CreateQName ("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), 
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
												Altova.Functions.Core.FilterElements (
													Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), 
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
														Altova.Functions.Core.FilterElements (
															Altova.Functions.Core.CreateQName ("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), 
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																Altova.Functions.Core.FilterElements (
																	Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
										// The ITR2 element itself is yielded, not the nested
										// element that was tested.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Inner sequence exhausted; the next loop pass handles state 3
								// within the same call.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as the sequence ends, and
								// clears the field so the reference is dropped.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Passes the inner enumerator to MFEnumerator.Dispose so that stopping early still
				/// releases it, then clears the field.
				/// </summary>
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the first chain. It keeps ITR2 elements from seq1579_filter whose first
		/// ScheduleCFL has at least one CurrentAYloss child; seq1577_filter then narrows these
		/// further.
		/// </summary>
		private class seq1578_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1578_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1578_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator (seq1578_filter closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Built on the first MoveNext, as in the other filter stages.
								var2_filter = new seq1579_filter (closure.var1_filter_elements_qname).GetEnumerator ();
								break;
							case 2:
								while (var2_filter.MoveNext ()) {
									// Checks only one level below ScheduleCFL; the outer stage
									// repeats this path with First before going deeper.
									if (Altova.Functions.Core.Exists (
										Altova.Functions.Core.FilterElements (
											Altova.Functions.Core.CreateQName ("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), 
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
												Altova.Functions.Core.FilterElements (
													Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
													(Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the first chain. It enumerates the ITR2 children, in the ITR2
		/// namespace, of the first item of the source sequence and keeps those that have a
		/// ScheduleCFL child in the master namespace.
		/// </summary>
		private class seq1579_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1579_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1579_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator (seq1579_filter closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the source is searched, cast to a node;
								// any later items in the source sequence are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements (
									Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext ()) {
									// ScheduleCFL must exist directly under the ITR2 element, so
									// items passed upward already contain the ScheduleCFL that the
									// outer stages take First of.
									if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										// The ITR2 element is yielded unchanged; the outer stages
										// receive it through their own Current reads.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the three-item sequence for the CurrentAYloss branch. The items are a supplied
		/// attribute, a new attribute valued "n", and the STCGLossCF amount under ScheduleCFL,
		/// CurrentAYloss and LossSummaryDetail of the captured node.
		/// </summary>
		private class seq1580_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path of the third item is read; the path is
			/// evaluated anew on each pass through state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1580_seq_ (
				Altova.Mapforce.IMFNode var1_create_attribute_qname, 
				Altova.Types.QName var2_create_qname, 
				Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				// Each enumerator keeps a reference to this instance and reads its fields when
				// stepping.
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1580_seq_ closure;
				private int state = 1;
				public Enumerator (seq1580_seq_ closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				/// Uses the same three-step state machine as seq1576_seq_'s enumerator; Dispose is
				/// empty because no inner enumerator is held.
				/// </summary>
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Every enumerator over this sequence creates its own attribute
								// node.
								current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box ("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first STCGLossCF under the first LossSummaryDetail of
								// the first CurrentAYloss of the first ScheduleCFL. The value is
								// forced through ulong, so text "730" yields the string form of
								// the double 730. Setting state to 0 before returning makes this
								// the final item.
								current = Altova.CoreTypes.DoubleToString (
									Altova.CoreTypes.DecimalToDouble (
										Altova.CoreTypes.ULongToDecimal (
											Altova.CoreTypes.DecimalToULong (
												Altova.CoreTypes.DecimalToInteger (
													Altova.CoreTypes.ParseDecimal (
														Altova.CoreTypes.NodeToString (
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																Altova.Functions.Core.FilterElements (
																	Altova.Functions.Core.CreateQName ("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																		Altova.Functions.Core.FilterElements (
																			Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), 
																			(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																				Altova.Functions.Core.FilterElements (
																					Altova.Functions.Core.CreateQName ("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), 
																					(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																						Altova.Functions.Core.FilterElements (
																							Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master")
																						, closure.var3_current)
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								);
								pos++;
								return true;
							default:
								break;
						}
					}
					// After the third item or a Reset, every call ends here.
					return false;
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Outer stage of the second chain. It keeps ITR2 elements from seq1582_filter whose first
		/// ScheduleCFL, TotalLossCFSummary and LossSummaryDetail contain an STCGLossCF element.
		/// </summary>
		private class seq1581_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1581_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1581_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator (seq1581_filter closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq1582_filter (closure.var1_filter_elements_qname).GetEnumerator ();
								break;
							case 2:
								while (var2_filter.MoveNext ()) {
									// This is the same path that seq1583_seq_ reads its amount
									// from, with TotalLossCFSummary in place of CurrentAYloss.
									if (Altova.Functions.Core.Exists (
										Altova.Functions.Core.FilterElements (
											Altova.Functions.Core.CreateQName ("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), 
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
												Altova.Functions.Core.FilterElements (
													Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), 
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
														Altova.Functions.Core.FilterElements (
															Altova.Functions.Core.CreateQName ("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), 
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																Altova.Functions.Core.FilterElements (
																	Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
										// Yields the ITR2 element that passed, keeping source
										// order.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage of the second chain, with the same test as seq1579_filter: ITR2 children of
		/// the first source item that have a ScheduleCFL child.
		/// </summary>
		private class seq1582_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1582_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1582_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator (seq1582_filter closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Built per enumerator, so each enumeration rescans the first item
								// of the source.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements (
									Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext ()) {
									if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence for the TotalLossCFSummary branch, built like seq1580_seq_.
		/// </summary>
		private class seq1583_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1583_seq_ (
				Altova.Mapforce.IMFNode var1_create_attribute_qname, 
				Altova.Types.QName var2_create_qname, 
				Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1583_seq_ closure;
				private int state = 1;
				public Enumerator (seq1583_seq_ closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box ("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the amount from STCGLossCF under ScheduleCFL,
								// TotalLossCFSummary and LossSummaryDetail of the captured node,
								// converted through decimal, ulong and double like the other seq_
								// classes.
								current = Altova.CoreTypes.DoubleToString (
									Altova.CoreTypes.DecimalToDouble (
										Altova.CoreTypes.ULongToDecimal (
											Altova.CoreTypes.DecimalToULong (
												Altova.CoreTypes.DecimalToInteger (
													Altova.CoreTypes.ParseDecimal (
														Altova.CoreTypes.NodeToString (
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																Altova.Functions.Core.FilterElements (
																	Altova.Functions.Core.CreateQName ("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																		Altova.Functions.Core.FilterElements (
																			Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), 
																			(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																				Altova.Functions.Core.FilterElements (
																					Altova.Functions.Core.CreateQName ("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), 
																					(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																						Altova.Functions.Core.FilterElements (
																							Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master")
																						, closure.var3_current)
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								);
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Outer stage of the third chain. It keeps items from seq1585_filter whose first
		/// ScheduleCFL, first TotalOfBFLossesEarlierYrs and first LossSummaryDetail lead to an
		/// LTCGLossCF element.
		/// </summary>
		private class seq1584_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1584_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1584_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator (seq1584_filter closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq1585_filter (closure.var1_filter_elements_qname).GetEnumerator ();
								break;
							case 2:
								while (var2_filter.MoveNext ()) {
									// Unlike the other two outer stages, the final element tested
									// here is LTCGLossCF rather than STCGLossCF.
									if (Altova.Functions.Core.Exists (
										Altova.Functions.Core.FilterElements (
											Altova.Functions.Core.CreateQName ("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), 
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
												Altova.Functions.Core.FilterElements (
													Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), 
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
														Altova.Functions.Core.FilterElements (
															Altova.Functions.Core.CreateQName ("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), 
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
																Altova.Functions.Core.FilterElements (
																	Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
										// The ITR2 element is passed on unchanged once the deepest
										// element is found.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the third chain. It keeps items from seq1586_filter whose first
		/// ScheduleCFL has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1585_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1585_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1585_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator (seq1585_filter closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq1586_filter (closure.var1_filter_elements_qname).GetEnumerator ();
								break;
							case 2:
								while (var2_filter.MoveNext ()) {
									// Checks one level only; seq1584_filter then descends further
									// along the same first matches.
									if (Altova.Functions.Core.Exists (
										Altova.Functions.Core.FilterElements (
											Altova.Functions.Core.CreateQName ("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), 
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (
												Altova.Functions.Core.FilterElements (
													Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
													(Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the third chain, with the same ITR2 and ScheduleCFL test as
		/// seq1579_filter and seq1582_filter.
		/// </summary>
		private class seq1586_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1586_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1586_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator (seq1586_filter closure) {
					this.closure = closure;
				}
				public void Reset () {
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
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Filters by the full ITR2 QName, so elements with that local name
								// in another namespace are skipped.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements (
									Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext ()) {
									if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq1587_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Captured values for a three-item sequence of the same shape as the other seq_
			/// classes: the attribute to yield, the QName for the new attribute, and the node the
			/// amount path starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1587_seq_ (
				Altova.Mapforce.IMFNode var1_create_attribute_qname, 
				Altova.Types.QName var2_create_qname, 
				Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator with its own state and position, so several
			/// enumerations over one instance run independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the last yielded item, which Current returns.
				/// </summary>
				private object current;
				private int pos;
				private seq1587_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the supplied attribute.
				/// </summary>
				private int state = 1;
				public Enumerator (seq1587_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, Reset marks the sequence finished rather than
				/// rewinding it.
				/// </summary>
				public void Reset () {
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
			}
		}
	}

}
