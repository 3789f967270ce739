/*
 * Builds lazily evaluated sequences over an income-tax XML tree, in two kinds. Three-item
 * sequences each yield a node they were given, then a new attribute whose value is "n", then a
 * number read from one Section element under ScheduleVIA/DeductUndChapVIA of a node. Filter
 * chains, three enumerables deep, narrow the ITR5 children of an input's first item to those
 * holding ScheduleVIA, then DeductUndChapVIA, then a named Section element. Outer filters create
 * their inner filter on their first MoveNext and pull results from it one at a time. Nothing is
 * read from the tree until MoveNext runs, and each inner enumerator is released when it runs dry
 * or on Dispose.
 */
#pragma warning disable 169 //Field is never used.
#pragma warning disable 414 //Field is assigned but never read.

using System;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;

using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields exactly three items in a fixed order: the stored node, a new attribute named by
		/// the stored QName with the value "n", and the Section80IB amount below var3_current
		/// turned into a string. It holds only the values captured at construction, so each
		/// enumeration reads the tree again and sees its state at that moment.
		/// </summary>
		private class seq359_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Node from which the path ScheduleVIA, DeductUndChapVIA, Section80IB is followed in
			/// the third item; only the first match at each level is used.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			public seq359_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so two
			/// enumerations do not disturb each other; all of them read the same captured fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq359_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so MoveNext then returns false at once; to iterate
				/// again, call GetEnumerator for a new enumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far: 1 after the first successful MoveNext, 3 after
				/// the last.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// State holds the next item to produce: 1, 2 and 3 each yield one item and
				/// advance, and 0 ends the sequence. The while loop only guards against state 0,
				/// because every case returns.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							// State is set before the value is computed, so if computing it
							// throws, the next call moves on to the following item.
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// A new attribute is built on every pass, so two enumerations yield
							// two distinct attribute objects.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The first Section80IB text under the first DeductUndChapVIA under
							// the first ScheduleVIA goes through decimal, integer, unsigned long,
							// decimal and double, then back to a string. For example, the text
							// "150000" parses to 150000 and comes out as the string form of the
							// double 150000. Any fractional part cannot survive the integer step.
							// The text must parse as a decimal, and the value must fit the
							// unsigned conversion.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						} //switch
					} //while
					// Reached only once state is 0, after the third item or after Reset.
					return false;
				} //MoveNext

				public void Dispose() {
				}
					//Local variables
				private object current;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq359_seq_ closure;
			} //Enumerator

		} //seq359

		/// <summary>
		/// Keeps the items that come from seq361_filter and whose first
		/// ScheduleVIA/DeductUndChapVIA contains at least one Section80IC element. It yields them
		/// in source order and stops when the source runs out.
		/// </summary>
		private class seq360_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Passed unchanged to seq361_filter, which passes it on to seq362_filter, where only
			/// its first item is read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq360_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq360_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Resumable loop. State 1 builds the inner enumerator, 2 resumes the scan after
				/// the last yielded item, and 3 finishes and releases the inner enumerator. Each
				/// call either yields one matching item or ends the sequence.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							// Leaves the switch to reach the setup code below, which runs only on
							// the first call.
							break;
							case 2:
							// Jumps back into the scan so the next source item is tested. The
							// inner enumerator keeps its own position between calls.
							goto cont_2; //resume loop after yield;
							case 3:
							goto cont_3; //resume loop after yield;
							default:
							// Only states 0 to 3 are ever set; state 0 ends the while loop before
							// this switch is reached.
							continue;
						}
						state = 2;
						// The inner filter chain is built here rather than in the constructor, so
						// no tree access happens until the first MoveNext.
						var2_filter = new seq361_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_2:
						for (;;) {
							state = 2;
							// Once the source is exhausted, control passes to cleanup through
							// state 3.
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto cont_3;
							}
							// The double negation means the loop breaks, and the item is yielded,
							// only when a Section80IC element exists. Items without one fall
							// through and the scan continues.
							if (!(!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))))break;
							// Rejected item; the for loop moves on to the next source item.
							state = 2;
						} //foreach
						// Yields the source item itself, not the Section80IC element found inside
						// it.
						current = var2_filter.Current;
						pos++;
						return true;
						// Final exit: state 0 makes later calls return false. The inner enumerator
						// is disposed and cleared, so Dispose afterwards has nothing to release.
						cont_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} //while
					return false;
				} //MoveNext

				/// <summary>
				/// Releases the inner enumerator when enumeration stops early, for example when a
				/// caller breaks out of a foreach.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
					//Local variables
				private object current;
				/// <summary>
				/// 1 means the inner enumerator has not been created yet.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private System.Collections.IEnumerator var2_filter;
				private seq360_filter closure;
			} //Enumerator

		} //seq360

		/// <summary>
		/// Middle stage of the Section80IC chain. It keeps the items from seq362_filter whose first
		/// ScheduleVIA child has a DeductUndChapVIA child, in source order.
		/// </summary>
		private class seq361_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq361_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq361_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same resumable shape as seq360_filter: setup once in state 1, resume in state 2,
				/// clean up in state 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto cont_2; //resume loop after yield;
							case 3:
							goto cont_3; //resume loop after yield;
							default:
							continue;
						}
						state = 2;
						// Creates the innermost stage on the first call; it draws its ITR5
						// candidates from the first item of the input sequence.
						var2_filter = new seq362_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_2:
						for (;;) {
							state = 2;
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto cont_3;
							}
							// Breaks, and so yields, when DeductUndChapVIA exists under the item's
							// first ScheduleVIA. The outer stage relies on this, because it reads
							// the first DeductUndChapVIA of each item it receives.
							if (!(!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))break;
							state = 2;
						} //foreach
						// The item that passed the test is yielded, and the scan resumes after it
						// on the next call.
						current = var2_filter.Current;
						pos++;
						return true;
						cont_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} //while
					return false;
				} //MoveNext

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private System.Collections.IEnumerator var2_filter;
				private seq361_filter closure;
			} //Enumerator

		} //seq361

		/// <summary>
		/// Innermost stage. It takes only the first item of the input sequence, walks that node's
		/// ITR5 child elements (ITR5 namespace) and keeps those with a ScheduleVIA child in the
		/// Corpmaster namespace.
		/// </summary>
		private class seq362_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq362_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq362_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same state machine as the stages above, but its source is the element filter
				/// itself rather than another filter class.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto cont_2; //resume loop after yield;
							case 3:
							goto cont_3; //resume loop after yield;
							default:
							continue;
						}
						state = 2;
						// Only the first input item is consulted; any further items in
						// var1_filter_elements_qname are ignored by this stage.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						cont_2:
						for (;;) {
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext())) {
								state = 3;
								goto cont_3;
							}
							// Breaks to yield the ITR5 element when at least one ScheduleVIA child
							// exists. Elements without one are skipped.
							if (!(!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))break;
							state = 2;
						} //foreach
						// Yields the ITR5 element, which the middle stage then checks for
						// DeductUndChapVIA.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						cont_3:
						state = 0;
						// The element-filter enumerator is released as soon as it is exhausted,
						// not later on Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} //while
					return false;
				} //MoveNext

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq362_filter closure;
			} //Enumerator

		} //seq362

		/// <summary>
		/// Three-item sequence with the same shape as seq359_seq_, but the third item reads
		/// Section80IC instead of Section80IB.
		/// </summary>
		private class seq363_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var3_current;
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			public seq363_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq363_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// State 1 yields the stored node, 2 the new attribute and 3 the converted amount;
				/// state 0 then ends the sequence.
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
							// The attribute value is always the literal "n"; only its name comes
							// from the captured QName.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Follows the first ScheduleVIA, then the first DeductUndChapVIA, then
							// the first Section80IC under var3_current. The text is converted
							// through decimal, integer, unsigned long and double back to a string,
							// so "75000" comes out as the string form of 75000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						} //switch
					} //while
					// After the third item, or after Reset, no more items are produced.
					return false;
				} //MoveNext

				public void Dispose() {
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq363_seq_ closure;
			} //Enumerator

		} //seq363

		/// <summary>
		/// Outer stage of the Section80JJA chain. It keeps the items from seq365_filter whose first
		/// ScheduleVIA/DeductUndChapVIA holds a Section80JJA element.
		/// </summary>
		private class seq364_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq364_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq364_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// State 1 builds the inner filter, 2 resumes scanning and 3 disposes it and ends;
				/// each call yields at most one item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto cont_2; //resume loop after yield;
							case 3:
							goto cont_3; //resume loop after yield;
							default:
							continue;
						}
						state = 2;
						// The nested stages are created lazily here, so constructing seq364_filter
						// by itself touches no XML.
						var2_filter = new seq365_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_2:
						for (;;) {
							state = 2;
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto cont_3;
							}
							// A match requires the exact local name Section80JJA in the Corpmaster
							// namespace. The similar Section80JJAA is a separate element, and
							// seq368_filter checks for it.
							if (!(!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))))break;
							state = 2;
						} //foreach
						// Yields the whole source item so later mapping steps can navigate from
						// it.
						current = var2_filter.Current;
						pos++;
						return true;
						cont_3:
						state = 0;
						// Cleanup happens once; a later Dispose finds var2_filter already null.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} //while
					return false;
				} //MoveNext

				/// <summary>
				/// Lets a caller that stops early release the nested enumerators.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private System.Collections.IEnumerator var2_filter;
				private seq364_filter closure;
			} //Enumerator

		} //seq364

		/// <summary>
		/// Middle stage of the Section80JJA chain. It passes only items whose first ScheduleVIA has
		/// a DeductUndChapVIA child, which the outer stage then relies on.
		/// </summary>
		private class seq365_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq365_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq365_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same resumable scan as seq361_filter; the goto targets let a call continue the
				/// for loop where the previous call yielded.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto cont_2; //resume loop after yield;
							case 3:
							goto cont_3; //resume loop after yield;
							default:
							continue;
						}
						state = 2;
						// Builds the innermost ITR5 stage on the first call only.
						var2_filter = new seq366_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_2:
						for (;;) {
							state = 2;
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto cont_3;
							}
							// Breaks to yield when DeductUndChapVIA exists; otherwise the loop
							// fetches the next candidate.
							if (!(!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))break;
							state = 2;
						} //foreach
						current = var2_filter.Current;
						pos++;
						return true;
						cont_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} //while
					return false;
				} //MoveNext

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private System.Collections.IEnumerator var2_filter;
				private seq365_filter closure;
			} //Enumerator

		} //seq365

		/// <summary>
		/// Innermost stage of the Section80JJA chain. It takes the input's first item and keeps its
		/// ITR5 children that have a ScheduleVIA child.
		/// </summary>
		private class seq366_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq366_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq366_filter closure) {
					this.closure = closure;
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
							break;
							case 2:
							goto cont_2; //resume loop after yield;
							case 3:
							goto cont_3; //resume loop after yield;
							default:
							continue;
						}
						state = 2;
						// As in seq362_filter, only the first input item is consulted. If the
						// input has several nodes, the ITR5 elements under the others are never
						// seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						cont_2:
						for (;;) {
							state = 2;
							if (!(var2_filter_elements_qname.MoveNext())) {
								state = 3;
								goto cont_3;
							}
							// Breaks to yield when a ScheduleVIA child exists.
							if (!(!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))break;
							state = 2;
						} //foreach
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						cont_3:
						state = 0;
						// Releases the element enumerator once it has no more candidates.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} //while
					return false;
				} //MoveNext

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq366_filter closure;
			} //Enumerator

		} //seq366

		/// <summary>
		/// Three-item sequence like seq359_seq_, but the third item reads Section80JJA below
		/// var3_current.
		/// </summary>
		private class seq367_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var3_current;
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			public seq367_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq367_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the stored node, then an attribute valued "n", then the converted
				/// Section80JJA amount, then stops.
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
							// The attribute is built anew on each enumeration with the captured
							// QName.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Only the first element at each of the three levels is read. The
							// Section80JJA text passes through decimal, integer, unsigned long and
							// double before becoming a string again; for "42000" the result is the
							// string form of 42000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						} //switch
					} //while
					// Returned once all three items have been produced.
					return false;
				} //MoveNext

				public void Dispose() {
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq367_seq_ closure;
			} //Enumerator

		} //seq367

		/// <summary>
		/// Outer stage of the Section80JJAA chain. It keeps items from seq369_filter whose first
		/// ScheduleVIA/DeductUndChapVIA contains Section80JJAA.
		/// </summary>
		private class seq368_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq368_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq368_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same three-state scan as the other outer stages; the inner enumerator lives in
				/// var2_filter between calls.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto cont_2; //resume loop after yield;
							case 3:
							goto cont_3; //resume loop after yield;
							default:
							continue;
						}
						state = 2;
						// The middle stage is created here on the first call, and through it the
						// seq370_filter stage.
						var2_filter = new seq369_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_2:
						for (;;) {
							state = 2;
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto cont_3;
							}
							// The item is yielded only if at least one Section80JJAA element
							// exists under its first DeductUndChapVIA.
							if (!(!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))))break;
							state = 2;
						} //foreach
						// Yields the source item; position counts only items that passed.
						current = var2_filter.Current;
						pos++;
						return true;
						cont_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} //while
					return false;
				} //MoveNext

				/// <summary>
				/// Disposes the nested stages if iteration is abandoned before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private System.Collections.IEnumerator var2_filter;
				private seq368_filter closure;
			} //Enumerator

		} //seq368

		/// <summary>
		/// Middle stage of the Section80JJAA chain. It keeps the results of seq370_filter whose
		/// first ScheduleVIA contains DeductUndChapVIA.
		/// </summary>
		private class seq369_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq369_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(seq369_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Resumable scan: state 1 sets up, 2 resumes after the last yield, and 3 disposes
				/// the source and ends.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto cont_2; //resume loop after yield;
							case 3:
							goto cont_3; //resume loop after yield;
							default:
							continue;
						}
						state = 2;
						// Wraps seq370_filter, passing the original input sequence down unchanged.
						var2_filter = new seq370_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_2:
						for (;;) {
							state = 2;
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto cont_3;
							}
							// Breaks to yield when the item's first ScheduleVIA has a
							// DeductUndChapVIA child.
							if (!(!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))break;
							state = 2;
						} //foreach
						current = var2_filter.Current;
						pos++;
						return true;
						cont_3:
						state = 0;
						// Clears the reference after disposal so Dispose does not release it a
						// second time.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} //while
					return false;
				} //MoveNext

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
					//Local variables
				private object current;
				private int state = 1;
				private int pos = 0;
				private System.Collections.IEnumerator var2_filter;
				private seq369_filter closure;
			} //Enumerator

		} //seq369

		private partial class seq370_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input passed down from seq369_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq370_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator over the same captured input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Stores the owning filter so the enumerator can reach its input.
				/// </summary>
				public Enumerator(seq370_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// After Reset, state is 0, which the other stages treat as finished.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

					//Local variables
				private object current;
				/// <summary>
				/// 1 marks an enumerator that has not started scanning.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				/// <summary>
				/// Holds the element enumerator while a scan is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq370_filter closure;
			} //Enumerator

		} //seq370
	} //MappingMapToExcel_file_5
} //XmlToDataSet
