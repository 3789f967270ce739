/*
 * Lazily builds node sequences that read amounts stored under the ScheduleCGFor23 element of ITR3
 * XML and hand them on as strings. The filters seq688, seq691 and seq694 take the first node of
 * their input, walk its ITR3 child elements and keep those with a ScheduleCGFor23 child. The
 * filters seq687, seq690 and seq693 wrap them and also require a ShortTermCapGainFor23 child,
 * while seq696 wraps seq697 and tests for AccruOrRecOfCG and Short-Term-Under-111A. Each "_seq_"
 * class yields three items in order: a node given to its constructor, a new attribute with value
 * "n", and one amount read beneath its context node and converted to a string. Every enumerator is
 * a switch-driven state machine over state and pos, and the filter enumerators from seq687 to
 * seq696 dispose the inner enumerator they open, both when it runs out and from Dispose.
 */
using System;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3:Altova.TraceProvider {
		#region Implementation of mapping

		#region Variable part
		private partial class seq685_filter : IEnumerable {
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator {

				#region IDisposable Members

				/// <summary>
				/// Releases the enumerator held in var2_filter_elements_qname and clears the field,
				/// so this enumerator keeps no reference to it afterwards.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence: the attribute node supplied by the caller, a new attribute named by
		/// var2_create_qname with value "n", then the AmtDeemedCGSec54 amount as a string. Items
		/// are computed on demand by the nested enumerator, so the amount is read from var3_current
		/// only when the third item is requested.
		/// </summary>
		private class seq686_seq_ : IEnumerable {
			/// <summary>
			/// Node handed out unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built for the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node under which ScheduleCGFor23, then ShortTermCapGainFor23, then
			/// AmtDeemedCGSec54 is looked up for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq686_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so the sequence can be
			/// walked more than once, and each walk recomputes the second and third items.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Item last produced by MoveNext; it has meaning only after MoveNext has returned
				/// true.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far; after a full walk it is 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// Step to run on the next MoveNext: states 1, 2 and 3 each yield one item, and 0
				/// means finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// The owning sequence, read for its three constructor values.
				/// </summary>
				private seq686_seq_ closure;

				public Enumerator(seq686_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 ends the walk: the next MoveNext returns false at once
				/// instead of starting again from the first item.
				/// </summary>
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Trace: calls one, two and three return true with Current set to the supplied
				/// node, the "n" attribute and the amount string, and pos becomes 1, 2 and 3. Call
				/// four finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					// The loop enters the switch only while state is not 0. Every case here
					// returns, so the body runs at most once per call.
					while (this.state != 0) switch (this.state) {
					case 1:
						this.state = 2;
						this.current = closure.var1_create_attribute_qname;
						this.pos++;
						return true;
					case 2:
						this.state = 3;
						// The attribute is built anew on each walk, so two walks yield two
						// separate attribute nodes.
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						this.pos++;
						return true;
					case 3:
						this.state = 0;
						// Descends from var3_current to its first ScheduleCGFor23 child, that
						// element's first ShortTermCapGainFor23 child, and then its first
						// AmtDeemedCGSec54 child, and takes the text of that node. The text is
						// parsed as a decimal, made a whole number, passed through unsigned long
						// and back to decimal, then turned into a double and finally a string. An
						// integral text such as 1500 keeps its value through each step.
						this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDeemedCGSec54", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
						this.pos++;
						return true;
					}
					return false;
				}

				#region IDisposable Members

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}

				#endregion
			}
		}
		/// <summary>
		/// Passes on, unchanged and in source order, the ITR3 elements from seq688 whose first
		/// ScheduleCGFor23 child has at least one ShortTermCapGainFor23 child.
		/// </summary>
		private class seq687_filter : IEnumerable {
			/// <summary>
			/// Input sequence, passed unchanged to seq688 when enumeration starts.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq687_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq687_filter closure;
				/// <summary>
				/// Enumerator over seq688, created on the first MoveNext and owned by this
				/// enumerator until it is disposed.
				/// </summary>
				private IEnumerator var2_filter;

				public Enumerator(seq687_filter closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// State 1 opens the inner enumerator and goes back to the loop. State 2 pulls
				/// inner items until one passes the test and returns it, or marks the end. State 3
				/// disposes the inner enumerator and returns false. With inner items A (no
				/// ShortTermCapGainFor23) and B (with one), the first call skips A and yields B
				/// with pos 1, and the second call runs out, moves to state 3 and returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 2:
						this.state = 2;
						// Each turn of the outer loop advances the inner enumerator once. A
						// non-matching item falls through to the break, and the loop tries the
						// next item within the same MoveNext call.
						if (var2_filter.MoveNext()) {
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								this.current = var2_filter.Current;
								this.pos++;
								return true;
							}
						} else {
							// The end of the input is handled in state 3 on the next loop turn of
							// this same call, so the inner enumerator is released before false is
							// returned.
							this.state = 3;
						}
						break;
					case 1:
						this.state = 2;
						this.var2_filter = new seq688_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 3:
						this.state = 0;
						// Disposing here covers a complete walk, and Dispose below covers a walk
						// that is abandoned early.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// Reached only when state is already 0, that is after a finished walk or after
					// Reset.
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Uses only the first node of its input, lists that node's ITR3 child elements, and keeps
		/// those with at least one ScheduleCGFor23 child.
		/// </summary>
		private class seq688_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq688_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq688_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children, opened in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq688_filter closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 2:
						this.state = 2;
						if (var2_filter_elements_qname.MoveNext()) {
							// Only tests that the child exists. The ScheduleCGFor23 element itself
							// is not returned; the whole ITR3 element is yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								this.current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						} else {
							this.state = 3;
						}
						break;
					case 1:
						this.state = 2;
						// Only the first item of the input is used, and any later items are
						// ignored. ITR3 is looked up in its own namespace, separate from the one
						// used for the schedule elements tested in state 2.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 3:
						this.state = 0;
						// Releases the ITR3 child enumerator as soon as it runs out, before false
						// goes back to seq687.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Same three-item shape as seq686. The third item is read from TotalSTCG and converted
		/// through signed long rather than unsigned long.
		/// </summary>
		private class seq689_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq689_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq689_seq_ closure;

				public Enumerator(seq689_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 1:
						this.state = 2;
						// First item: the caller's node, passed through as given.
						this.current = closure.var1_create_attribute_qname;
						this.pos++;
						return true;
					case 2:
						this.state = 3;
						// Second item: a new attribute with value "n", built on every walk.
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						this.pos++;
						return true;
					case 3:
						this.state = 0;
						// Takes the first ScheduleCGFor23 child of var3_current, its first
						// ShortTermCapGainFor23 child and that element's first TotalSTCG child.
						// The text then goes to decimal, whole number, long, decimal, double and
						// string, so 1500 stays 1500 in value.
						this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalSTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
						this.pos++;
						return true;
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}
		/// <summary>
		/// Same test as seq687, but wraps seq691, so it builds its own inner chain over the input
		/// it is given.
		/// </summary>
		private class seq690_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq690_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq690_filter closure;
				/// <summary>
				/// Enumerator over seq691, owned here from state 1 until state 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter;

				public Enumerator(seq690_filter closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 2:
						this.state = 2;
						if (var2_filter.MoveNext()) {
							// Keeps the item only if its first ScheduleCGFor23 child contains a
							// ShortTermCapGainFor23 element. Items from seq691 are already known
							// to have a ScheduleCGFor23 child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								this.current = var2_filter.Current;
								this.pos++;
								return true;
							}
						} else {
							this.state = 3;
						}
						break;
					case 1:
						this.state = 2;
						// A new seq691 over the same input is opened on each walk, so the
						// filtering reruns every time.
						this.var2_filter = new seq691_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 3:
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Same behaviour as seq688: the ITR3 children of the first input node that have a
		/// ScheduleCGFor23 child.
		/// </summary>
		private class seq691_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq691_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq691_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq691_filter closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 2:
						this.state = 2;
						if (var2_filter_elements_qname.MoveNext()) {
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								this.current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						} else {
							this.state = 3;
						}
						break;
					case 1:
						this.state = 2;
						// Reads only the first input item. If it has no ITR3 children, state 2
						// reaches the end at once and the walk yields nothing.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 3:
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Same three-item shape as seq689, with the third item read from STCGSec111A under
		/// ShortTermCapGainFor23.
		/// </summary>
		private class seq692_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq692_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq692_seq_ closure;

				public Enumerator(seq692_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 1:
						this.state = 2;
						this.current = closure.var1_create_attribute_qname;
						this.pos++;
						return true;
					case 2:
						this.state = 3;
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						this.pos++;
						return true;
					case 3:
						this.state = 0;
						// Same first-match path and conversion chain as TotalSTCG, ending at
						// STCGSec111A.
						this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGSec111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
						this.pos++;
						return true;
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}
		/// <summary>
		/// Same filter as seq687, layered over seq694.
		/// </summary>
		private class seq693_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq693_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq693_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq693_filter closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 2:
						this.state = 2;
						if (var2_filter.MoveNext()) {
							// An item with a ScheduleCGFor23 child but no ShortTermCapGainFor23
							// inside it is skipped without ending the walk.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								this.current = var2_filter.Current;
								this.pos++;
								return true;
							}
						} else {
							this.state = 3;
						}
						break;
					case 1:
						this.state = 2;
						// The inner filter is opened lazily, on the first MoveNext rather than in
						// the constructor.
						this.var2_filter = new seq694_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 3:
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				#region IDisposable Members

				/// <summary>
				/// Safe to call after a full walk, because state 3 has already set var2_filter to
				/// null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Same behaviour as seq688: the ITR3 children of the first input node that have a
		/// ScheduleCGFor23 child.
		/// </summary>
		private class seq694_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq694_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq694_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq694_filter closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 2:
						this.state = 2;
						if (var2_filter_elements_qname.MoveNext()) {
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								this.current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						} else {
							this.state = 3;
						}
						break;
					case 1:
						this.state = 2;
						// Same first-item rule as seq688; later items of
						// var1_filter_elements_qname are never read.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 3:
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Same three-item shape as seq689, with the third item read from STCGNotSec111A under
		/// ShortTermCapGainFor23.
		/// </summary>
		private class seq695_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq695_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq695_seq_ closure;

				public Enumerator(seq695_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 1:
						this.state = 2;
						this.current = closure.var1_create_attribute_qname;
						this.pos++;
						return true;
					case 2:
						this.state = 3;
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						this.pos++;
						return true;
					case 3:
						this.state = 0;
						// Path ScheduleCGFor23, then ShortTermCapGainFor23, then STCGNotSec111A,
						// taking the first match at each level. The conversions run in the same
						// order as for TotalSTCG.
						this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGNotSec111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
						this.pos++;
						return true;
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}
		/// <summary>
		/// Passes on the items from seq697 whose first ScheduleCGFor23 child has a first
		/// AccruOrRecOfCG child containing at least one Short-Term-Under-111A element.
		/// </summary>
		private class seq696_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq696_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq696_filter closure;
				private IEnumerator var2_filter;

				public Enumerator(seq696_filter closure) {
					this.closure = closure;
				}

				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) switch (this.state) {
					case 2:
						this.state = 2;
						if (var2_filter.MoveNext()) {
							// This test goes three levels deep, where the other outer filters go
							// two. The first match is taken at the ScheduleCGFor23 and
							// AccruOrRecOfCG levels, and existence is checked at the last level.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								this.current = var2_filter.Current;
								this.pos++;
								return true;
							}
						} else {
							this.state = 3;
						}
						break;
					case 1:
						this.state = 2;
						// Opens the seq697 chain over the same input that this filter was given.
						this.var2_filter = new seq697_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 3:
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}
		}

		private partial class seq697_filter : IEnumerable {
			/// <summary>
			/// Input sequence, kept for the enumerator to read.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq697_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator in state 1 for each walk.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator: Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;
				private seq697_filter closure;
				/// <summary>
				/// Inner enumerator this enumerator works through, held in a field so that disposal
				/// can reach it.
				/// </summary>
				private IEnumerator var2_filter;

				public Enumerator(seq697_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset moves to state 0 with pos 0, so the next
				/// MoveNext reports the end.
				/// </summary>
				public void Reset() { this.state = 0; this.pos = 0; }
				/// <summary>
				/// Count of items yielded so far in this walk.
				/// </summary>
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
			}
		}
		#endregion

		#endregion
	}
}
