/*
 * Walks an XML input tree with lazy, state-machine enumerators that serve as the steps of a data
 * mapping. Paired filter classes work as two stages. The inner stage takes the first node of a
 * given sequence and yields its ITR4 children that contain a ScheduleDPM element. The outer stage
 * keeps only those whose first ScheduleDPM, then first PlantMachinery, has a Rate50 child. The
 * seq_ classes each yield three items: two attribute nodes supplied by the caller, then one
 * numeric text read from a fixed path under a current node. For that text, the code parses it as a
 * decimal and converts it through integer, unsigned long, decimal and double before turning it
 * back into a string.
 */
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2842_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Counts the items this enumerator has yielded so far. It is 0 before the first
				/// successful MoveNext and 1 after it.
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
				/// Runs a state machine. State 1 builds the inner ITR4 enumerator. State 2 pulls
				/// from it and tests each candidate. State 3 releases it and ends. State 0 means
				/// finished. The loop keeps stepping until a case returns, so non-matching
				/// candidates are skipped within a single call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// The inner seq2843_filter is created on the first MoveNext, not in
							// the constructor. No input is read until enumeration actually starts.
							var2_filter = new seq2843_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							// When the inner sequence runs out, the state moves to 3 and the break
							// re-enters the loop, so cleanup happens in this same call.
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Keeps a candidate only if its first ScheduleDPM, then that element's
							// first PlantMachinery, has at least one Rate50 child. For example, an
							// ITR4 whose PlantMachinery holds no Rate50 fails this test and the
							// loop pulls the next ITR4.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
								// State stays 2, so the next MoveNext resumes pulling from the
								// same inner enumerator rather than rebuilding it.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							// A rejected candidate leaves the state at 2, so the while loop
							// immediately tests the next one.
							break;
							case 3:
							// Setting state 0 before returning makes every later MoveNext fall
							// through the loop and return false without touching the released
							// inner enumerator.
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					// Reached only once state is 0, that is, after the sequence has ended or after
					// Reset.
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before exhaustion release the inner ITR4 enumerator
				/// that state 1 created.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR4 children of the first item in the supplied sequence, keeping only those
		/// that have a ScheduleDPM child. The outer seq2842_filter applies the Rate50 test on top
		/// of this.
		/// </summary>
		private class seq2843_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence. Only its first item is ever used, and it is read lazily when
			/// enumeration begins.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2843_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting in state 1. Several passes over the
			/// same sequence therefore do not share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2843_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the ITR4 enumerator. State 0 is
				/// terminal.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2843_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so after Reset MoveNext returns false at once. A new
				/// pass needs a new enumerator from GetEnumerator.
				/// </summary>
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
				/// Same three-step machine as the outer filter. Here the candidates are ITR4
				/// elements, and the test is the presence of ScheduleDPM.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// Only the first item of the source sequence is searched for ITR4
							// children. Any further items in that sequence are ignored.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Exists is true when the filtered ScheduleDPM sequence is non-empty.
							// An ITR4 with zero ScheduleDPM children is skipped.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								// The ITR4 node itself is yielded, not the ScheduleDPM child.
								// Callers navigate down from it again.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Produces a fixed three-item sequence: the first attribute node, the second attribute
		/// node, then the text of RealizationPeriodLessThan180days. That text is found via
		/// ScheduleDPM, PlantMachinery, Rate50 and DepreciationDetail under the current node.
		/// </summary>
		private class seq2844_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node from which the numeric path is resolved. It is read only when the third
			/// item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three nodes. Nothing is navigated or parsed until the third
			/// MoveNext.
			/// </summary>
			public seq2844_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2844_seq_ closure;
				/// <summary>
				/// Each state yields one item: 1 yields the first attribute, 2 the second, 3 the
				/// computed text. State 0 ends the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2844_seq_ closure) {
					this.closure = closure;
				}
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
				/// Four calls give true, true, true, false. There is no loop body to skip here;
				/// each state returns directly, and the while only guards against state 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// The attribute nodes are passed through unchanged, in constructor
							// order. The order of the three items is fixed by this state sequence.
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
							// At each level the first matching child is taken, from ScheduleDPM
							// down to the leaf. The leaf text is parsed as decimal, made integral,
							// converted to unsigned long and back, then to double and string. Any
							// fractional part does not survive, and the value must fit the
							// unsigned long range. For example, text 2500 is parsed to 2500, stays
							// 2500 through each conversion, and is emitted as the string form of
							// the double 2500.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator, and each
				/// navigation in state 3 completes within that call.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Same two-stage filter as seq2842_filter, built on seq2846_filter. It yields ITR4
		/// elements with ScheduleDPM whose first PlantMachinery has a Rate50 child.
		/// </summary>
		private class seq2845_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2845_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2845_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2845_filter closure) {
					this.closure = closure;
				}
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
							state = 2;
							// The inner stage is built lazily from the same source sequence held
							// by this closure.
							var2_filter = new seq2846_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Same Rate50 test as the other outer filters. A PlantMachinery with
							// no Rate50 child rejects the ITR4 and the loop continues.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
							case 3:
							state = 0;
							// The inner enumerator is released as soon as it runs dry, so it does
							// not stay open until Dispose.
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
		/// Inner stage for seq2845_filter. It yields ITR4 children of the first source item that
		/// hold a ScheduleDPM element.
		/// </summary>
		private class seq2846_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2846_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2846_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2846_filter closure) {
					this.closure = closure;
				}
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
							state = 2;
							// Only the first item of the source sequence is examined. A source
							// whose first item lacks ITR4 children yields nothing.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// An ITR4 without any ScheduleDPM child fails here and is skipped
							// without being yielded.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq2844_seq_, but its third item comes from HalfRateDeprAmt
		/// under the same ScheduleDPM, PlantMachinery, Rate50 and DepreciationDetail path.
		/// </summary>
		private class seq2847_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2847_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2847_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item. State 0 ends the sequence and is also
				/// what Reset sets.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2847_seq_ closure) {
					this.closure = closure;
				}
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
				/// Yields the two attribute nodes, then the converted amount, and returns false on
				/// the fourth call.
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// Same chain as the other seq_ classes. The first matching element is
							// taken at each level, and the HalfRateDeprAmt text passes through
							// decimal, integer, unsigned long and double before becoming a string.
							// A value such as 1200 comes out as the string of the double 1200.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Two-stage filter built on seq2849_filter, applying the same Rate50-under-PlantMachinery
		/// test to the ITR4 elements it receives.
		/// </summary>
		private class seq2848_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2848_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2848_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2848_filter closure) {
					this.closure = closure;
				}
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
							state = 2;
							// Created on the first MoveNext. Disposing this enumerator before that
							// point has no inner enumerator to release.
							var2_filter = new seq2849_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Rejecting a candidate keeps state 2, so one MoveNext call may scan
							// many ITR4 elements before it returns.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
							case 3:
							state = 0;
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
		/// Inner stage for seq2848_filter. It selects ScheduleDPM-bearing ITR4 children of the
		/// first source item.
		/// </summary>
		private class seq2849_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2849_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2849_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2849_filter closure) {
					this.closure = closure;
				}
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
							state = 2;
							// Uses Functions.Core.First on the source sequence, so items after the
							// first never contribute candidates.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Filters on ScheduleDPM presence only. The deeper Rate50 check is
							// left to the outer seq2848_filter.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the DepreciationAtFullRate text under
		/// ScheduleDPM, PlantMachinery, Rate50 and DepreciationDetail of the current node.
		/// </summary>
		private class seq2850_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2850_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2850_seq_ closure;
				/// <summary>
				/// Initial state 1 yields the first attribute on the first MoveNext.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2850_seq_ closure) {
					this.closure = closure;
				}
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
				/// A fixed sequence of three yields. The computed value is produced last, and only
				/// if the caller asks for the third item.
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// Reads the first DepreciationAtFullRate element's text and normalizes
							// it through the decimal, integer, unsigned long and double
							// conversions. A whole value such as 800 comes back as the string of
							// 800.0 formatted by DoubleToString.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Two-stage filter built on seq2852_filter. It keeps ITR4 elements whose first
		/// ScheduleDPM, then first PlantMachinery, has a Rate50 child.
		/// </summary>
		private class seq2851_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2851_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2851_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2851_filter closure) {
					this.closure = closure;
				}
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
							state = 2;
							// The inner stage reads the same closure sequence. Every enumerator of
							// this class builds its own inner enumerator.
							var2_filter = new seq2852_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Navigation takes the first ScheduleDPM and the first PlantMachinery
							// only. A Rate50 under a second PlantMachinery would not count.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
							case 3:
							state = 0;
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
		/// Inner stage for seq2851_filter, identical in behavior to the other ITR4 filters.
		/// </summary>
		private class seq2852_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2852_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2852_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2852_filter closure) {
					this.closure = closure;
				}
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
							state = 2;
							// Built on the first MoveNext from the first item of the source
							// sequence.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Keeps only ITR4 elements that hold at least one ScheduleDPM child.
							// The ITR4 node, not the child, is what is yielded.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq2853_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes yielded first, in this order, by this class's enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node under which this sequence's numeric path would be resolved.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three nodes. All navigation is deferred to enumeration.
			/// </summary>
			public seq2853_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each enumerator starts at state 1, independent of any other pass over the same
			/// sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2853_seq_ closure;
				/// <summary>
				/// Starts at 1 for the first item. Reset forces it to 0, after which no more items
				/// are produced.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2853_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Clears the position count along with the state. Position reads 0 after Reset.
				/// </summary>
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
			}
		}
	}
}
