/*
 * Builds, on demand, a sequence of fourteen XML elements that all share one qualified name, each
 * holding two attribute nodes and a fixed string. The outer enumerable seq3635_seq_ stores the
 * name and fifteen attribute nodes. Each MoveNext step of its enumerator calls
 * Altova.Functions.Core.CreateElement with that name and a new content sequence from one of
 * fourteen small classes, seq3636_seq_ through seq3649_seq_. Every content sequence yields its
 * first attribute, then its second, then its own literal, in that order. All enumerators track
 * progress in a state number, so no element is built until a caller asks for the next item.
 */
using System;
using Altova;
using System.Collections.Generic;
using System.Data.OleDb;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq3635_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Captures the element name and fifteen attribute nodes so that every enumerator can
			/// read them later. The second argument goes into every element, while the third
			/// through sixteenth are used one per element, in argument order: the third feeds the
			/// first element and the sixteenth feeds the fourteenth.
			/// </summary>
			public seq3635_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname) {
				// Arguments are stored exactly as given, with no checks. Whatever is passed in,
				// including null, is forwarded unchanged into the content sequences when MoveNext
				// runs.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1. Separate or repeated
			/// enumerations of the same object therefore each call CreateElement fourteen times
			/// again, reusing the same stored name and attribute nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3635_seq_.Enumerator(this);
			}
			/// <summary>
			/// Walks the fourteen elements as a state machine. The state field holds the number of
			/// the next case to run, and 0 marks the end, so progress survives between MoveNext
			/// calls without any loop variable.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the last element produced. It is null before the first successful MoveNext
				/// and keeps the fourteenth element after the end, because the finishing call
				/// returns false without clearing it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items handed out so far. It rises by one per successful MoveNext, so
				/// after the full run it reads 14.
				/// </summary>
				private int pos;
				/// <summary>
				/// The enumerable that created this enumerator. Only its stored name and attribute
				/// fields are read, and nothing here writes to them, so several enumerators can
				/// share one closure.
				/// </summary>
				private MappingMapToExcel_file_4.seq3635_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the first element. Each case moves it
				/// to the next number, and case 14 sets it to 0.
				/// </summary>
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3635_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports pos, which is the one-based index of the item now in Current, or 0
				/// before any item has been produced.
				/// </summary>
				public int Position { get { return pos;} }
				/// <summary>
				/// Returns null until MoveNext first returns true, and afterwards the most recent
				/// element.
				/// </summary>
				public object Current {  get { return current; } }
				/// <summary>
				/// Each call runs exactly one case and returns true at once, so the while loop
				/// never makes a second pass; it only lets a call with state 0 fall straight
				/// through to return false. For example, calls one to fourteen return elements
				/// built with attribute arguments three to sixteen, and the fifteenth call returns
				/// false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						// Case k builds its content from the shared second attribute plus
						// attribute argument k + 2, through the class numbered 3635 + k. Here k =
						// 1 gives the third argument and seq3636_seq_.
						case 1:
							state = 2;
							// The content sequence is created inside the case rather than in the
							// constructor, so each element receives its own new enumerable built
							// from the stored nodes.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3636_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							// pos rises together with state, so after this case Position is 1 and
							// state is 2.
							++pos;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3637_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							++pos;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3638_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							++pos;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3639_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							++pos;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3640_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							++pos;
							return true;
						// With k = 6 the element takes the eighth argument through seq3641_seq_,
						// following the same k + 2 and 3635 + k rule as every other case.
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3641_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							++pos;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3642_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							++pos;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3643_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							++pos;
							return true;
						// With k = 9 the eleventh argument and seq3644_seq_ are used; the first
						// attribute is still the shared second argument.
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3644_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							++pos;
							return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3645_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							++pos;
							return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3646_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							++pos;
							return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3647_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							++pos;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3648_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							++pos;
							return true;
						// Last case. It sets state to 0 before returning, so the element built
						// here is still delivered and only the following call ends the sequence.
						case 14:
							state = 0;
							// Uses the sixteenth argument and seq3649_seq_, so Position reads 14
							// once this element is returned.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3649_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							++pos;
							return true;
						}
					}
					// Reached only when state is 0 on entry, that is after the fourteenth element
					// has been returned. current and pos keep their last values.
					return false;
				}
				/// <summary>
				/// Nothing to release: the enumerator holds only references and counters.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content for the first element. It yields the shared attribute (outer second argument),
		/// then the outer third argument, then a fixed string, three items in all.
		/// </summary>
		private class seq3636_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Receives the outer second attribute argument. Every one of the fourteen content
			/// classes gets that same node in this field.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the attribute that changes from element to element; for this class it is
			/// the outer third argument.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3636_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call, so any reader of this content can walk the three items
			/// from the start each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3636_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3636_seq_ closure;
				/// <summary>
				/// 1 means the first attribute is next; the value then steps to 2, to 3 and finally
				/// to 0.
				/// </summary>
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3636_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// Trace: the first call returns the first attribute with pos 1, the second returns
				/// the second attribute with pos 2, the third returns the literal with pos 3 and
				/// sets state 0, and the fourth returns false. The attributes come before the
				/// string in every content class.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// The literal is the third and last item. Changing its text changes
							// only this element's content, not its attributes.
							current = "DeductSSIUs80_IB_3";
							++pos;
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
		/// Content for the second element: the shared attribute, the outer fourth argument, then
		/// this class's literal.
		/// </summary>
		private class seq3637_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds the outer fourth argument, passed in by case 2 of the outer enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3637_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3637_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3637_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3637_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// Same three-step order as the other content classes: the two stored attributes,
				/// then the string, then false on the fourth call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Yielded third, when state moves from 3 to 0, so pos is 3 at this
							// point.
							current = "DeductJKLocUs80_IB_4";
							++pos;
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
		/// Content for the third element: the shared attribute, the outer fifth argument, then its
		/// literal.
		/// </summary>
		private class seq3638_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3638_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3638_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3638_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3638_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// Each call returns one item; only the first three calls return true.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "DeductBackStatesUs80_IB_4";
							++pos;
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
		/// Content for the fourth element, pairing the shared attribute with the outer sixth
		/// argument before its literal.
		/// </summary>
		private class seq3639_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3639_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3639_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3639_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3639_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// The state values 1, 2 and 3 map directly to the first attribute, the second
				/// attribute and the literal.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "DeductBackDisttUs80_IB_5";
							++pos;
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
		/// Content for the fifth element: the shared attribute, the outer seventh argument, then
		/// its literal.
		/// </summary>
		private class seq3640_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3640_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3640_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3640_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3640_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							// Setting state to 0 before returning means this string is still
							// delivered and the next call ends the sequence.
							state = 0;
							current = "DeductMultiplexUs80_IB_7A";
							++pos;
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
		/// Content for the sixth element, built from the shared attribute and the outer eighth
		/// argument.
		/// </summary>
		private class seq3641_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3641_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3641_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3641_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3641_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// Once state is 0 the loop is skipped and false is returned, leaving Current on
				/// the literal.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "DeductConvCentUs80_IB_7B";
							++pos;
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
		/// Content for the seventh element: the shared attribute, the outer ninth argument, then
		/// its literal.
		/// </summary>
		private class seq3642_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3642_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3642_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3642_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3642_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Third and final item of this content sequence.
							current = "DeductScientificResUs80_IB_8A";
							++pos;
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
		/// Content for the eighth element, using the outer tenth argument as its second attribute.
		/// </summary>
		private class seq3643_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3643_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3643_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3643_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3643_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// Three successful calls, then false; Position reads 3 after the literal.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "DeductMinOilUs80_IB_9";
							++pos;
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
		/// Content for the ninth element: the shared attribute, the outer eleventh argument, then
		/// its literal.
		/// </summary>
		private class seq3644_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3644_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3644_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3644_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3644_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							// The final case clears state, so no further items follow the string.
							state = 0;
							current = "DeductHousUs80_IB_10";
							++pos;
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
		/// Content for the tenth element, pairing the shared attribute with the outer twelfth
		/// argument.
		/// </summary>
		private class seq3645_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3645_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3645_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3645_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3645_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// Same fixed order as the other content classes: attribute, attribute, string.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "DeductColdChainUs80_IB_11";
							++pos;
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
		/// Content for the eleventh element: the shared attribute, the outer thirteenth argument,
		/// then its literal.
		/// </summary>
		private class seq3646_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3646_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3646_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3646_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3646_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Delivered on the third call, after both attribute nodes.
							current = "DeductFruitVegUs80_IB_11A";
							++pos;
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
		/// Content for the twelfth element, built from the shared attribute and the outer
		/// fourteenth argument.
		/// </summary>
		private class seq3647_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3647_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3647_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3647_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3647_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// Each successful call increments pos, so the values seen are 1, 2 and 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "DeductFoodGrainUs80_IB_11A";
							++pos;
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
		/// Content for the thirteenth element: the shared attribute, the outer fifteenth argument,
		/// then its literal.
		/// </summary>
		private class seq3648_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3648_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3648_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3648_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3648_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							// Setting state to 0 here ends this sequence after three items.
							state = 0;
							current = "DeductRurHospUs80_IB_11B";
							++pos;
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
		/// Content for the fourteenth and last element, pairing the shared attribute with the outer
		/// sixteenth argument.
		/// </summary>
		private class seq3649_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds the outer sixteenth argument, the last of the per-element attributes.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3649_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3649_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3649_seq_ closure;
				private int state = 1;
				public  Enumerator(MappingMapToExcel_file_4.seq3649_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos;} }
				public object Current {  get { return current; } }
				/// <summary>
				/// Follows the same three-step order, so the last element gets two attributes and
				/// then its string, like the others.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Third item of the last content sequence. After it is returned, both
							// this enumerator and the outer one have reached their final step.
							current = "TotSchedule80_IB";
							++pos;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
	}
}
