/*
 * Lazy sequences that walk an XML tree, pick out elements by qualified name and feed values into a
 * mapping. The *_filter classes form three chains of three stages each: 3191, 3195 and 3199 keep
 * the ITR4 children of the first input node that have a ScheduleDOA child; 3190, 3194 and 3198
 * narrow that to those with a Building; 3189, 3193 and 3197 narrow it again to those with a
 * Rate100. The *_seq_ classes each yield two attribute nodes and then one string. Every enumerator
 * is a small state machine (1 not started, 2 looping, 3 exhausted, 0 finished) and builds its
 * inner stage only on the first MoveNext call.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Web;
	using Altova;

	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq3189_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls items from the seq3190_filter stage and yields only those whose first
				/// ScheduleDOA's first Building has a Rate100 child. Each call resumes where the
				/// previous one returned, through the state value.
				/// </summary>
				public bool MoveNext() {
					// State 0 ends the loop, so every call after the sequence has finished returns
					// false without touching the inner enumerator.
					while (state != 0) {
						// State 1 falls through to set up the inner stage, 2 resumes the scan
						// loop, and 3 jumps to cleanup.
						switch (state) {
							case 1: break;
							case 2: goto _label3;
							case 3: goto _label4;
							default: continue;
						}
						state = 2;
						// The inner stage is built here, on the first call, so nothing is read
						// from the input until the sequence is first advanced.
						var2_filter = (new seq3190_filter (closure.var1_filter_elements_qname)).GetEnumerator();
						// Calls that arrive in state 2 re-enter the scan here and continue from
						// the inner enumerator's last position.
						_label3: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _label4;
							}
							// The inner stage has already proven that ScheduleDOA and Building
							// exist, so each First call here gets a non-empty sequence. Only the
							// first of each is checked: a second Building that has a Rate100 does
							// not let the item through.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						// The matching item is passed on unchanged, and Position rises by one for
						// each yielded item, so it is 1 after the first match.
						current = var2_filter.Current;
						this.pos++;
						return true;
						// State 3 lands here once the inner stage runs dry. Setting state 0 makes
						// later calls return false, and the inner enumerator is released and
						// dropped.
						_label4: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if it is still held, so abandoning this sequence
				/// before the end also frees the stages beneath it.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle stage of the first chain: keeps the items from seq3191_filter whose first
		/// ScheduleDOA child has at least one Building child.
		/// </summary>
		private class seq3190_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The original input sequence, handed on unchanged to the innermost stage. Only its
			/// first item is used there.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3190_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator with its own state, so a sequence can be
				// enumerated several times, and each pass re-reads the input.
				return new Enumerator (this);
			}

			/// <summary>
			/// Lazy filter enumerator. It holds the inner stage's enumerator only between the first
			/// MoveNext and exhaustion or Dispose.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3190_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, which makes the next MoveNext return false at once rather than
				/// restart the scan. Position reads 0 afterwards.
				/// </summary>
				public void Reset() {
					state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far: 0 before the first match, then 1, 2 and so on.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Null until the first successful MoveNext. After exhaustion it still holds the
				/// last item yielded.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Same resumable scan as the outer stage, one level shallower: it tests only for a
				/// Building under the first ScheduleDOA.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto _label5;
							case 3: goto _label6;
							default: continue;
						}
						state = 2;
						// The innermost stage is created lazily, on the first advance.
						var2_filter = (new seq3191_filter (closure.var1_filter_elements_qname)).GetEnumerator();
						_label5: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _label6;
							}
							// The innermost stage guarantees that a ScheduleDOA child exists, so
							// First has an element to return. Items without a Building are skipped
							// and the loop asks the inner stage for the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						this.pos++;
						return true;
						_label6: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Last item yielded, which is returned by Current.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3190_filter closure;
				/// <summary>
				/// Inner stage enumerator. It is null before the first MoveNext and again after
				/// exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
				/// <summary>
				/// Starts at 1, so the first MoveNext builds the inner stage.
				/// </summary>
				int state = 1;
			}

		}

		/// <summary>
		/// Innermost stage of the first chain. It reads the ITR4 children of the first node in the
		/// input and keeps those that have a ScheduleDOA child.
		/// </summary>
		private class seq3191_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3191_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			/// <summary>
			/// Enumerator over the ITR4 children. It has no nested stage of its own, and it filters
			/// the element sequence directly.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3191_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// Scans ITR4 children one at a time and returns after each match. Exhaustion
				/// disposes the element enumerator and sets state 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto _label5;
							case 3: goto _label6;
							default: continue;
						}
						state = 2;
						// Only the first node of the input is used. For example, an input of two
						// document nodes yields ITR4 children of the first one only.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();;
						_label5: ;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _label6;
							}
							// Existence test only: the ScheduleDOA element itself is not stored,
							// and the outer stages look it up again from the yielded ITR4 node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						_label6: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3191_filter closure;
				/// <summary>
				/// Enumerator over the filtered ITR4 children. It is null outside an active scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				/// <summary>
				/// State 1 means the element sequence has not been requested yet.
				/// </summary>
				int state = 1;
			}

		}

		/// <summary>
		/// Three-item sequence: the two attribute nodes passed in, then a string value computed
		/// from TotalDepreciation under var3_current.
		/// </summary>
		private class seq3192_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded, returned as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item yielded, returned as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleDOA / Building / Rate100 / DepreciationDetail / TotalDepreciation
			/// path supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3192_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3192_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// Yields in a fixed order, with one item per call: state 1 gives the first
				/// attribute, 2 gives the second, and 3 gives the computed string and sets state 0,
				/// so the fourth call returns false. Position is then 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							default: continue;
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3: 
								state = 0;
								// Follows the first element at each level of the path, reads the
								// text of TotalDepreciation, parses it as a decimal and passes it
								// through integer, unsigned long, decimal and double steps before
								// DoubleToString. Because of the integer step, no fractional part
								// reaches the string. For example, a text of 5000 stays 5000 at
								// every step. The value is computed only when the third item is
								// requested, not when the sequence is built.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3192_seq_ closure;
				/// <summary>
				/// Nothing to release, because no inner enumerator is held.
				/// </summary>
				public void Dispose() {
				}
				/// <summary>
				/// Starts at 1, so the first call yields the first attribute.
				/// </summary>
				int state = 1;
			}

		}

		/// <summary>
		/// Outer stage of the second chain. It has the same Rate100 test as seq3189_filter, built
		/// over seq3194_filter.
		/// </summary>
		private class seq3193_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3193_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3193_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// Resumable scan: state 1 builds the inner stage, 2 continues the loop, and 3
				/// cleans up and finishes.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto _label7;
							case 3: goto _label8;
							default: continue;
						}
						state = 2;
						// The inner stage is created on the first advance only.
						var2_filter = (new seq3194_filter (closure.var1_filter_elements_qname)).GetEnumerator();
						_label7: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _label8;
							}
							// Existence of ScheduleDOA and Building is assured by the inner
							// stages. This stage adds the Rate100 test on the first Building only.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						this.pos++;
						return true;
						_label8: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3193_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Releases the nested stage chain when enumeration stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
				int state = 1;
			}

		}

		/// <summary>
		/// Middle stage of the second chain. It keeps items from seq3195_filter whose first
		/// ScheduleDOA has a Building child.
		/// </summary>
		private class seq3194_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3194_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3194_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// The scan resumes through the state value. The inner stage is built lazily, and
				/// non-matching items are skipped.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto _label9;
							case 3: goto _label10;
							default: continue;
						}
						state = 2;
						// Inner stage built on the first MoveNext.
						var2_filter = (new seq3195_filter (closure.var1_filter_elements_qname)).GetEnumerator();
						_label9: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _label10;
							}
							// Only the first ScheduleDOA is examined. Items without a Building
							// there do not reach the outer stage.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						this.pos++;
						return true;
						_label10: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3194_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
				int state = 1;
			}

		}

		/// <summary>
		/// Innermost stage of the second chain: ITR4 children of the first input node that have a
		/// ScheduleDOA child.
		/// </summary>
		private class seq3195_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3195_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3195_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// Filters the ITR4 element sequence directly, with one match per call, and
				/// disposes it on exhaustion.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto _label11;
							case 3: goto _label12;
							default: continue;
						}
						state = 2;
						// Everything after the first node of the input is ignored.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();;
						_label11: ;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _label12;
							}
							// Only the existence of ScheduleDOA is tested, and the ITR4 node
							// itself is yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						_label12: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3195_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				int state = 1;
			}

		}

		/// <summary>
		/// Three-item sequence like seq3192_seq_. Its third item comes from ExpdrOnTrforSaleAsset
		/// instead of TotalDepreciation.
		/// </summary>
		private class seq3196_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item, yielded as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the ScheduleDOA path to ExpdrOnTrforSaleAsset is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3196_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3196_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// Yields the first attribute, then the second, then the computed string. The
				/// fourth and later calls return false because state is 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							default: continue;
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos++;
								return true;
							case 3: 
								state = 0;
								// Follows the first element at each level down to
								// ExpdrOnTrforSaleAsset, then converts its text through decimal,
								// integer, unsigned long, decimal and double before
								// DoubleToString. For example, a text of 2500 comes out of each
								// step as 2500, and fractional digits are dropped at the integer
								// step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3196_seq_ closure;
				/// <summary>
				/// No held resources, so there is nothing to do.
				/// </summary>
				public void Dispose() {
				}
				int state = 1;
			}

		}

		/// <summary>
		/// Outer stage of the third chain. It keeps items from seq3198_filter whose first Building
		/// under the first ScheduleDOA has a Rate100 child.
		/// </summary>
		private class seq3197_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3197_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3197_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// Same resumable filter as the other outer stages: build the inner stage once,
				/// scan, yield a match, and clean up on exhaustion.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto _label13;
							case 3: goto _label14;
							default: continue;
						}
						state = 2;
						// Inner stage created on the first advance.
						var2_filter = (new seq3198_filter (closure.var1_filter_elements_qname)).GetEnumerator();
						_label13: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _label14;
							}
							// Rate100 is checked only under the first Building of the first
							// ScheduleDOA.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						this.pos++;
						return true;
						_label14: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3197_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
				int state = 1;
			}

		}

		/// <summary>
		/// Middle stage of the third chain. It requires a Building under the first ScheduleDOA of
		/// each item from seq3199_filter.
		/// </summary>
		private class seq3198_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3198_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3198_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// Pulls from the innermost stage and returns each item that passes the Building
				/// test.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto _label15;
							case 3: goto _label16;
							default: continue;
						}
						state = 2;
						// Innermost stage created lazily.
						var2_filter = (new seq3199_filter (closure.var1_filter_elements_qname)).GetEnumerator();
						_label15: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _label16;
							}
							// Items without a Building under the first ScheduleDOA are skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						this.pos++;
						return true;
						_label16: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3198_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
				int state = 1;
			}

		}

		/// <summary>
		/// Innermost stage of the third chain. It selects ITR4 children of the first input node
		/// that have a ScheduleDOA child.
		/// </summary>
		private class seq3199_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3199_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3199_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					this.pos = 0;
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
				/// Walks the ITR4 element sequence, yields each node that has a ScheduleDOA, and
				/// releases the sequence when done.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto _label17;
							case 3: goto _label18;
							default: continue;
						}
						state = 2;
						// Only the first input node is read for ITR4 children.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();;
						_label17: ;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _label18;
							}
							// A child with no ScheduleDOA is passed over, and the loop continues
							// with the next ITR4 element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						_label18: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3199_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				int state = 1;
			}

		}

		private partial class seq3200_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute nodes and a source node held for the enumerator, with the same layout as
			/// the other *_seq_ classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Captures the nodes as given. Nothing is evaluated until enumeration begins.
			/// </summary>
			public seq3200_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumeration gets a fresh enumerator that starts in state 1.
				return new Enumerator (this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3200_seq_ closure;
				/// <summary>
				/// Starts at 1, the first step of the three-item sequence.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq3200_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0 and clears Position.
				/// </summary>
				public void Reset() {
					state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Last item yielded, and null before the first one.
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
