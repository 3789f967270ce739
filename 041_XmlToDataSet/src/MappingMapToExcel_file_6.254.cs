/*
 * Lazy enumerable classes nested in MappingMapToExcel_file_6 select ITR6 elements and emit
 * three-item sequences read from their ScheduleBFLA part. The filter classes form chains. The
 * innermost filter takes the first item of the sequence it receives, walks that item's ITR6
 * children and keeps those with a ScheduleBFLA child. Each wrapping filter pulls from the filter
 * beneath it and keeps only candidates whose deeper path exists, such as SpecifiedBusIncome,
 * IncBFLA/BFAllUs35Cl4Setoff or STCG. The seq_ classes hold an attribute node, a QName and a
 * context node, and yield that node, then a new attribute valued "n", then a whole-number string
 * read from one path under ScheduleBFLA. Every enumerator is a state machine where state starts at
 * 1, 0 means done and pos counts yielded items, and no work happens until MoveNext is called.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web.UI;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	#region "seq"

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq2829_seq_ : IEnumerable {
			partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Yields three items in fixed order across three calls, then returns false. The
				/// items are the stored attribute node, a new attribute named by var2_create_qname
				/// with value "n", and the text of
				/// ScheduleBFLA/SpecifiedBusIncome/IncBFLA/BFUnabsorbedDeprSetoff under
				/// var3_current turned into a number string. Each case returns, so one case runs
				/// per call, and setting state before returning is what moves the next call on.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The value is read now, on the third call, not when the sequence was
							// built. At each path step Core.First takes only the first matching
							// element. The text goes decimal, integer, ulong, decimal, double,
							// string, so any fraction is gone after the integer step. Because
							// ulong has no negative range, what a negative amount becomes depends
							// on DecimalToULong.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					// Reached once state is 0, that is after the third item or after Reset, and on
					// every later call.
					return false;
				}
				#region IDispose support
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator, only the
				/// closure's fields.
				/// </summary>
				public void Dispose() {
				}
				#endregion
			}

		}
		/// <summary>
		/// Outermost of a three-level chain with seq2831_filter and seq2832_filter. It passes on
		/// ITR6 elements only if ScheduleBFLA/SpecifiedBusIncome/IncBFLA, following the first match
		/// at each step, has a BFAllUs35Cl4Setoff child.
		/// </summary>
		class seq2830_filter : IEnumerable {
			/// <summary>
			/// Sequence whose first item is the node the innermost filter searches. It is handed
			/// down unchanged and is not read until the first MoveNext.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only stores the sequence, so evaluation waits for MoveNext.
			/// </summary>
			public seq2830_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				// Each call returns a new enumerator with its own state and inner enumerator, so
				// separate passes do not share a position.
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				/// <summary>
				/// Number of candidates yielded so far, exposed as Position; it is 1 after the
				/// first match.
				/// </summary>
				int pos;
				seq2830_filter closure;

				public Enumerator(seq2830_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Enumerator of seq2831_filter. It is created lazily in state 1 and is disposed
				/// and cleared when exhausted or on Dispose.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from var2_filter, 3 means just exhausted
				/// and 0 means finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Setting state to 0 marks the enumerator finished, so after Reset MoveNext
				/// returns false and a fresh pass needs GetEnumerator. The inner enumerator is left
				/// untouched.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// The first call builds the inner chain. Each call then advances the inner
				/// enumerator until a candidate passes the test and returns it, keeping the inner
				/// position for the next call. When the inner sequence runs out, that same call
				/// falls through states 3 and 0, disposes the inner enumerator and returns false.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						var2_filter = (new seq2831_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// The path follows only the first ScheduleBFLA, the first
							// SpecifiedBusIncome and the first IncBFLA. For example, an ITR6 whose
							// first IncBFLA lacks BFAllUs35Cl4Setoff is skipped even if a second
							// IncBFLA holds it.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Falls straight into the state 3 block below, so cleanup happens on the
						// same call that finds the end.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// Clearing the field after disposal means a later Dispose call passes null
						// rather than the spent enumerator.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
					// Releases the inner enumerator when the caller stops early; after exhaustion
					// the field is already null.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				#endregion
			}

		}
		/// <summary>
		/// Middle filter that passes on candidates from seq2832_filter whose first ScheduleBFLA
		/// child has at least one SpecifiedBusIncome child.
		/// </summary>
		class seq2831_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq2831_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2831_filter closure;

				public Enumerator(seq2831_filter closure) {
					this.closure = closure;
				}
				IEnumerator var2_filter;
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// The candidate list comes from the innermost filter, so this test only
						// ever sees ITR6 elements that already have a ScheduleBFLA child.
						var2_filter = (new seq2832_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Unlike the innermost test, this looks only under the first
							// ScheduleBFLA, so a SpecifiedBusIncome under a second ScheduleBFLA
							// does not count.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				#endregion
			}

		}
		/// <summary>
		/// Innermost filter, the source of candidates for the chain above it.
		/// </summary>
		class seq2832_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq2832_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2832_filter closure;

				public Enumerator(seq2832_filter closure) {
					this.closure = closure;
				}
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Only the first item of the given sequence is used and later items are
						// ignored. That item's ITR6 child elements become the candidate list.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// Exists runs over all ScheduleBFLA children, so any one of them is
							// enough here.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
			}

		}
		/// <summary>
		/// Same three-item sequence as seq2829_seq_, but the third item comes from
		/// BFAllUs35Cl4Setoff, the element seq2830_filter tests for.
		/// </summary>
		class seq2833_seq_ : IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created for the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node the third item's path starts from.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq2833_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2833_seq_ closure;

				public Enumerator(seq2833_seq_ closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each call returns one item and advances state. After the third item, state 0
				/// ends the loop and every later call returns false.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as seq2829_seq_. For example, text "2500"
							// passes the integer and ulong steps as 2500 and comes back as a
							// double before being written as a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
				}
				#endregion
			}

		}
		/// <summary>
		/// With seq2835_filter, keeps ITR6 elements whose first ScheduleBFLA has a
		/// SpecifiedBusIncome child; the test is the same as in seq2831_filter.
		/// </summary>
		class seq2834_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq2834_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2834_filter closure;

				public Enumerator(seq2834_filter closure) {
					this.closure = closure;
				}
				IEnumerator var2_filter;
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Each enumerator builds its own seq2835_filter enumerator, so two passes
						// over this filter read the source sequence twice.
						var2_filter = (new seq2835_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							if (Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				#endregion
			}

		}
		/// <summary>
		/// Behaves like seq2832_filter: it yields ITR6 children of the first source item that have
		/// any ScheduleBFLA child.
		/// </summary>
		class seq2835_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq2835_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2835_filter closure;

				public Enumerator(seq2835_filter closure) {
					this.closure = closure;
				}
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Evaluated on the first MoveNext, not at construction, so the source's
						// first item is taken at that moment.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
			}

		}
		/// <summary>
		/// Three-item sequence whose third item is the whole-number text of
		/// IncOfCurYrAfterSetOffBFLosses under ScheduleBFLA/SpecifiedBusIncome/IncBFLA.
		/// </summary>
		class seq2836_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq2836_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2836_seq_ closure;

				public Enumerator(seq2836_seq_ closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Each call rebuilds the four QNames and walks the path from
							// var3_current again, so nothing is cached between enumerations.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
				}
				#endregion
			}

		}
		/// <summary>
		/// With seq2838_filter, keeps ITR6 elements whose first ScheduleBFLA has an STCG child, the
		/// branch that seq2839_seq_ reads from.
		/// </summary>
		class seq2837_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq2837_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2837_filter closure;

				public Enumerator(seq2837_filter closure) {
					this.closure = closure;
				}
				IEnumerator var2_filter;
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						var2_filter = (new seq2838_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Tests for STCG directly under ScheduleBFLA, one level shallower than
							// the SpecifiedBusIncome/IncBFLA tests above.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("STCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				#endregion
			}

		}
		/// <summary>
		/// Innermost source for seq2837_filter, with the same behaviour as seq2832_filter and
		/// seq2835_filter.
		/// </summary>
		class seq2838_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq2838_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2838_filter closure;

				public Enumerator(seq2838_filter closure) {
					this.closure = closure;
				}
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// A candidate is yielded as soon as one ScheduleBFLA child exists;
							// non-matching ITR6 elements are passed over inside this loop without
							// returning.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3) {
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
			}

		}
		/// <summary>
		/// Three-item sequence for the STCG branch, whose third item is the text of
		/// IncOfCurYrUndHeadFromCYLA under ScheduleBFLA/STCG/IncBFLA.
		/// </summary>
		class seq2839_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq2839_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2839_seq_ closure;

				public Enumerator(seq2839_seq_ closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while(state != 0) switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// STCG takes the place of SpecifiedBusIncome as the second path step.
							// The first-match walk and the conversion chain are the same as in the
							// other seq_ classes.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUndHeadFromCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				#region IDispose support
				public void Dispose() {
				}
				#endregion
			}

		}
		partial class seq2840_filter : IEnumerable {
			/// <summary>
			/// Source sequence whose first item is searched, as in the other filters.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq2840_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator {
				object current;
				int pos;
				/// <summary>
				/// Gives access to the source sequence held by the enumerable that created this
				/// enumerator.
				/// </summary>
				seq2840_filter closure;

				public Enumerator(seq2840_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Inner candidate enumerator, kept between MoveNext calls so each call resumes
				/// where the last one stopped.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, so the first MoveNext builds the inner enumerator.
				/// </summary>
				int state = 1;
				/// <summary>
				/// As in the other filters, state 0 reads as finished, so a reset enumerator yields
				/// nothing further.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}

		}
	}
	#endregion "seq"
}
