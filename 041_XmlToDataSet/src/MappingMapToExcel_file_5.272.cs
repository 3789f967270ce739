/*
 * Lazily builds the nodes of a TotUs35 row from ITR5 XML input. Each class is an enumerable whose
 * enumerator is a resumable state machine that yields one node or value per MoveNext call.
 * seq3214_seq_ yields an attribute holding "TotUs35", two prebuilt nodes, and an element whose
 * content is a seq3215_join. The join walks the ITR5 elements that have a ScheduleESR child three
 * times, through seq3216_filter, seq3218_filter and seq3220_filter, and wraps each one in a child
 * built by seq3217_seq_, seq3219_seq_ or seq3221_seq_. Each of those child sequences, like
 * seq3213_seq_, yields an attribute node, an attribute with the value "n", and an amount read from
 * a fixed element path; seq3222_filter selects ITR5 elements that have an ITRScheduleUD child
 * instead.
 */
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Collections;
using System.Web;
using System.Security.Cryptography;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
// BuiltIn
using Core = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		// computed expression for "ScheduleESR/DeductionUs35/Section35_2AB/DeductUs35/ExcessAmtOverDebPL"
		private partial class seq3213_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Yields three items, one per call: the prebuilt attribute node held by the
				/// closure, a new attribute named by var2_create_qname with the value "n", and the
				/// ExcessAmtOverDebPL text found under
				/// ScheduleESR/DeductionUs35/Section35_2AB/DeductUs35 of var3_current. Each case
				/// sets the next state before returning, so the following call resumes at the next
				/// item. State 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Each step of the path takes only the first matching child, so if
							// there are several DeductUs35 elements only the first is read. The
							// text is parsed as a decimal and then passes through integer,
							// unsigned long, decimal and double conversions before it is formatted
							// back into a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"ExcessAmtOverDebPL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"Section35_2AB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is 0, so every call after the third item returns
					// false.
					return false;
				}
				/// <summary>
				/// Holds no enumerators of its own, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}


		// generate-node for the TotUs35 row
		private class seq3214_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Enumerator over the four children of the TotUs35 row. Each enumerator created by
			/// GetEnumerator keeps its own state and position.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Last yielded item. It is not cleared when the sequence ends, so Current keeps
				/// returning the final element after MoveNext returns false.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position. It is 1 after the first
				/// successful MoveNext and 4 at the end.
				/// </summary>
				int pos;
				seq3214_seq_ closure;
				/// <summary>
				/// Next case to run. It starts at 1, and 0 means the sequence is finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq3214_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields, in order: a new attribute carrying the text "TotUs35", the prebuilt
				/// nodes var2 and var3 unchanged, and a new element named var4_create_qname. That
				/// makes four true results, followed by false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box(@"TotUs35"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4:
							state = 0;
							// Hands the closure values on to seq3215_join. var5 is the input the
							// filters search and var6 names each created child. var8 names the "n"
							// attribute. var7, var9 and var10 are the leading attribute nodes of
							// the AmtDebPL, AmtUs35Allowable and ExcessAmtOverDebPL children, in
							// that order.
							current = Core.CreateElement(closure.var4_create_qname, new seq3215_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
			/// <summary>
			/// Only stores the ten values. Nothing is read from the input until an enumerator's
			/// MoveNext runs.
			/// </summary>
			public seq3214_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			/// <summary>
			/// Every call starts a fresh enumerator at state 1 over the same stored values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3214_seq_.Enumerator(this);
			}
			/// <summary>
			/// Values shared by every enumerator of this sequence. They are only read after
			/// construction, never written.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Mapforce.IMFNode var3_create_element_qname;
			Altova.Types.QName var4_create_qname;
			System.Collections.IEnumerable var5_filter_elements_qname;
			Altova.Types.QName var6_create_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Types.QName var8_create_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
		}


		// join of the three TotUs35 columns for every ITR5 with a ScheduleESR
		private class seq3215_join : System.Collections.IEnumerable {
			/// <summary>
			/// Runs three stages one after another, each over a fresh filtered view of the same
			/// input. All AmtDebPL children therefore come first, then all AmtUs35Allowable, then
			/// all ExcessAmtOverDebPL. With two qualifying ITR5 elements the order is AmtDebPL1,
			/// AmtDebPL2, Allowable1, Allowable2, Excess1, Excess2: six items in total.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq3215_join closure;
				/// <summary>
				/// One filter enumerator per stage. Each is null until its stage opens and is set
				/// back to null when that stage finishes.
				/// </summary>
				System.Collections.IEnumerator var2_filter = null;
				System.Collections.IEnumerator var6_filter = null;
				System.Collections.IEnumerator var8_filter = null;
				int state = 1;
				public Enumerator(seq3215_join closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// States 1, 6 and 11 open a stage, 3, 8 and 13 yield its items, and 4, 9 and 14
				/// release its enumerator. The goto case jumps move straight into the next stage
				/// within the same call, so a stage that yields nothing does not use up a MoveNext
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// Set before the check so that the next call resumes inside the first
							// stage's yield loop.
							state = 3;
							// An empty input skips the stage without creating a filter. The later
							// stages repeat the same check, so an empty input makes the very first
							// call return false.
							if (!Core.Exists(closure.var1_filter_elements_qname)) {
								state = 6;
								goto case 6;
							}
							var2_filter = new seq3216_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3:
							state = 3;
							if (!var2_filter.MoveNext()) {
								state = 4;
								goto case 4;
							}
							// Each ITR5 element passed by the filter becomes one element named
							// var3_create_qname, whose content is the AmtDebPL sequence read from
							// that ITR5.
							current = Core.CreateElement(closure.var3_create_qname, new seq3217_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
							pos++;
							return true;
						case 4:
							state = 6;
							// The finished filter is released before the next stage opens its own
							// filter over the same input.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							goto case 6;
						case 6:
							state = 8;
							if (!Core.Exists(closure.var1_filter_elements_qname)) {
								state = 11;
								goto case 11;
							}
							var6_filter = new seq3218_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter.MoveNext()) {
								state = 9;
								goto case 9;
							}
							// Second stage. It has the same shape as the first, but its content
							// reads AmtUs35Allowable and starts with the var7 attribute node.
							current = Core.CreateElement(closure.var3_create_qname, new seq3219_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							MFEnumerator.Dispose(var6_filter); var6_filter = null;
							goto case 11;
						case 11:
							state = 13;
							// The last stage has no stage after it, so an empty input ends the
							// sequence here with state 0.
							if (!Core.Exists(closure.var1_filter_elements_qname)) {
								state = 0;
								return false;
							}
							var8_filter = new seq3220_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var8_filter.MoveNext()) {
								state = 14;
								goto case 14;
							}
							// Third stage. Its content reads ExcessAmtOverDebPL and starts with
							// the var9 attribute node.
							current = Core.CreateElement(closure.var3_create_qname, new seq3221_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
							pos++;
							return true;
						case 14:
							state = 0;
							MFEnumerator.Dispose(var8_filter); var8_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases any stage enumerators left open when a consumer stops before the end.
				/// Each field is nulled after release.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					MFEnumerator.Dispose(var6_filter); var6_filter = null;
					MFEnumerator.Dispose(var8_filter); var8_filter = null;
				}
			}
			/// <summary>
			/// var1 is the input searched by all three filters and var3 names every yielded
			/// element. var5 names the "n" attribute inside each child. var4, var7 and var9 are the
			/// leading attribute nodes of the three stages.
			/// </summary>
			public seq3215_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3215_join.Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
		}


		// filter for "ITR5[exists(./ScheduleESR)]"
		private class seq3216_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Yields the ITR5 children of the input's first item that have at least one
			/// ScheduleESR child, in the order FilterElements returns them.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq3216_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq3216_filter closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the input sequence is searched, so any later
							// items are ignored. The ITR5 and ScheduleESR names are qualified in
							// different namespaces, and both must match exactly.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// An ITR5 without a ScheduleESR child is skipped by continue. This
							// re-enters the while loop in state 2 and tests the next ITR5 without
							// returning.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								continue;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the child enumerator once it is exhausted. The field is
							// nulled, so a later Dispose receives null rather than the spent
							// enumerator.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Keeps the input sequence. Nothing is searched until MoveNext.
			/// </summary>
			public seq3216_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3216_filter.Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}


		// computed expression for "ScheduleESR/DeductionUs35/TotUs35/DeductUs35/AmtDebPL"
		private class seq3217_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Enumerator over the three items of one AmtDebPL child of the row, read from a single
			/// ITR5 element.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq3217_seq_ closure;
				int state = 1;
				public Enumerator(seq3217_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the prebuilt attribute node from the closure, a new attribute named
				/// var2_create_qname with the value "n", and then the amount text. That makes three
				/// true results, followed by false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The upstream filter guarantees only that ScheduleESR exists. The
							// deeper DeductionUs35, TotUs35, DeductUs35 and AmtDebPL steps are not
							// checked before their text is read and parsed, and each step takes
							// the first match.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"AmtDebPL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"TotUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no enumerators of its own, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
			/// <summary>
			/// var3_current is the ITR5 element supplied by the join, and the path is read from it.
			/// </summary>
			public seq3217_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3217_seq_.Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}


		// filter for "ITR5[exists(./ScheduleESR)]"
		private class seq3218_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Same filter as seq3216_filter. The join creates a separate instance for its second
			/// stage, so the input is scanned again from its first item.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq3218_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq3218_filter closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// Same ScheduleESR test as in the first stage, so the second stage
							// visits exactly the ITR5 elements the first stage visited.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								continue;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			public seq3218_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3218_filter.Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}


		// computed expression for "ScheduleESR/DeductionUs35/TotUs35/DeductUs35/AmtUs35Allowable"
		private class seq3219_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Enumerator over the three items of one AmtUs35Allowable child, built in the same
			/// order as the AmtDebPL child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq3219_seq_ closure;
				int state = 1;
				public Enumerator(seq3219_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads TotUs35/DeductUs35/AmtUs35Allowable using the same first-match
							// path and the same conversion chain as the AmtDebPL child. As there,
							// only ScheduleESR is known to exist.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"AmtUs35Allowable", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"TotUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no enumerators of its own, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
			public seq3219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3219_seq_.Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}


		// filter for "ITR5[exists(./ScheduleESR)]"
		private class seq3220_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Third instance of the ScheduleESR filter, used by the join's last stage, so all
			/// three stages see the same ITR5 elements.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq3220_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq3220_filter closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// Skips an ITR5 that lacks ScheduleESR before any child element is
							// created for it.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								continue;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			public seq3220_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3220_filter.Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}


		// computed expression for "ScheduleESR/DeductionUs35/TotUs35/DeductUs35/ExcessAmtOverDebPL"
		private class seq3221_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Enumerator over the three items of one ExcessAmtOverDebPL child of the TotUs35 row.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq3221_seq_ closure;
				int state = 1;
				public Enumerator(seq3221_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads TotUs35/DeductUs35/ExcessAmtOverDebPL, whereas seq3213_seq_
							// reads the same field name under Section35_2AB. The conversion chain
							// is the same.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"ExcessAmtOverDebPL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"DeductUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"TotUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"DeductionUs35", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleESR", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
			/// <summary>
			/// The leading attribute node here comes from the join's var9, which is the row's
			/// var10.
			/// </summary>
			public seq3221_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3221_seq_.Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}


		// filter for "ITR5[exists(./ITRScheduleUD)]"
		private partial class seq3222_filter : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Unlike the three ScheduleESR filters, this one keeps ITR5 elements that have an
				/// ITRScheduleUD child.
				/// </summary>
				object current;
				int pos;
				seq3222_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq3222_filter closure) {
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// As in the other filters, only the first item of the input is
							// searched for ITR5 children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto case 3;
							}
							// An ITR5 without ITRScheduleUD is skipped through continue, without
							// returning from MoveNext.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"ITRScheduleUD", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								continue;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the exhausted child enumerator and nulls the field before
							// the sequence ends.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
			}
			/// <summary>
			/// Keeps the input sequence. Nothing is searched until MoveNext.
			/// </summary>
			public seq3222_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3222_filter.Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}

	} // MappingMapToExcel_file_5
} // XmlToDataSet
