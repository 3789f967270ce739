/*
 * Builds lazy node sequences over an XML tree with an ITR2 element. Filter sequences keep the ITR2
 * elements whose ScheduleBFLA holds an HP child, or whose HP/IncBFLA path holds a given child
 * element. Value sequences emit an attribute node passed in, a second attribute with the value
 * "n", and a number read from one IncBFLA child and turned into text. Classes seq1061 to seq1070
 * keep their constructor arguments and create a new Enumerator on each GetEnumerator call, and
 * that Enumerator's state field records where MoveNext stopped. seq1063, seq1066 and seq1069 pull
 * from seq1064, seq1067 and seq1070, so an element passes their test only after the inner sequence
 * has yielded it.
 */
using System;
using System.Collections;
using System.Web;


namespace XmlToDataSet 
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		private partial class seq1060_join : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Releases every nested filter enumerator this join enumerator holds and clears
				/// each field. After this the enumerator keeps no reference to any inner sequence,
				/// and a later Dispose call passes null fields to MFEnumerator.Dispose.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter);var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter);var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter);var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter);var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter);var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter);var52_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter);var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter);var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter);var58_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter);var60_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter);var62_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter);var64_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter);var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var68_filter);var68_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var70_filter);var70_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var72_filter);var72_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var74_filter);var74_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var76_filter);var76_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var78_filter);var78_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var80_filter);var80_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var82_filter);var82_filter = null;
					// This last field is an element-filter enumerator rather than a
					// filter-sequence enumerator, but it is released and cleared the same way as
					// the others.
					Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);var84_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields, in document order, the ITR2 children of the first item of the input whose first
		/// ScheduleBFLA child has at least one HP child. Only the first input item is read, and any
		/// later items in the sequence are ignored.
		/// </summary>
		private class seq1061_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence held by reference and read again each time a new Enumerator starts
			/// its scan.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1061_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A new Enumerator per call means two passes over this sequence run independently and
			/// each rebuilds its own element enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				/// <summary>
				/// Counts the items returned so far and is exposed as Position. After the second
				/// match, pos is 2.
				/// </summary>
				private int pos;
				private seq1061_filter closure;
				/// <summary>
				/// State 1 means the scan has not started, 2 means the element enumerator is being
				/// scanned, 3 means it ran out, and 0 means finished. Any later MoveNext call in
				/// state 0 returns false at once.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Enumerator over the ITR2 elements. It is created on the first MoveNext call, not
				/// in the constructor, so building the Enumerator costs nothing until it is used.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq1061_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
				/// <summary>
				/// Each call resumes where the last one stopped. State 1 falls through to set up
				/// the scan, state 2 jumps back into the scan loop, and state 3 jumps to cleanup.
				/// The call returns true with the next match or false once the elements are used
				/// up.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						// Leaving the switch here reaches the setup code below, which runs only on
						// the first call.
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						state = 2;
						// The ITR2 elements are looked up under the first item of the input, cast
						// to a node. The cast fails if that item is not an IMFNode.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
						while (true) {
							state = 2;
							// When no element is left, the state moves to 3 and control jumps to
							// cleanup. A caller that calls MoveNext again after this gets false
							// without touching the released enumerator.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test takes the first ScheduleBFLA child of the current ITR2
							// element, then asks whether it has any HP child. If ScheduleBFLA is
							// absent, its First yields nothing and the HP lookup runs on that
							// result.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						// fall out of loop
						current = var2_filter_elements_qname.Current;
						// State stays 2 while returning, so the next call re-enters the loop at L0
						// and continues after this element instead of starting over.
						pos++;
						return true;
						// Reached only from state 3. The element enumerator is released here, so a
						// fully consumed sequence frees it without waiting for Dispose.
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Needed when a caller stops before MoveNext returns false. Otherwise the element
				/// enumerator stays held.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence: the given attribute node, a new attribute named by the given
		/// qname with the value "n", and the text form of the IncOfCurYrUndHeadFromCYLA value found
		/// under ScheduleBFLA/HP/IncBFLA of the given node.
		/// </summary>
		private class seq1062_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// var3_current is the node the element path starts from. Nothing is read from it until
			/// the third MoveNext call.
			/// </summary>
			public seq1062_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1062_seq_ closure;
				private int state = 1;
				public Enumerator(seq1062_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
				/// <summary>
				/// Each state hands out one item and moves to the next state. The third item sets
				/// state 0, so the fourth call finds the loop condition false and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// First item: the attribute node passed to the constructor, returned
							// as it is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute built on each pass over this state, so
							// separate enumerations get distinct attribute objects.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks ScheduleBFLA, HP, IncBFLA and then the target element, taking
							// the first match at each level. It reads the element's text as a
							// decimal, then converts it to an integer, an unsigned 64-bit value,
							// back to a decimal, to a double, and finally to a string. For
							// example, the text 1500 stays 1500 at each step and comes out as
							// DoubleToString's text for 1500.0. Each conversion's own rules decide
							// what happens to fractions, signs and text that does not parse.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached after state 0 ends the loop, meaning all three items have been
					// returned.
					return false;
				}
				/// <summary>
				/// Holds no nested enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Narrows seq1064's output, which is already limited to ITR2 elements with
		/// ScheduleBFLA/HP. It keeps only those whose first HP holds an IncBFLA whose first match
		/// has a BFlossPrevYrUndSameHeadSetoff child.
		/// </summary>
		private class seq1063_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1063_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1063_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq1063_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						state = 2;
						// The inner filter sequence gets the same input as this one and is created
						// on the first MoveNext call. Its enumerator stays held until the scan
						// ends or Dispose runs.
						var2_filter = new seq1064_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Walks from the ITR2 element by first match through ScheduleBFLA, HP
							// and IncBFLA. A missing link at any level makes Exists false, and the
							// element is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// fall out of loop
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						// Disposing the inner filter enumerator also lets it release its own
						// element enumerator through its Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same scan as seq1061_filter, and the inner stage of seq1063_filter. It keeps ITR2
		/// elements of the input's first item whose first ScheduleBFLA has an HP child.
		/// </summary>
		private class seq1064_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1064_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1064_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq1064_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						// fall out of loop
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item layout as seq1062_seq_. The number is read from
		/// BFlossPrevYrUndSameHeadSetoff, the child that seq1063_filter requires.
		/// </summary>
		private class seq1065_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1065_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1065_seq_ closure;
				private int state = 1;
				public Enumerator(seq1065_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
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
							// Same path walk and conversion chain as in seq1062_seq_, ending at
							// BFlossPrevYrUndSameHeadSetoff. For example, the text 250 comes out
							// as DoubleToString's text for 250.0.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Outer stage over seq1067_filter. It keeps ITR2 elements whose ScheduleBFLA/HP/IncBFLA
		/// path, taking the first match at each level, has a BFUnabsorbedDeprSetoff child.
		/// </summary>
		private class seq1066_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1066_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1066_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq1066_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						state = 2;
						// Nests the inner filter just as seq1063 does, so the HP test runs before
						// the BFUnabsorbedDeprSetoff test for each element.
						var2_filter = new seq1067_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Differs from the seq1063 test only in the last element name checked
							// under IncBFLA.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// fall out of loop
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage for seq1066_filter, with the same ITR2, ScheduleBFLA and HP test as
		/// seq1061_filter.
		/// </summary>
		private class seq1067_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1067_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1067_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq1067_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						// fall out of loop
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item value sequence whose number comes from BFUnabsorbedDeprSetoff under the first
		/// ScheduleBFLA/HP/IncBFLA of the given node.
		/// </summary>
		private class seq1068_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1068_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1068_seq_ closure;
				private int state = 1;
				public Enumerator(seq1068_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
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
							// Reads BFUnabsorbedDeprSetoff and sends its text through the same
							// decimal, integer, unsigned, double and string chain as the other
							// value sequences.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Outer stage over seq1070_filter. It keeps ITR2 elements whose first
		/// ScheduleBFLA/HP/IncBFLA path has a BFAllUs35Cl4Setoff child.
		/// </summary>
		private class seq1069_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1069_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1069_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq1069_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos;} }
				public object Current {get {return current;}}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						state = 2;
						// The inner seq1070_filter enumerator is built lazily from the same input
						// and released at L1 or in Dispose.
						var2_filter = new seq1070_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Same first-match walk as the other outer filters, ending in an
							// existence test on BFAllUs35Cl4Setoff.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// fall out of loop
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		private partial class seq1070_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence kept for the Enumerator, which reaches it through its closure field.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1070_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new Enumerator tied to this instance, so every pass starts from its own
			/// state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1070_filter closure;
				/// <summary>
				/// Element enumerator field that seq1069_filter releases indirectly when it
				/// disposes its seq1070 enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
	}
}
