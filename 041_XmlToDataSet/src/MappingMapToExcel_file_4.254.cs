/*
 * Provides lazily evaluated sequences for a mapping over income tax return XML. The filter classes
 * come in pairs. An inner filter (seq2927, seq2930, seq2933, seq2936) selects ITR4 elements that
 * have a ScheduleDPM child. An outer filter (seq2926, seq2929, seq2932, seq2935) keeps only those
 * ITR4 elements that also reach ScheduleDPM/PlantMachinery/Rate80. The seq classes each yield
 * three items: two attribute nodes supplied by the caller, then a string read from one field under
 * ScheduleDPM/PlantMachinery/Rate80/DepreciationDetail of a context node. Each enumerable only
 * stores its constructor arguments, and all work happens in a nested Enumerator whose MoveNext is
 * a state machine that starts at state 1 and stops at state 0.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		partial class seq2925_seq_ : IEnumerable { // seq
			/// <summary>
			/// Stores the two attribute nodes that are yielded first and the context node from
			/// which the third item is read. No XML is touched until enumeration starts.
			/// </summary>
			internal seq2925_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)  {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator at state 1, so the sequence can be walked more
			/// than once, and each walk recomputes the third value from var3_current.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			/// <summary>
			/// Yields exactly three items in a fixed order, one per MoveNext call, and then returns
			/// false. The state field records which item comes next, and pos counts the items
			/// yielded so far.
			/// </summary>
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2925_seq_ closure;
				/// <summary>
				/// State 1 is the start. State 0 means finished: it ends the while loop in
				/// MoveNext, which then returns false.
				/// </summary>
				int state = 1;
				public Enumerator(seq2925_seq_ closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// The first two items are the stored nodes themselves, passed through
							// unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Setting state 0 before returning means the next MoveNext skips the
							// loop and reports the end of the sequence.
							state = 0;
							// At each level of
							// ScheduleDPM/PlantMachinery/Rate80/DepreciationDetail under
							// var3_current, only the first match is followed, and the text of the
							// first WDVFirstDay is read. That text is parsed as a decimal and
							// passed through integer, unsigned long, decimal and double
							// conversions before being formatted back as a string. The value is
							// computed only on the third MoveNext, so a parse or conversion
							// failure surfaces here rather than at construction.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer filter. It walks seq2927_filter over the same source and passes through only the
		/// ITR4 nodes whose first ScheduleDPM has a first PlantMachinery with at least one Rate80
		/// child.
		/// </summary>
		class seq2926_filter : IEnumerable { // filter
			/// <summary>
			/// Handed unchanged to the inner filter, which reads only its first item.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			internal seq2926_filter( IEnumerable var1_filter_elements_qname)  {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2926_filter closure;
				/// <summary>
				/// Enumerator of the inner filter. It is created on the first MoveNext and released
				/// when exhausted or when Dispose is called.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq2926_filter closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// The inner filter is built only when enumeration starts. The break
							// re-enters the while loop, so state 2 runs within this same call.
							var2_filter = new seq2927_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							// Resumes the inner enumerator where the previous call stopped, so
							// each MoveNext returns the next matching node instead of restarting
							// the scan.
							while (var2_filter.MoveNext())  {
								// Only the first element at the ScheduleDPM and PlantMachinery
								// levels is examined. A node whose Rate80 sits under a second
								// ScheduleDPM or a second PlantMachinery is skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// The inner sequence is exhausted, and state 3 releases it before
							// reporting the end.
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							// Clearing the field keeps a later Dispose call from handing the same
							// enumerator to MFEnumerator.Dispose a second time.
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end still release the inner enumerator.
				/// After exhaustion the field is already null.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter. It treats the first item of the source as a node, walks that node's ITR4
		/// children in the ITR4 namespace, and yields those that have at least one ScheduleDPM
		/// child in the master namespace.
		/// </summary>
		class seq2927_filter : IEnumerable { // filter
			IEnumerable var1_filter_elements_qname;
			internal seq2927_filter( IEnumerable var1_filter_elements_qname)  {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2927_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is opened on the first MoveNext and kept
				/// until exhausted or disposed.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq2927_filter closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// Core.First limits the search to the first source item. For example,
							// a source holding two documents yields ITR4 elements from the first
							// document only.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// Each call continues over the remaining ITR4 children and returns the
							// next one with a ScheduleDPM child. The children are not collected up
							// front.
							while (var2_filter_elements_qname.MoveNext())  {
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// No ITR4 child is left, so the next pass through the loop releases
							// the child enumerator and returns false.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releasing here frees the enumerator as soon as the scan ends, even
							// if the caller never calls Dispose.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers enumeration abandoned part-way. The field is null once state 3 has run.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq2925_seq_, but the third item comes from
		/// AdditionsGrThan180Days under the same DepreciationDetail path.
		/// </summary>
		class seq2928_seq_ : IEnumerable { // seq
			/// <summary>
			/// Yielded as the first item, before the second attribute node.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node under which ScheduleDPM is looked up when the third item is produced.
			/// </summary>
			IMFNode var3_current;
			internal seq2928_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)  {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2928_seq_ closure;
				int state = 1;
				public Enumerator(seq2928_seq_ closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// The stored nodes are returned as they are, in constructor order.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first ScheduleDPM, PlantMachinery, Rate80 and
							// DepreciationDetail of var3_current to the first
							// AdditionsGrThan180Days. Its text goes through the same decimal,
							// integer, unsigned long and double conversions before becoming the
							// string yielded third.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing is owned, so there is nothing to dispose.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer filter matching seq2926_filter. It is built on seq2930_filter and applies the same
		/// Rate80 existence test.
		/// </summary>
		class seq2929_filter : IEnumerable { // filter
			IEnumerable var1_filter_elements_qname;
			internal seq2929_filter( IEnumerable var1_filter_elements_qname)  {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2929_filter closure;
				/// <summary>
				/// Enumerator of seq2930_filter, opened lazily and released on exhaustion or
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq2929_filter closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// The inner filter is created on the first call only, and the loop
							// continues into state 2 without returning.
							var2_filter = new seq2930_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())  {
								// Each step takes only the first match, so the test succeeds only
								// for the first ScheduleDPM's first PlantMachinery having a Rate80
								// child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// The inner filter is exhausted, so it is released and the field is
							// cleared before signalling the end.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter matching seq2927_filter. It yields the ITR4 children of the source's first
		/// item that contain ScheduleDPM.
		/// </summary>
		class seq2930_filter : IEnumerable { // filter
			IEnumerable var1_filter_elements_qname;
			internal seq2930_filter( IEnumerable var1_filter_elements_qname)  {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2930_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq2930_filter closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// Only the first item of var1_filter_elements_qname is searched, and
							// any further items are ignored.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())  {
								// At least one ScheduleDPM child is enough to pass. The deeper
								// PlantMachinery and Rate80 checks are left to seq2929_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Disposes the child enumerator when the scan finishes, and the
							// cleared field keeps Dispose from repeating it.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq2925_seq_. The third item is the converted text of
		/// RealizationTotalPeriod under the same DepreciationDetail path.
		/// </summary>
		class seq2931_seq_ : IEnumerable { // seq
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			internal seq2931_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)  {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2931_seq_ closure;
				int state = 1;
				public Enumerator(seq2931_seq_ closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// The first and second items are the caller's attribute nodes, yielded
							// unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Reaches RealizationTotalPeriod through the first match at each level
							// below var3_current, then parses and converts the number before
							// returning it as text. Any failure appears on this third MoveNext.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Outer filter built on seq2933_filter. Like seq2926_filter, it keeps ITR4 nodes whose
		/// first ScheduleDPM and first PlantMachinery lead to a Rate80.
		/// </summary>
		class seq2932_filter : IEnumerable { // filter
			IEnumerable var1_filter_elements_qname;
			internal seq2932_filter( IEnumerable var1_filter_elements_qname)  {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2932_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq2932_filter closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// Deferred creation of the inner filter, followed by an immediate move
							// into state 2 within the same call.
							var2_filter = new seq2933_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							// Picks up the inner enumeration where it last stopped, so matches are
							// returned one per call in source order.
							while (var2_filter.MoveNext())  {
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the exhausted inner enumerator before the final false.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter built by seq2932_filter. It selects the ITR4 children of the first source
		/// item that have a ScheduleDPM child.
		/// </summary>
		class seq2933_filter : IEnumerable { // filter
			IEnumerable var1_filter_elements_qname;
			internal seq2933_filter( IEnumerable var1_filter_elements_qname)  {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2933_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq2933_filter closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// The ITR4 child enumerator is opened only on the first MoveNext, from
							// the first source item.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())  {
								// The test is existence only, so an ITR4 node with several
								// ScheduleDPM children still yields once.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Safe to reach after exhaustion because state 3 has already cleared the field.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the converted text of FullRateDeprAmt under
		/// ScheduleDPM/PlantMachinery/Rate80/DepreciationDetail.
		/// </summary>
		class seq2934_seq_ : IEnumerable { // seq
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			internal seq2934_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)  {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2934_seq_ closure;
				int state = 1;
				public Enumerator(seq2934_seq_ closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the first FullRateDeprAmt along the first-match path from
							// var3_current and passes it through the decimal, integer, unsigned
							// long and double conversions. The value is produced only on the third
							// call, so the first two items are yielded even if this step later
							// fails.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Outer filter built on seq2936_filter, applying the same Rate80 test as the other outer
		/// filters.
		/// </summary>
		class seq2935_filter : IEnumerable { // filter
			IEnumerable var1_filter_elements_qname;
			internal seq2935_filter( IEnumerable var1_filter_elements_qname)  {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator( this );
			}
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2935_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq2935_filter closure) {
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
					while (state != 0) {
						switch (state)  {
						case 1:
							state = 2;
							// seq2936_filter receives the same source sequence and is created only
							// when enumeration begins.
							var2_filter = new seq2936_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())  {
								// The same first-match path test as in seq2926_filter:
								// ScheduleDPM, then PlantMachinery, then at least one Rate80
								// child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Frees the inner enumerator at the end of the scan and clears the
							// field so Dispose does not release it again.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		partial class seq2936_filter : IEnumerable { // filter
			/// <summary>
			/// Source sequence given to seq2936_filter by seq2935_filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
		}
	}
}
