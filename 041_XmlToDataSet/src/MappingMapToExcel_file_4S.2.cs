/*
 * Builds a nested tree of XML-style nodes on demand through small enumerable classes whose
 * enumerators are hand-written state machines. seq2_seq_ yields an attribute, a ready-made element
 * node and two elements with the same name. The first of those two elements takes its children
 * from seq3_seq_, which yields 43 same-named elements. Each of those elements gets its content
 * from one small two-attribute sequence class, such as seq4_seq_ or seq5_seq_. Every enumerator
 * keeps its own state, pos and current, but reads the node references stored in the sequence
 * object it was built from. Each item is created only when MoveNext reaches its step.
 */
namespace XmlToDataSet {
using System;
using System.Web;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Types;
using Functions = Altova.Functions;


/************************************************************************
 *  Mapping MapToExcel_file in MapForce 2015
 *  
 *  WARNING: Any changes to this code are lost when the code is regenerated!
 */
public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
{

	private partial class seq2_seq_ : System.Collections.IEnumerable {
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			/// <summary>
			/// Yields four items in a fixed order, one per call. State 1 gives an attribute named
			/// by var1_create_qname holding the boxed string "Ginfo". State 2 gives the element
			/// node already held in var2_create_element_qname. States 3 and 4 give two elements,
			/// both named by var3_create_qname. Each case sets the next state before returning
			/// true, and state 4 sets it to 0, so the fifth call skips the loop and returns false.
			/// </summary>
			public bool MoveNext() {
				// The loop runs only while a step remains; once state is 0, every further call
				// returns false without touching current or pos.
				while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							// Box wraps the string literal so that CreateAttribute receives it in
							// the library's boxed value form rather than as a plain C# string.
							current = Functions.Core.CreateAttribute( closure.var1_create_qname, Functions.Core.Box("Ginfo") );
							// pos counts the items handed out. It is 1 after this step and 4 after
							// the last one, and it stops there because the finished path never
							// reaches an increment.
							pos++;
							return true;

						case 2:
							state = 3;
							// Yields the stored node itself rather than building a new one, so
							// every pass over this sequence hands back the same object reference.
							current = closure.var2_create_element_qname;
							pos++;
							return true;

						case 3:
							state = 4;
							// The child sequence receives the closure's fields shifted down by
							// three: its var1 is var4_create_qname, and its var2 to var45 are var5
							// to var48. For example, seq3_seq_'s var12 is this closure's var15.
							current = Functions.Core.CreateElement( closure.var3_create_qname, new seq3_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname) );
							pos++;
							return true;

						case 4:
							state = 0;
							// The second element reuses var3_create_qname as its name but takes
							// its content from seq47_join, which also receives
							// var49_filter_elements_qname and var50_create_qname. In this list
							// var6 comes before var5, unlike the seq3_seq_ call, so the two
							// argument lists cannot be kept in step by copying one onto the other.
							current = Functions.Core.CreateElement( closure.var3_create_qname, new seq47_join(closure.var49_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var50_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname) );
							pos++;
							return true;
					}
				}
				// Reached only after a step has set state to 0.
				return false;
			}

			/// <summary>
			/// Holds no resources, so disposal at the end of a foreach has nothing to release.
			/// </summary>
			public void Dispose() {
			}
		}
	}

	/// <summary>
	/// Carries one element name and 44 attribute nodes. var2_create_attribute_qname goes into every
	/// child element, while var3 to var45 each go into exactly one, in field order, giving 43
	/// children.
	/// </summary>
	private class seq3_seq_ : System.Collections.IEnumerable {
		private QName var1_create_qname;
		/// <summary>
		/// Shared by all 43 child sequences, where it is always passed as the first constructor
		/// argument.
		/// </summary>
		private IMFNode var2_create_attribute_qname;
		/// <summary>
		/// var3 through var45 each feed one child element in ascending order: var3 the first child
		/// and var45 the last.
		/// </summary>
		private IMFNode var3_create_attribute_qname;
		private IMFNode var4_create_attribute_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var8_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		private IMFNode var10_create_attribute_qname;
		private IMFNode var11_create_attribute_qname;
		private IMFNode var12_create_attribute_qname;
		private IMFNode var13_create_attribute_qname;
		private IMFNode var14_create_attribute_qname;
		private IMFNode var15_create_attribute_qname;
		private IMFNode var16_create_attribute_qname;
		private IMFNode var17_create_attribute_qname;
		private IMFNode var18_create_attribute_qname;
		private IMFNode var19_create_attribute_qname;
		private IMFNode var20_create_attribute_qname;
		private IMFNode var21_create_attribute_qname;
		private IMFNode var22_create_attribute_qname;
		private IMFNode var23_create_attribute_qname;
		private IMFNode var24_create_attribute_qname;
		private IMFNode var25_create_attribute_qname;
		private IMFNode var26_create_attribute_qname;
		private IMFNode var27_create_attribute_qname;
		private IMFNode var28_create_attribute_qname;
		private IMFNode var29_create_attribute_qname;
		private IMFNode var30_create_attribute_qname;
		private IMFNode var31_create_attribute_qname;
		private IMFNode var32_create_attribute_qname;
		private IMFNode var33_create_attribute_qname;
		private IMFNode var34_create_attribute_qname;
		private IMFNode var35_create_attribute_qname;
		private IMFNode var36_create_attribute_qname;
		private IMFNode var37_create_attribute_qname;
		private IMFNode var38_create_attribute_qname;
		private IMFNode var39_create_attribute_qname;
		private IMFNode var40_create_attribute_qname;
		private IMFNode var41_create_attribute_qname;
		private IMFNode var42_create_attribute_qname;
		private IMFNode var43_create_attribute_qname;
		private IMFNode var44_create_attribute_qname;
		private IMFNode var45_create_attribute_qname;

		/// <summary>
		/// Only stores the references; no node is built or enumerated here, so the real work
		/// happens later, once per enumerator, as MoveNext advances.
		/// </summary>
		public seq3_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname) {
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
			this.var17_create_attribute_qname = var17_create_attribute_qname;
			this.var18_create_attribute_qname = var18_create_attribute_qname;
			this.var19_create_attribute_qname = var19_create_attribute_qname;
			this.var20_create_attribute_qname = var20_create_attribute_qname;
			this.var21_create_attribute_qname = var21_create_attribute_qname;
			this.var22_create_attribute_qname = var22_create_attribute_qname;
			this.var23_create_attribute_qname = var23_create_attribute_qname;
			this.var24_create_attribute_qname = var24_create_attribute_qname;
			this.var25_create_attribute_qname = var25_create_attribute_qname;
			this.var26_create_attribute_qname = var26_create_attribute_qname;
			this.var27_create_attribute_qname = var27_create_attribute_qname;
			this.var28_create_attribute_qname = var28_create_attribute_qname;
			this.var29_create_attribute_qname = var29_create_attribute_qname;
			this.var30_create_attribute_qname = var30_create_attribute_qname;
			this.var31_create_attribute_qname = var31_create_attribute_qname;
			this.var32_create_attribute_qname = var32_create_attribute_qname;
			this.var33_create_attribute_qname = var33_create_attribute_qname;
			this.var34_create_attribute_qname = var34_create_attribute_qname;
			this.var35_create_attribute_qname = var35_create_attribute_qname;
			this.var36_create_attribute_qname = var36_create_attribute_qname;
			this.var37_create_attribute_qname = var37_create_attribute_qname;
			this.var38_create_attribute_qname = var38_create_attribute_qname;
			this.var39_create_attribute_qname = var39_create_attribute_qname;
			this.var40_create_attribute_qname = var40_create_attribute_qname;
			this.var41_create_attribute_qname = var41_create_attribute_qname;
			this.var42_create_attribute_qname = var42_create_attribute_qname;
			this.var43_create_attribute_qname = var43_create_attribute_qname;
			this.var44_create_attribute_qname = var44_create_attribute_qname;
			this.var45_create_attribute_qname = var45_create_attribute_qname;
		}

		/// <summary>
		/// Each call returns an independent enumerator starting at state 1, so repeated or nested
		/// walks over the same sequence do not disturb one another's position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			/// <summary>
			/// Holds the element produced by the latest MoveNext; it is null before the first call
			/// and keeps the 43rd element after the end.
			/// </summary>
			private object current;
			private int pos;
			/// <summary>
			/// The sequence object whose fields this enumerator reads. Several enumerators may
			/// share one closure, but each keeps its own state and pos.
			/// </summary>
			private seq3_seq_ closure;
			/// <summary>
			/// 1 selects the first step and 0 means finished; each case below sets the number of
			/// the step that follows it.
			/// </summary>
			private int state = 1;

			/// <summary>
			/// The field initializers leave pos at 0 and state at 1, so the first MoveNext runs
			/// step 1 without any other setup.
			/// </summary>
			public Enumerator(seq3_seq_ closure) {
				this.closure = closure;
			}

			/// <summary>
			/// Puts the enumerator into the finished state rather than back at step 1, so MoveNext
			/// returns false after Reset. A fresh pass needs a new enumerator from GetEnumerator.
			/// </summary>
			public void Reset() {
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// The number of items yielded so far: 0 before the first MoveNext, 1 after the first
			/// element and 43 once the sequence is exhausted.
			/// </summary>
			public int Position {
				get { return pos; }
			}

			/// <summary>
			/// After the end this still returns the 43rd element, because the finished path leaves
			/// current untouched.
			/// </summary>
			public object Current {
				get { return current; }
			}

			/// <summary>
			/// Step k yields an element named var1_create_qname whose content is seq(k+3)_seq_,
			/// built from the shared var2 attribute and var(k+2). For example, step 10 builds
			/// seq13_seq_ from var2 and var12, and step 43 builds seq46_seq_ from var2 and var45.
			/// </summary>
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							// A new seq4_seq_ is constructed every time this step runs, so each
							// enumeration of this sequence builds its first child's content from
							// scratch.
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq4_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname) );
							pos++;
							return true;

						case 2:
							state = 3;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq5_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname) );
							pos++;
							return true;

						case 3:
							state = 4;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq6_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname) );
							pos++;
							return true;

						case 4:
							state = 5;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq7_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname) );
							pos++;
							return true;

						case 5:
							state = 6;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq8_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname) );
							pos++;
							return true;

						case 6:
							state = 7;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq9_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname) );
							pos++;
							return true;

						case 7:
							state = 8;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq10_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname) );
							pos++;
							return true;

						case 8:
							state = 9;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq11_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname) );
							pos++;
							return true;

						case 9:
							state = 10;
							// Step 9 uses var11 and seq12_seq_, matching the rule that the field
							// number is the step plus 2 and the class number is the step plus 3.
							// Inserting a step means renumbering every later case and its state
							// target.
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq12_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname) );
							pos++;
							return true;

						case 10:
							state = 11;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq13_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname) );
							pos++;
							return true;

						case 11:
							state = 12;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq14_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname) );
							pos++;
							return true;

						case 12:
							state = 13;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq15_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname) );
							pos++;
							return true;

						case 13:
							state = 14;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq16_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname) );
							pos++;
							return true;

						case 14:
							state = 15;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq17_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname) );
							pos++;
							return true;

						case 15:
							state = 16;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq18_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname) );
							pos++;
							return true;

						case 16:
							state = 17;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq19_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname) );
							pos++;
							return true;

						case 17:
							state = 18;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq20_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname) );
							pos++;
							return true;

						case 18:
							state = 19;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq21_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname) );
							pos++;
							return true;

						case 19:
							state = 20;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq22_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname) );
							pos++;
							return true;

						case 20:
							state = 21;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq23_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname) );
							pos++;
							return true;

						case 21:
							state = 22;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq24_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname) );
							pos++;
							return true;

						case 22:
							state = 23;
							// Every child element here shares the name var1_create_qname, so the
							// children differ only in the attribute passed second and in the
							// sequence class that supplies their content.
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq25_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname) );
							pos++;
							return true;

						case 23:
							state = 24;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq26_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname) );
							pos++;
							return true;

						case 24:
							state = 25;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq27_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname) );
							pos++;
							return true;

						case 25:
							state = 26;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq28_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname) );
							pos++;
							return true;

						case 26:
							state = 27;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq29_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname) );
							pos++;
							return true;

						case 27:
							state = 28;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq30_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname) );
							pos++;
							return true;

						case 28:
							state = 29;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq31_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname) );
							pos++;
							return true;

						case 29:
							state = 30;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq32_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname) );
							pos++;
							return true;

						case 30:
							state = 31;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq33_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname) );
							pos++;
							return true;

						case 31:
							state = 32;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq34_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname) );
							pos++;
							return true;

						case 32:
							state = 33;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq35_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname) );
							pos++;
							return true;

						case 33:
							state = 34;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq36_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname) );
							pos++;
							return true;

						case 34:
							state = 35;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq37_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname) );
							pos++;
							return true;

						case 35:
							state = 36;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq38_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname) );
							pos++;
							return true;

						case 36:
							state = 37;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq39_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname) );
							pos++;
							return true;

						case 37:
							state = 38;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq40_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname) );
							pos++;
							return true;

						case 38:
							state = 39;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq41_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname) );
							pos++;
							return true;

						case 39:
							state = 40;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq42_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname) );
							pos++;
							return true;

						case 40:
							state = 41;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq43_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname) );
							pos++;
							return true;

						case 41:
							state = 42;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq44_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname) );
							pos++;
							return true;

						case 42:
							state = 43;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq45_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname) );
							pos++;
							return true;

						case 43:
							// The last step clears the state, so a 44th call ends the enumeration
							// with false and pos stays at 43.
							state = 0;
							current = Functions.Core.CreateElement( closure.var1_create_qname, new seq46_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname) );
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
	/// Holds two attribute nodes and yields them followed by the fixed text "FormName". These three
	/// items form the content of the element built in step 1 of seq3_seq_'s enumerator.
	/// </summary>
	private class seq4_seq_ : System.Collections.IEnumerable {
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		/// <summary>
		/// seq3_seq_ passes its shared var2 as the first argument and its own var3 as the second,
		/// and that order decides which attribute is yielded first.
		/// </summary>
		public seq4_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			/// <summary>
			/// Typed as object because this sequence yields both IMFNode attributes and a plain
			/// string.
			/// </summary>
			private object current;
			private int pos;
			private seq4_seq_ closure;
			private int state = 1;

			public Enumerator(seq4_seq_ closure) {
				this.closure = closure;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Reaches 3 once the string has been yielded and does not grow after that.
			/// </summary>
			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current; }
			}

			/// <summary>
			/// Yields three items in a fixed order: the attribute passed first, the attribute
			/// passed second, then the string. The fourth call returns false because state 3 set
			/// state to 0.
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
							// A plain string, not a node, handed to the consumer as is; it is the
							// last item, so state drops to 0 here.
							current = "FormName";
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
	/// Has the same shape as seq4_seq_ but ends with the text "Ayear". Step 2 of seq3_seq_'s
	/// enumerator builds it from the shared var2 and var4.
	/// </summary>
	private class seq5_seq_ : System.Collections.IEnumerable {
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq5_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			private object current;
			private int pos;
			private seq5_seq_ closure;
			private int state = 1;

			public Enumerator(seq5_seq_ closure) {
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

			/// <summary>
			/// Apart from the final literal, these steps match seq4_seq_'s one for one: two
			/// attributes in constructor order, then the text.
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
							// This literal is the only place where seq5_seq_ behaves differently
							// from seq4_seq_.
							current = "Ayear";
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

	private partial class seq6_seq_ : System.Collections.IEnumerable {
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		/// <summary>
		/// Step 3 of seq3_seq_'s enumerator calls this with the shared var2 first and var5 second,
		/// the same argument order that seq4_seq_ and seq5_seq_ receive.
		/// </summary>
		public seq6_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	}

} // end of class MappingMapToExcel_file_4S

} // end of namespace
