/*
 * Builds a fixed XML fragment as lazy sequences. seq2068_seq_ yields an attribute whose value is
 * the boxed string "DEP", then two elements that share one QName: the first is filled by
 * seq2069_seq_ and the second by seq2073_join. seq2069_seq_ interleaves nodes supplied by the
 * caller with three elements whose content comes from seq2070_seq_, seq2071_seq_ and seq2072_seq_;
 * each of those yields two attribute nodes and then one text literal. Every sequence class stores
 * its constructor arguments and hands itself to a nested Enumerator as its closure. That
 * Enumerator is a state machine that starts at state 1, yields one item per MoveNext, and stops at
 * state 0, so nothing in these classes is built until MoveNext runs.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
{
	#region seq2068_seq_
	/// <summary>
	/// Of its 35 inputs only var1_create_qname and var2_create_qname are used directly; every other
	/// field is forwarded to seq2069_seq_, to seq2073_join, or to both, and the field numbers
	/// change on the way, as noted on each field.
	/// </summary>
	private class seq2068_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// QName of the attribute yielded first; its value is always the boxed literal "DEP".
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		/// <summary>
		/// QName of both elements this sequence yields, so the two elements always have the same
		/// name and differ only in their content.
		/// </summary>
		private Altova.Types.QName var2_create_qname;
		/// <summary>
		/// var3 through var10 go in order to seq2069_seq_ as its var1 through var8, the first eight
		/// items it yields unchanged.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_create_element_qname;
		private Altova.Mapforce.IMFNode var4_create_element_qname;
		private Altova.Mapforce.IMFNode var5_create_element_qname;
		private Altova.Mapforce.IMFNode var6_create_element_qname;
		private Altova.Mapforce.IMFNode var7_create_element_qname;
		private Altova.Mapforce.IMFNode var8_create_element_qname;
		private Altova.Mapforce.IMFNode var9_create_element_qname;
		private Altova.Mapforce.IMFNode var10_create_element_qname;
		/// <summary>
		/// Forwarded twice: to seq2069_seq_ as var9_create_qname, the name of its three built
		/// elements, and to seq2073_join as var3_create_qname.
		/// </summary>
		private Altova.Types.QName var11_create_qname;
		/// <summary>
		/// Goes only to seq2069_seq_ as var10_create_attribute_qname, the attribute placed first in
		/// each of its three built elements.
		/// </summary>
		private Altova.Mapforce.IMFNode var12_create_attribute_qname;
		/// <summary>
		/// var13 through var15 go to both nested sequences: to seq2069_seq_ as var11 to var13 and
		/// to seq2073_join as var21, var23 and var25, so the same node objects reach both.
		/// </summary>
		private Altova.Mapforce.IMFNode var13_create_attribute_qname;
		private Altova.Mapforce.IMFNode var14_create_attribute_qname;
		private Altova.Mapforce.IMFNode var15_create_attribute_qname;
		/// <summary>
		/// var16 through var20 go to seq2069_seq_ as var14 through var18, the last five items it
		/// yields.
		/// </summary>
		private Altova.Mapforce.IMFNode var16_create_element_qname;
		private Altova.Mapforce.IMFNode var17_create_element_qname;
		private Altova.Mapforce.IMFNode var18_create_element_qname;
		private Altova.Mapforce.IMFNode var19_create_element_qname;
		private Altova.Mapforce.IMFNode var20_create_element_qname;
		/// <summary>
		/// The only enumerable among the inputs; it becomes var1_filter_elements_qname of
		/// seq2073_join and is not read here.
		/// </summary>
		private System.Collections.IEnumerable var21_filter_elements_qname;
		/// <summary>
		/// Becomes var4_create_attribute_qname of seq2073_join.
		/// </summary>
		private Altova.Mapforce.IMFNode var22_create_attribute_qname;
		/// <summary>
		/// Becomes var5_create_qname of seq2073_join.
		/// </summary>
		private Altova.Types.QName var23_create_qname;
		/// <summary>
		/// var24 through var30 map onto the odd-numbered fields of seq2073_join: var24 to var7,
		/// var25 to var9, and so on up to var30 to var19.
		/// </summary>
		private Altova.Mapforce.IMFNode var24_create_attribute_qname;
		private Altova.Mapforce.IMFNode var25_create_attribute_qname;
		private Altova.Mapforce.IMFNode var26_create_attribute_qname;
		private Altova.Mapforce.IMFNode var27_create_attribute_qname;
		private Altova.Mapforce.IMFNode var28_create_attribute_qname;
		private Altova.Mapforce.IMFNode var29_create_attribute_qname;
		private Altova.Mapforce.IMFNode var30_create_attribute_qname;
		/// <summary>
		/// var31 through var35 become var27, var29, var31, var33 and var35 of seq2073_join; only
		/// var35 keeps its number.
		/// </summary>
		private Altova.Mapforce.IMFNode var31_create_attribute_qname;
		private Altova.Mapforce.IMFNode var32_create_attribute_qname;
		private Altova.Mapforce.IMFNode var33_create_attribute_qname;
		private Altova.Mapforce.IMFNode var34_create_attribute_qname;
		private Altova.Mapforce.IMFNode var35_create_attribute_qname;

		/// <summary>
		/// Stores each argument in the field of the same name, and no argument is checked here.
		/// Argument order must match the call sites exactly, because many parameters share a type
		/// and a swap would still compile.
		/// </summary>
		public seq2068_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_element_qname, Altova.Mapforce.IMFNode var17_create_element_qname, Altova.Mapforce.IMFNode var18_create_element_qname, Altova.Mapforce.IMFNode var19_create_element_qname, Altova.Mapforce.IMFNode var20_create_element_qname, System.Collections.IEnumerable var21_filter_elements_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Types.QName var23_create_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_create_element_qname = var3_create_element_qname;
			this.var4_create_element_qname = var4_create_element_qname;
			this.var5_create_element_qname = var5_create_element_qname;
			this.var6_create_element_qname = var6_create_element_qname;
			this.var7_create_element_qname = var7_create_element_qname;
			this.var8_create_element_qname = var8_create_element_qname;
			this.var9_create_element_qname = var9_create_element_qname;
			this.var10_create_element_qname = var10_create_element_qname;
			this.var11_create_qname = var11_create_qname;
			this.var12_create_attribute_qname = var12_create_attribute_qname;
			this.var13_create_attribute_qname = var13_create_attribute_qname;
			this.var14_create_attribute_qname = var14_create_attribute_qname;
			this.var15_create_attribute_qname = var15_create_attribute_qname;
			this.var16_create_element_qname = var16_create_element_qname;
			this.var17_create_element_qname = var17_create_element_qname;
			this.var18_create_element_qname = var18_create_element_qname;
			this.var19_create_element_qname = var19_create_element_qname;
			this.var20_create_element_qname = var20_create_element_qname;
			this.var21_filter_elements_qname = var21_filter_elements_qname;
			this.var22_create_attribute_qname = var22_create_attribute_qname;
			this.var23_create_qname = var23_create_qname;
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
		}

		/// <summary>
		/// Each call returns a fresh Enumerator at state 1, so the sequence can be walked more than
		/// once, and every walk calls CreateAttribute and CreateElement again instead of reusing
		/// earlier results.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Reads the closure's fields at each step rather than copying them when it is constructed.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Item set by the last successful MoveNext; it stays null until the first call.
			/// </summary>
			private object current;
			/// <summary>
			/// Number of items yielded so far; after the full walk of three items it is 3.
			/// </summary>
			private int pos = 0;
			/// <summary>
			/// Case to run on the next MoveNext: 1 is the start, 2 and 3 follow, and 0 means the
			/// sequence is finished.
			/// </summary>
			private int state = 1;
			private seq2068_seq_ closure;

			public Enumerator(seq2068_seq_ closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Each live case sets the next state before building its item and then returns true at
			/// once, so the loop body runs one case per call. Trace: the calls return the
			/// attribute, the first element and the second element, and a fourth call finds state
			/// 0, skips the loop and returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						state = 2;
						// Core.Box wraps the literal before it becomes the attribute value,
						// whereas seq2070_seq_ and its siblings yield their literals as plain
						// strings.
						current = (Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DEP")));
						pos++;
						return true;
					case 2:
						state = 3;
						// The content is a new seq2069_seq_ built from eighteen of the closure's
						// fields, var3 through var20, so this element receives that sequence's
						// sixteen items.
						current = (Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq2069_seq_(closure.var3_create_element_qname, closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_element_qname, closure.var11_create_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_element_qname, closure.var17_create_element_qname, closure.var18_create_element_qname, closure.var19_create_element_qname, closure.var20_create_element_qname)));
						pos++;
						return true;
					case 3:
						// State 0 is set before this last item is returned, so the next MoveNext
						// returns false without building anything.
						state = 0;
						// The second element reuses QName var2; its content is a new seq2073_join
						// over var21, several QNames and attribute nodes, and the var13 to var15
						// nodes also given to the first element.
						current = (Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq2073_join(closure.var21_filter_elements_qname, closure.var11_create_qname, closure.var22_create_attribute_qname, closure.var23_create_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname)));
						pos++;
						return true;
					default:
						System.Diagnostics.Debug.Fail("Invalid state in Enumerator");
						break;
					}
				}
				// Reached once state is 0, which means every item has been returned.
				return false;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Holds no resources, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
			}

			/// <summary>
			/// Equals pos, so it counts from 1: after the first MoveNext it reports 1.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}

			/// <summary>
			/// Returns the stored item without building anything, so repeated reads between
			/// MoveNext calls return the same object.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
		}
	}
	#endregion seq2068_seq_

	#region seq2069_seq_
	/// <summary>
	/// Yields sixteen items in a fixed order: the stored nodes var1 to var8, three elements named
	/// var9_create_qname, then the stored nodes var14 to var18.
	/// </summary>
	private class seq2069_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_element_qname;
		private Altova.Mapforce.IMFNode var2_create_element_qname;
		private Altova.Mapforce.IMFNode var3_create_element_qname;
		private Altova.Mapforce.IMFNode var4_create_element_qname;
		private Altova.Mapforce.IMFNode var5_create_element_qname;
		private Altova.Mapforce.IMFNode var6_create_element_qname;
		private Altova.Mapforce.IMFNode var7_create_element_qname;
		private Altova.Mapforce.IMFNode var8_create_element_qname;
		/// <summary>
		/// Name of the three elements built in cases 9 to 11; it arrives from seq2068_seq_'s
		/// var11_create_qname.
		/// </summary>
		private Altova.Types.QName var9_create_qname;
		/// <summary>
		/// Passed as the first item inside each of the three built elements, so all three start
		/// with the same attribute node.
		/// </summary>
		private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		/// <summary>
		/// var11 through var13 are used one per built element, with seq2070_seq_, seq2071_seq_ and
		/// seq2072_seq_ in that order.
		/// </summary>
		private Altova.Mapforce.IMFNode var11_create_attribute_qname;
		private Altova.Mapforce.IMFNode var12_create_attribute_qname;
		private Altova.Mapforce.IMFNode var13_create_attribute_qname;
		/// <summary>
		/// var14 through var18 are yielded after the three built elements, as items 12 to 16.
		/// </summary>
		private Altova.Mapforce.IMFNode var14_create_element_qname;
		private Altova.Mapforce.IMFNode var15_create_element_qname;
		private Altova.Mapforce.IMFNode var16_create_element_qname;
		private Altova.Mapforce.IMFNode var17_create_element_qname;
		private Altova.Mapforce.IMFNode var18_create_element_qname;

		/// <summary>
		/// Stores each argument in the field of the same name. seq2068_seq_ passes its var3 to
		/// var20 here, so the field numbers are shifted by two.
		/// </summary>
		public seq2069_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Types.QName var9_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_element_qname, Altova.Mapforce.IMFNode var15_create_element_qname, Altova.Mapforce.IMFNode var16_create_element_qname, Altova.Mapforce.IMFNode var17_create_element_qname, Altova.Mapforce.IMFNode var18_create_element_qname)
		{
			this.var1_create_element_qname = var1_create_element_qname;
			this.var2_create_element_qname = var2_create_element_qname;
			this.var3_create_element_qname = var3_create_element_qname;
			this.var4_create_element_qname = var4_create_element_qname;
			this.var5_create_element_qname = var5_create_element_qname;
			this.var6_create_element_qname = var6_create_element_qname;
			this.var7_create_element_qname = var7_create_element_qname;
			this.var8_create_element_qname = var8_create_element_qname;
			this.var9_create_qname = var9_create_qname;
			this.var10_create_attribute_qname = var10_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
			this.var12_create_attribute_qname = var12_create_attribute_qname;
			this.var13_create_attribute_qname = var13_create_attribute_qname;
			this.var14_create_element_qname = var14_create_element_qname;
			this.var15_create_element_qname = var15_create_element_qname;
			this.var16_create_element_qname = var16_create_element_qname;
			this.var17_create_element_qname = var17_create_element_qname;
			this.var18_create_element_qname = var18_create_element_qname;
		}

		/// <summary>
		/// A fresh Enumerator per call, so the three built elements are created again on every
		/// walk.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos = 0;
			/// <summary>
			/// Runs from 1 to 16 and then to 0; case n yields the nth item.
			/// </summary>
			private int state = 1;
			private seq2069_seq_ closure;

			public Enumerator(seq2069_seq_ closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// As in seq2068_seq_, each case advances state and returns at once, so sixteen calls
			/// return true and the seventeenth returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						state = 2;
						// Stored nodes are yielded as the very references held in the fields;
						// nothing is built for them here.
						current = closure.var1_create_element_qname;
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
						state = 5;
						current = closure.var4_create_element_qname;
						pos++;
						return true;
					case 5:
						state = 6;
						current = closure.var5_create_element_qname;
						pos++;
						return true;
					case 6:
						state = 7;
						current = closure.var6_create_element_qname;
						pos++;
						return true;
					case 7:
						state = 8;
						current = closure.var7_create_element_qname;
						pos++;
						return true;
					case 8:
						state = 9;
						current = closure.var8_create_element_qname;
						pos++;
						return true;
					case 9:
						state = 10;
						// All three built elements share the name var9 and the leading attribute
						// var10; they differ only in the second attribute and in the trailing
						// literal, which is "Build5Total" for this one.
						current = (Altova.Functions.Core.CreateElement(closure.var9_create_qname, new seq2070_seq_(closure.var10_create_attribute_qname, closure.var11_create_attribute_qname)));
						pos++;
						return true;
					case 10:
						state = 11;
						// Second built element: attribute var12 and the literal "Build10Total"
						// come from seq2071_seq_.
						current = (Altova.Functions.Core.CreateElement(closure.var9_create_qname, new seq2071_seq_(closure.var10_create_attribute_qname, closure.var12_create_attribute_qname)));
						pos++;
						return true;
					case 11:
						state = 12;
						// Third built element: attribute var13 and the literal "Build100Total"
						// come from seq2072_seq_.
						current = (Altova.Functions.Core.CreateElement(closure.var9_create_qname, new seq2072_seq_(closure.var10_create_attribute_qname, closure.var13_create_attribute_qname)));
						pos++;
						return true;
					case 12:
						state = 13;
						// Case 12 resumes the pass-through of stored nodes after the three built
						// elements.
						current = closure.var14_create_element_qname;
						pos++;
						return true;
					case 13:
						state = 14;
						current = closure.var15_create_element_qname;
						pos++;
						return true;
					case 14:
						state = 15;
						current = closure.var16_create_element_qname;
						pos++;
						return true;
					case 15:
						state = 16;
						current = closure.var17_create_element_qname;
						pos++;
						return true;
					case 16:
						// Last item: state 0 is set first, so pos ends at 16 and the next call
						// returns false.
						state = 0;
						current = closure.var18_create_element_qname;
						pos++;
						return true;
					default:
						System.Diagnostics.Debug.Fail("Invalid state in Enumerator");
						break;
					}
				}
				// Returned only once all sixteen items have been yielded.
				return false;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			public void Dispose()
			{
			}

			public int Position
			{
				get
				{
					return pos;
				}
			}

			/// <summary>
			/// Returns whatever the last MoveNext stored, which is a node for most items and the
			/// result of CreateElement for items 9 to 11.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
		}
	}
	#endregion seq2069_seq_

	#region seq2070_seq_
	/// <summary>
	/// Content of the first element built by seq2069_seq_: it yields its two attribute nodes in
	/// constructor order, then the text "Build5Total".
	/// </summary>
	private class seq2070_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Always receives seq2069_seq_'s var10_create_attribute_qname, the attribute shared by all
		/// three sibling sequences.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Receives seq2069_seq_'s var11_create_attribute_qname.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq2070_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos = 0;
			/// <summary>
			/// Runs 1, 2, 3, then 0, so there are exactly three items per walk.
			/// </summary>
			private int state = 1;
			private seq2070_seq_ closure;

			public Enumerator(seq2070_seq_ closure)
			{
				this.closure = closure;
			}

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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 0;
						// The literal is assigned as a plain string and not passed through
						// Core.Box, unlike the "DEP" value in seq2068_seq_.
						current = "Build5Total";
						pos++;
						return true;
					default:
						System.Diagnostics.Debug.Fail("Invalid state in Enumerator");
						break;
					}
				}
				return false;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			public void Dispose()
			{
			}

			public int Position
			{
				get
				{
					return pos;
				}
			}

			public object Current
			{
				get
				{
					return current;
				}
			}
		}
	}
	#endregion seq2070_seq_

	#region seq2071_seq_
	/// <summary>
	/// Same shape as seq2070_seq_, with seq2069_seq_'s var12 as the second attribute and
	/// "Build10Total" as the text.
	/// </summary>
	private class seq2071_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Receives the shared leading attribute var10 of seq2069_seq_.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Receives seq2069_seq_'s var12_create_attribute_qname.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq2071_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq2071_seq_ closure;

			public Enumerator(seq2071_seq_ closure)
			{
				this.closure = closure;
			}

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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 0;
						// Third and last item; pos is 3 when this returns.
						current = "Build10Total";
						pos++;
						return true;
					default:
						System.Diagnostics.Debug.Fail("Invalid state in Enumerator");
						break;
					}
				}
				return false;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			public void Dispose()
			{
			}

			public int Position
			{
				get
				{
					return pos;
				}
			}

			public object Current
			{
				get
				{
					return current;
				}
			}
		}
	}
	#endregion seq2071_seq_

	#region seq2072_seq_
	/// <summary>
	/// Same shape again, with seq2069_seq_'s var13 as the second attribute and "Build100Total" as
	/// the text.
	/// </summary>
	private class seq2072_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Receives seq2069_seq_'s var13_create_attribute_qname, the same node that also reaches
		/// seq2073_join as its var21.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq2072_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos = 0;
			private int state = 1;
			private seq2072_seq_ closure;

			public Enumerator(seq2072_seq_ closure)
			{
				this.closure = closure;
			}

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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 0;
						// The third item is a plain string, like those of its two sibling
						// sequences.
						current = "Build100Total";
						pos++;
						return true;
					default:
						System.Diagnostics.Debug.Fail("Invalid state in Enumerator");
						break;
					}
				}
				return false;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			public void Dispose()
			{
			}

			public int Position
			{
				get
				{
					return pos;
				}
			}

			public object Current
			{
				get
				{
					return current;
				}
			}
		}
	}
	#endregion seq2072_seq_

	#region seq2073_join
	private partial class seq2073_join : System.Collections.IEnumerable
	{
		/// <summary>
		/// Comes from seq2068_seq_'s var21_filter_elements_qname, the only enumerable input handed
		/// to this class.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		/// <summary>
		/// Receives seq2068_seq_'s var11_create_qname, the same QName that seq2069_seq_ gives its
		/// three built elements.
		/// </summary>
		private Altova.Types.QName var3_create_qname;
		/// <summary>
		/// Receives seq2068_seq_'s var22_create_attribute_qname.
		/// </summary>
		private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		/// <summary>
		/// Receives seq2068_seq_'s var23_create_qname.
		/// </summary>
		private Altova.Types.QName var5_create_qname;
		/// <summary>
		/// var7 through var19 receive seq2068_seq_'s var24 through var30, one for one in order.
		/// </summary>
		private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		private Altova.Mapforce.IMFNode var11_create_attribute_qname;
		private Altova.Mapforce.IMFNode var13_create_attribute_qname;
		private Altova.Mapforce.IMFNode var15_create_attribute_qname;
		private Altova.Mapforce.IMFNode var17_create_attribute_qname;
		private Altova.Mapforce.IMFNode var19_create_attribute_qname;
		/// <summary>
		/// var21, var23 and var25 receive seq2068_seq_'s var13 to var15, the same attribute nodes
		/// used inside seq2069_seq_'s built elements.
		/// </summary>
		private Altova.Mapforce.IMFNode var21_create_attribute_qname;
		private Altova.Mapforce.IMFNode var23_create_attribute_qname;
		private Altova.Mapforce.IMFNode var25_create_attribute_qname;
		private Altova.Mapforce.IMFNode var27_create_attribute_qname;
		/// <summary>
		/// var27 through var35 receive seq2068_seq_'s var31 through var35.
		/// </summary>
		private Altova.Mapforce.IMFNode var29_create_attribute_qname;
		private Altova.Mapforce.IMFNode var31_create_attribute_qname;
		private Altova.Mapforce.IMFNode var33_create_attribute_qname;
		private Altova.Mapforce.IMFNode var35_create_attribute_qname;

		/// <summary>
		/// Stores each argument in the field of the same name, and no argument is checked here; as
		/// in the other classes, the long parameter list must stay in step with the single call
		/// site in seq2068_seq_.
		/// </summary>
		public seq2073_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_qname = var5_create_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var9_create_attribute_qname = var9_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
			this.var13_create_attribute_qname = var13_create_attribute_qname;
			this.var15_create_attribute_qname = var15_create_attribute_qname;
			this.var17_create_attribute_qname = var17_create_attribute_qname;
			this.var19_create_attribute_qname = var19_create_attribute_qname;
			this.var21_create_attribute_qname = var21_create_attribute_qname;
			this.var23_create_attribute_qname = var23_create_attribute_qname;
			this.var25_create_attribute_qname = var25_create_attribute_qname;
			this.var27_create_attribute_qname = var27_create_attribute_qname;
			this.var29_create_attribute_qname = var29_create_attribute_qname;
			this.var31_create_attribute_qname = var31_create_attribute_qname;
			this.var33_create_attribute_qname = var33_create_attribute_qname;
			this.var35_create_attribute_qname = var35_create_attribute_qname;
		}

		/// <summary>
		/// A fresh Enumerator per call, so each walk gets its own state and its own filter
		/// enumerator fields.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos = 0;
			/// <summary>
			/// Begins at 1, like every other Enumerator here.
			/// </summary>
			private int state = 1;
			/// <summary>
			/// Shared source of all stored inputs; the enumerator reads them through this
			/// reference.
			/// </summary>
			private seq2073_join closure;
			/// <summary>
			/// var2_filter through var34_filter are sixteen instance fields of the enumerator, so
			/// two walks of the same seq2073_join never share these enumerators.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			private System.Collections.IEnumerator var6_filter;
			private System.Collections.IEnumerator var8_filter;
			private System.Collections.IEnumerator var10_filter;
			private System.Collections.IEnumerator var12_filter;
			private System.Collections.IEnumerator var14_filter;
			private System.Collections.IEnumerator var16_filter;
			private System.Collections.IEnumerator var18_filter;
			private System.Collections.IEnumerator var20_filter;
			private System.Collections.IEnumerator var22_filter;
			private System.Collections.IEnumerator var24_filter;
			private System.Collections.IEnumerator var26_filter;
			private System.Collections.IEnumerator var28_filter;
			private System.Collections.IEnumerator var30_filter;
			private System.Collections.IEnumerator var32_filter;
			private System.Collections.IEnumerator var34_filter;

			public Enumerator(seq2073_join closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Equals pos, the count of items yielded so far.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}

			/// <summary>
			/// Returns the stored item without computing anything.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
		}
	}
	#endregion seq2073_join
}
}
