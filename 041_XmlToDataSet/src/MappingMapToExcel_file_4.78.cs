/*
 * Builds lazy, pull-based sequences over a tax-return XML tree. Three filter chains each take the
 * first node of an input sequence, list its ITR4 children, and keep only those where a path
 * exists: first the first ScheduleCGFor4, then its first AccruOrRecOfCG, then a
 * Long-Term-112_1_Applicable child. Each stage wraps the next inner stage's enumerator and pulls
 * from it on demand. Three three-item sequences each yield two stored attribute nodes, then one
 * whole-number amount read from a DateRange period element under that same path. Every enumerator
 * is a small state machine in which state 0 means finished and Position counts the items yielded.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq868_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Keeps the owning sequence, so MoveNext reads its two attribute nodes and
				/// var3_current when each item is produced, not when the enumerator is built.
				/// </summary>
				public Enumerator(seq868_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// State 1 yields the first attribute, 2 the second, 3 the computed amount, and 0
				/// means finished. Starting at 1 makes a fresh enumerator begin with the first
				/// item.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Puts the enumerator into the finished state 0 and zeroes the count. MoveNext
				/// then returns false until a new enumerator is taken from the sequence.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items produced so far: 1 after the first attribute and 3 after the
				/// amount. The closing false return does not advance it.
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
				/// Each call runs exactly one case and returns, so the output is always the two
				/// attribute nodes and then the amount, three items in all. Once state is 0 the
				/// loop body is skipped and false is returned.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								// The state is advanced before returning, so the next call resumes
								// at the second item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								// Moving to state 3 makes the computed amount the next and last
								// item.
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Moving to 0 first makes this the last item; the next MoveNext
								// skips the loop and returns false.
								state = 0;
								// Walks from var3_current down ScheduleCGFor4, AccruOrRecOfCG,
								// Long-Term-112_1_Applicable and DateRange to Upto15Of9, taking
								// the first match at every level. It reads that node's text,
								// parses it as a decimal, and passes it through integer and
								// unsigned long before turning it back into decimal, double and a
								// string. Because of the unsigned long step the result is a whole
								// number, so text such as 2500.75 never comes out with a fraction.
								// Nothing here checks that DateRange or Upto15Of9 exists; the
								// filter classes test the path only down to
								// Long-Term-112_1_Applicable.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								// Counted like the attribute items, so Position reads 3 once the
								// amount has been produced.
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outermost stage of the first filter chain. It yields the ITR4 elements passed by
		/// seq870_filter whose first ScheduleCGFor4's first AccruOrRecOfCG has a
		/// Long-Term-112_1_Applicable child.
		/// </summary>
		private class seq869_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence handed unchanged down to seq871_filter, which uses only its first
			/// item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq869_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A new enumerator on each call, so every pass rebuilds the whole three-stage chain
			/// and reads the source again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq869_filter closure;
				/// <summary>
				/// Inner enumerator from seq870_filter. It is created in state 1 and released in
				/// state 3, or by Dispose if enumeration stops early.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq869_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// 1 = open the inner chain, 2 = pull and test, 3 = release and finish, 0 =
				/// finished.
				/// </summary>
				private int state = 1;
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
				/// State 1 only builds the inner enumerator and breaks, so the loop goes straight
				/// into state 2 in the same call. State 2 keeps pulling until one item passes the
				/// test, which may consume many inner items in a single call, then returns true
				/// with state still 2 so the next call resumes the pull. Example: inner items A, B,
				/// C where only B passes. The first call skips A and yields B; the second skips C,
				/// moves to 3 and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								var2_filter = new seq870_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							}
							case 2:
							{
								if (var2_filter.MoveNext()) {
									// find next item
									state = 2;
									// Only the first ScheduleCGFor4 and its first AccruOrRecOfCG
									// are examined, so a node whose later AccruOrRecOfCG has the
									// child but whose first does not is dropped. The inner stages
									// already guarantee the first two levels, so only the last
									// step can fail here.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else {
									// Inner chain exhausted; the loop moves on to state 3 within
									// this same call.
									state = 3;
								}
							break;
							}
							case 3:
							{
								state = 0;
								// Releases the inner chain as soon as it runs out, before false is
								// returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner chain when the caller stops before exhaustion. After state 3
				/// has run, the field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the first chain. It passes on those seq871_filter items whose first
		/// ScheduleCGFor4 has an AccruOrRecOfCG child.
		/// </summary>
		private class seq870_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq870_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq870_filter closure;
				/// <summary>
				/// Inner enumerator over seq871_filter, owned by this enumerator until state 3 or
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq870_filter closure) {
					this.closure = closure;
				}
				private int state = 1;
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
				/// Same pull loop as the outer stage: it returns on the first passing item and
				/// keeps state 2 so the next call continues from the following inner item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								var2_filter = new seq871_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							}
							case 2:
							{
								if (var2_filter.MoveNext()) {
									// find next item
									state = 2;
									// Adds one level to the test made by the stage below. That
									// stage already proved a ScheduleCGFor4 child exists, so this
									// step checks only for AccruOrRecOfCG under the first one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else {
									state = 3;
								}
							break;
							}
							case 3:
							{
								state = 0;
								// Frees the innermost enumerator once it is exhausted; later
								// MoveNext calls find state 0 and return false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the first chain. It takes the first item of the source, lists its
		/// ITR4 children and keeps those that have a ScheduleCGFor4 child. Source items after the
		/// first are never looked at.
		/// </summary>
		private class seq871_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq871_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq871_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first source item, created in state 1.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq871_filter closure) {
					this.closure = closure;
				}
				private int state = 1;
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
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Only the first source item is searched. Children are matched on
								// both local name and namespace through the created qualified
								// name.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							}
							case 2:
							{
								if (var2_filter_elements_qname.MoveNext()) {
									// find next item
									state = 2;
									// One-level test; each stage above adds one deeper level, so
									// the chain as a whole checks the path from ITR4 down to
									// Long-Term-112_1_Applicable.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								else {
									state = 3;
								}
							break;
							}
							case 3:
							{
								state = 0;
								// Releases the child enumerator once every ITR4 child has been
								// tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq868_seq_, but the amount is taken from the Up16Of9To15Of12
		/// element under DateRange.
		/// </summary>
		private class seq872_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded as the first item exactly as passed in; a null here becomes a null item
			/// rather than ending the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node where the amount path starts; it is read only when the third item is produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq872_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq872_seq_ closure;
				public Enumerator(seq872_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// 1 and 2 yield the attribute nodes, 3 yields the amount, and 0 means finished.
				/// </summary>
				private int state = 1;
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
				/// Every case returns, so each call produces exactly one of the three items in
				/// fixed order.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same conversion chain as in seq868_seq_, reading the
								// Up16Of9To15Of12 text instead. The unsigned long step again
								// forces a whole number, and DateRange and this element are
								// assumed present rather than tested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outermost stage of the second filter chain; it applies the same
		/// Long-Term-112_1_Applicable test as seq869_filter on top of seq874_filter.
		/// </summary>
		private class seq873_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq873_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq873_filter closure;
				/// <summary>
				/// Inner enumerator from seq874_filter, built lazily on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq873_filter closure) {
					this.closure = closure;
				}
				private int state = 1;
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
				/// Pulls inner items until one passes, returning true with state 2 kept; when the
				/// inner chain ends it falls through to state 3 in the same call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								var2_filter = new seq874_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							}
							case 2:
							{
								if (var2_filter.MoveNext()) {
									// find next item
									state = 2;
									// Examines only the first ScheduleCGFor4 and first
									// AccruOrRecOfCG; the inner stages already ensure both exist.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else {
									state = 3;
								}
							break;
							}
							case 3:
							{
								state = 0;
								// Inner chain released at exhaustion, so a caller that runs to the
								// end need not call Dispose for cleanup.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Covers early abandonment, when state 3 never ran and the inner chain is still
				/// open.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the second chain; it keeps seq875_filter items whose first
		/// ScheduleCGFor4 has an AccruOrRecOfCG child.
		/// </summary>
		private class seq874_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq874_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq874_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq874_filter closure) {
					this.closure = closure;
				}
				private int state = 1;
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
				/// State 1 builds the inner stage and breaks into state 2, which tests inner items
				/// one by one until a match or exhaustion.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								var2_filter = new seq875_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							}
							case 2:
							{
								if (var2_filter.MoveNext()) {
									// find next item
									state = 2;
									// Checks AccruOrRecOfCG under the first ScheduleCGFor4 only; a
									// second ScheduleCGFor4 with the child does not count.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else {
									state = 3;
								}
							break;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the second chain; it selects ITR4 children of the first source item
		/// that have a ScheduleCGFor4 child.
		/// </summary>
		private class seq875_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq875_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq875_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq875_filter closure) {
					this.closure = closure;
				}
				private int state = 1;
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
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Only the first source item is used; an empty source leaves
								// nothing for the later stages to pass on.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							}
							case 2:
							{
								if (var2_filter_elements_qname.MoveNext()) {
									// find next item
									state = 2;
									// Keeps a child only if at least one ScheduleCGFor4 element
									// lies directly beneath it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								else {
									state = 3;
								}
							break;
							}
							case 3:
							{
								state = 0;
								// Frees the child enumerator when the ITR4 children run out.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Third three-item sequence; the amount comes from the Up16Of12To15Of3 element under
		/// DateRange.
		/// </summary>
		private class seq876_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the amount path, held until the third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq876_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq876_seq_ closure;
				public Enumerator(seq876_seq_ closure) {
					this.closure = closure;
				}
				private int state = 1;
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
				/// Yields attribute one, attribute two, then the amount, one per call; after that,
				/// state 0 makes further calls return false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads Up16Of12To15Of3 through the same first-match path and
								// whole-number conversion as the other two sequences; only the
								// element name at the end differs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; the amount is computed inline and no enumerator stays open.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outermost stage of the third filter chain; it applies the Long-Term-112_1_Applicable
		/// test to the items from seq878_filter.
		/// </summary>
		private class seq877_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq877_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq877_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq877_filter closure) {
					this.closure = closure;
				}
				private int state = 1;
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
				/// One call may consume several inner items before it finds a match; state 2 is
				/// kept after a match so the pull continues from the next inner item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								var2_filter = new seq878_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							}
							case 2:
							{
								if (var2_filter.MoveNext()) {
									// find next item
									state = 2;
									// Only the final path step can fail here, because
									// seq878_filter and seq879_filter have already proved the
									// first two levels.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else {
									state = 3;
								}
							break;
							}
							case 3:
							{
								state = 0;
								// Inner chain released at the end, before false is returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the third chain; it keeps seq879_filter items whose first ScheduleCGFor4
		/// has an AccruOrRecOfCG child.
		/// </summary>
		private class seq878_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq878_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq878_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq878_filter closure) {
					this.closure = closure;
				}
				private int state = 1;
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
				/// The state 1 setup runs on the first call only; afterwards each call resumes in
				/// state 2 with the same inner enumerator.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								var2_filter = new seq879_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							}
							case 2:
							{
								if (var2_filter.MoveNext()) {
									// find next item
									state = 2;
									// Tests one more path level than seq879_filter does, again
									// through the first ScheduleCGFor4 only.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else {
									state = 3;
								}
							break;
							}
							case 3:
							{
								state = 0;
								// Releases the innermost stage as soon as it reports no more
								// items.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		private partial class seq879_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence for the innermost stage of the third chain; as in seq871_filter and
			/// seq875_filter, only its first item is searched for ITR4 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq879_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A fresh enumerator on each call, starting in state 1, so each pass reads the source
			/// again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq879_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first source item, opened on the first
				/// MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq879_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the child enumerator.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Moves to the finished state 0 and zeroes the count, as in the other enumerators.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of ITR4 children yielded so far; it is not the child's index among all
				/// children.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Last item yielded; before the first successful MoveNext it holds null.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
