/*
 * Builds lazy sequences that read values from an ITR4 document in a Mapforce mapping. The filter
 * classes take the first node of their input and yield each of its ITR4 children that has a
 * PARTA_OI child. The seq classes yield three items: two nodes passed in, then a number read below
 * PARTA_OI and rewritten as a string. Each class keeps its constructor arguments in fields and
 * hands itself to a new Enumerator as closure. That enumerator is driven by an integer state
 * field, with pos counting the items yielded. Nothing is read from the document until MoveNext is
 * called, and Current is only meaningful after MoveNext has returned true.
 */
namespace XmlToDataSet
{
	using System.Collections;

    using Altova;
    using Altova.Functions;
    using Altova.Mapforce;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2327_seq_ : IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Yields exactly three items, one per call. State 1 returns the first stored node,
				/// state 2 returns the second, and state 3 returns the derived string and sets
				/// state to 0. The fourth call therefore skips the loop and returns false. Each
				/// returning case increments pos first, so Position reads 1, 2 and 3 after the
				/// three successful calls.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Walks from closure.var3_current to its first PARTA_OI child,
								// then to that element's first NoCredToPLAmt child, then to that
								// one's first ProformaCreditsDue child. The node's text then
								// passes through decimal, integer, unsigned long, decimal and
								// double conversions before becoming a string. For a text of 1500,
								// each step keeps the value 1500 and DoubleToString formats that
								// double. How fractions, negatives or missing elements are treated
								// is left to the Core and CoreTypes helpers.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProformaCreditsDue", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only when state is already 0, that is, after the third item has been
					// produced.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this MoveNext opens no enumerators.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Filters ITR4 elements: it stores the input sequence and hands itself to each new
		/// Enumerator, which reads that field as closure.
		/// </summary>
		private class seq2328_filter : IEnumerable {
			/// <summary>
			/// Only the first item of this sequence is used, and it is cast to IMFNode when
			/// enumeration starts, so it must be a node.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2328_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new Enumerator on every call, so separate walks over the same filter keep
			/// separate state and do not interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2328_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far; it stays 0 until the first successful MoveNext.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Loops over state. State 1 opens the child enumerator and falls through to state
				/// 2 in the same call. State 2 advances it and returns only children that pass the
				/// test, and state 3 releases the enumerator and ends. A break inside the switch
				/// leaves only the switch, so a rejected child makes the while loop try the next
				/// one without returning.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// The input is read here on the first MoveNext, not in the
								// constructor. Only the ITR4 children of the first input node are
								// enumerated, so any further input nodes are ignored.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								// When the child enumerator runs out, state moves to 3, which
								// cleans up on the next loop pass within this same call.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps an ITR4 element only if it has at least one PARTA_OI
								// child. The ITR4 element itself, not the PARTA_OI child, becomes
								// Current.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// For a rejected element, state stays 2 and the loop asks for the
								// next child.
								break;
							}
							case 3: {
								state = 0;
								// Releasing and clearing the child enumerator as soon as iteration
								// ends keeps it from being held until Dispose. State 0 makes every
								// later MoveNext return false at once.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Covers an early exit: releases the child enumerator when the caller stops before
				/// state 3 has run.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private seq2328_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the child enumerator; 0 is the finished
				/// state.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Three-item sequence that differs from the other seq classes only in the value it reads
		/// under NoCredToPLAmt. It yields the two given nodes, then PrevYrEscalClaim converted to a
		/// string.
		/// </summary>
		private class seq2329_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the path to PARTA_OI starts; it is read only when the third
			/// item is requested.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Stores the arguments without evaluating anything; the document is first touched on
			/// the third MoveNext call.
			/// </summary>
			public seq2329_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2329_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same three-step order as the other seq enumerators: first node, second node,
				/// then the derived string, after which state 0 ends the sequence.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Takes the first PARTA_OI, NoCredToPLAmt and PrevYrEscalClaim
								// elements in turn and runs that node's text through the same
								// decimal, integer, unsigned long, decimal and double chain. For
								// the text 250, the result is DoubleToString of 250.0.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PrevYrEscalClaim", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: unlike the filter enumerators, this enumerator opens no
				/// child enumerator.
				/// </summary>
				public void Dispose() { }

				private object current;
				private int pos;
				private seq2329_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first call returns the first stored node.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Same ITR4 test as seq2328_filter: yields the ITR4 children of the first input node that
		/// have a PARTA_OI child.
		/// </summary>
		private class seq2330_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;

			public seq2330_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2330_filter closure) {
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
							case 1: {
								state = 2;
								// A failed IMFNode cast surfaces here on the first MoveNext, not
								// at construction, because the input is only touched now.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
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

				private object current;
				private int pos;
				private seq2330_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Yields the two given nodes, then the OthItemInc value under PARTA_OI and NoCredToPLAmt
		/// as a string.
		/// </summary>
		private class seq2331_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2331_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2331_seq_ closure) {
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
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Only the final element name differs from the other seq
								// enumerators. Each Core.First picks a single element, so any
								// additional PARTA_OI or NoCredToPLAmt siblings are never read.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthItemInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() { }

				private object current;
				private int pos;
				private seq2331_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Same ITR4 filter again, with its own enumerator state for each GetEnumerator call.
		/// </summary>
		private class seq2332_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;

			public seq2332_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2332_filter closure) {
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
							case 1: {
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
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

				private object current;
				private int pos;
				private seq2332_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Yields the two given nodes, then CapReceipt under PARTA_OI and NoCredToPLAmt as a
		/// string.
		/// </summary>
		private class seq2333_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2333_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2333_seq_ closure) {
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
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The value goes through the unsigned long step, so whenever
								// DoubleToString formats it, it is a whole number of at least
								// zero.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapReceipt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() { }

				private object current;
				private int pos;
				private seq2333_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// ITR4 filter with the same PARTA_OI test and the same cleanup at the end of iteration.
		/// </summary>
		private class seq2334_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;

			public seq2334_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2334_filter closure) {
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
							case 1: {
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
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

				private object current;
				private int pos;
				private seq2334_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Yields the two given nodes, then TotNoCredToPLAmt under PARTA_OI and NoCredToPLAmt as a
		/// string.
		/// </summary>
		private class seq2335_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2335_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2335_seq_ closure) {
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
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// For example, the text 4200 becomes decimal 4200, integer 4200,
								// unsigned long 4200, decimal 4200 and double 4200.0, and then
								// whatever string DoubleToString makes of that double.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotNoCredToPLAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() { }

				private object current;
				private int pos;
				private seq2335_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// ITR4 filter that behaves the same as the others, keeping ITR4 children that have a
		/// PARTA_OI child.
		/// </summary>
		private class seq2336_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;

			public seq2336_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2336_filter closure) {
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
							case 1: {
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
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

				private object current;
				private int pos;
				private seq2336_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Unlike the seq classes above, the third item comes from StkInsurPrem under AmtDisallUs36
		/// rather than from an element under NoCredToPLAmt.
		/// </summary>
		private class seq2337_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2337_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2337_seq_ closure) {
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
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Same path length and conversion chain as the other seq
								// enumerators; only the middle and last element names change.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("StkInsurPrem", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() { }

				private object current;
				private int pos;
				private seq2337_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// ITR4 filter with the PARTA_OI test; it reads only the first node of its input sequence.
		/// </summary>
		private class seq2338_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;

			public seq2338_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2338_filter closure) {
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
							case 1: {
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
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

				private object current;
				private int pos;
				private seq2338_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		private partial class seq2339_seq_ : IEnumerable {
			/// <summary>
			/// Same three fields, with the same names and types, as the other seq classes in this
			/// file.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
	}
}
