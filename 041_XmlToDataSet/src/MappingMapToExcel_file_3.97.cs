/*
 * Builds the content of output elements lazily: each IEnumerable class stores the values it was
 * given, and its nested Enumerator steps a numbered state counter, handing out one item per
 * MoveNext call. seq1046_seq_ yields four items in order: an attribute whose value is the literal
 * "BFLA", a stored node, then two elements that share the name in var3_create_qname and take their
 * content from seq1047_seq_ and seq1089_join. seq1047_seq_ yields 41 elements that all use one
 * name; the k-th is built from seq(1047+k)_seq_ and gets the shared node var2 plus its own node
 * var(k+2). seq1048_seq_ and seq1049_seq_ each yield their two stored nodes followed by a string
 * literal. Nothing is created until an enumerator is advanced, and the elements are rebuilt on
 * every walk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using QName = Altova.Types.QName;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : TraceProvider 
	{
		private partial class seq1046_seq_ : IEnumerable
		{
			/// <summary>
			/// Walks the four items of seq1046_seq_ with states 1 to 4; state 0 means the walk is
			/// over.
			/// </summary>
			private class Enumerator : IMFEnumerator, IDisposable {
				/// <summary>
				/// Holds the item produced by the latest MoveNext; before the first call it keeps
				/// the default null.
				/// </summary>
				object current;
				/// <summary>
				/// Number of the case the next MoveNext runs; 0 ends the while loop and makes
				/// MoveNext return false.
				/// </summary>
				int state;
				/// <summary>
				/// Count of items yielded so far, so it equals the 1-based index of Current; for
				/// example it is 2 after the stored node has been yielded.
				/// </summary>
				int pos;
				
				/// <summary>
				/// The sequence object whose fields supply every value; fields are read when each
				/// case runs, not when the enumerator is built.
				/// </summary>
				seq1046_seq_ closure;
				
				public Enumerator(seq1046_seq_ closure) {
					this.closure = closure;
						// Starting at 1 makes the first MoveNext run case 1, so the attribute is
						// the first item.
						state = 1;
					
				}
				
				/// <summary>
				/// Puts state at 0, the same finished state the last case leaves, so a later
				/// MoveNext skips the loop and returns false; pos is set back to 0.
				/// </summary>
				public void Reset() {
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports pos: 0 before the first MoveNext, then 1 to 4 as the items come out.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Each case sets the next state before building its item and then returns true, so
				/// the while loop body runs at most once per call. Because state moves first, a
				/// creation call that throws still leaves the enumerator on the next case. For
				/// example, the third call runs case 3, sets state to 4 and returns the first
				/// element.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Creates an attribute named by var1_create_qname whose value is
								// the boxed string "BFLA".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("BFLA"));
								pos++;
								return true;
							}
							
							
							case 2:
							{
								state = 3;
								// Yields the stored node itself, so every walk hands out the same
								// object rather than a new one.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							
							
							case 3:
							{
								state = 4;
								// Creates an element named by var3_create_qname with a fresh
								// seq1047_seq_ as its content. Arguments are positional: var4
								// becomes that sequence's element name, var5 becomes its shared
								// node var2, and var6 to var46 become its var3 to var43. Adding or
								// removing a node here means changing that constructor in the same
								// order.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1047_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 4:
							{
								// State 0 marks this as the last item, so the fifth MoveNext
								// returns false.
								state = 0;
								// Creates a second element with the same name var3_create_qname,
								// with content from seq1089_join. The argument order differs from
								// the call above: var47 comes first, var5 is not passed, and var6
								// comes before var48, so this list must be kept in step with that
								// constructor on its own.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1089_join(closure.var47_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var48_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					// Reached only when MoveNext is called with state already 0, after the fourth
					// item or after Reset.
					return false;
				}
				
				/// <summary>
				/// The enumerator holds only references, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Holds one element name and 42 nodes, and yields 41 elements that all carry that name,
		/// each with its own two-node content sequence.
		/// </summary>
		private class seq1047_seq_ : IEnumerable
		{
			/// <summary>
			/// Name given to all 41 elements this sequence creates.
			/// </summary>
			QName var1_create_qname;
			/// <summary>
			/// Passed as the first node to each of the 41 child sequences, so it appears in every
			/// element created here.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var43 are each used by exactly one element: var(k+2) goes into the element
			/// made in case k, for example var3 in case 1 and var43 in case 41.
			/// </summary>
			IMFNode var3_create_attribute_qname;
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var23_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var25_create_attribute_qname;
			IMFNode var26_create_attribute_qname;
			IMFNode var27_create_attribute_qname;
			IMFNode var28_create_attribute_qname;
			IMFNode var29_create_attribute_qname;
			IMFNode var30_create_attribute_qname;
			IMFNode var31_create_attribute_qname;
			IMFNode var32_create_attribute_qname;
			IMFNode var33_create_attribute_qname;
			IMFNode var34_create_attribute_qname;
			IMFNode var35_create_attribute_qname;
			IMFNode var36_create_attribute_qname;
			IMFNode var37_create_attribute_qname;
			IMFNode var38_create_attribute_qname;
			IMFNode var39_create_attribute_qname;
			IMFNode var40_create_attribute_qname;
			IMFNode var41_create_attribute_qname;
			IMFNode var42_create_attribute_qname;
			IMFNode var43_create_attribute_qname;
			
			/// <summary>
			/// Stores each argument with no checks; nothing is used until an enumerator runs, so a
			/// bad value shows up only during enumeration.
			/// </summary>
			public seq1047_seq_ (QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname) {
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
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so separate walks keep
			/// separate positions and each one creates its own elements.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Walks states 1 to 41, one element per state; state 0 ends the walk.
			/// </summary>
			private class Enumerator : IMFEnumerator, IDisposable {
				object current;
				int state;
				int pos;
				
				/// <summary>
				/// Sequence whose stored name and nodes every case reads.
				/// </summary>
				seq1047_seq_ closure;
				
				public Enumerator(seq1047_seq_ closure) {
					this.closure = closure;
						// State 1 makes the first MoveNext build the element that uses
						// seq1048_seq_ and var3.
						state = 1;
					
				}
				
				/// <summary>
				/// Leaves state at 0, so a later MoveNext returns false; pos goes back to 0.
				/// </summary>
				public void Reset() {
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// 1-based index of the latest element, from 1 to 41; 0 before the first call.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Case k moves state to k+1, then creates an element named var1 whose content is a
				/// new seq(1047+k)_seq_ built from var2 and var(k+2). For example, case 5 moves to
				/// state 6 and uses seq1052_seq_ with var2 and var7. Each call runs one case and
				/// returns, so 41 calls yield 41 elements.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// First element: content from seq1048_seq_, which yields var2,
								// var3 and then the string "HP1".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1048_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 2:
							{
								state = 3;
								// Second element: content from seq1049_seq_, which yields var2,
								// var4 and then the string "HP2".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1049_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 3:
							{
								state = 4;
								// Third element uses seq1050_seq_ with var2 and var5; the same
								// one-step pattern continues through case 41.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1050_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 4:
							{
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1051_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 5:
							{
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1052_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 6:
							{
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1053_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 7:
							{
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1054_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 8:
							{
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1055_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 9:
							{
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1056_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 10:
							{
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1057_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 11:
							{
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1058_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 12:
							{
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1059_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 13:
							{
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1060_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 14:
							{
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1061_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 15:
							{
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1062_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 16:
							{
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1063_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 17:
							{
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1064_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 18:
							{
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1065_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 19:
							{
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1066_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 20:
							{
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1067_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 21:
							{
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1068_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 22:
							{
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1069_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 23:
							{
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1070_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 24:
							{
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1071_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 25:
							{
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1072_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 26:
							{
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1073_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 27:
							{
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1074_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 28:
							{
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1075_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 29:
							{
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1076_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 30:
							{
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1077_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 31:
							{
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1078_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 32:
							{
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1079_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 33:
							{
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1080_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 34:
							{
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1081_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 35:
							{
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1082_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 36:
							{
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1083_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 37:
							{
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1084_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 38:
							{
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1085_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 39:
							{
								state = 40;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1086_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 40:
							{
								state = 41;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1087_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								pos++;
								return true;
							}
							
							
							case 41:
							{
								// The last case sets state to 0 instead of 42, so after 41
								// elements, with Position at 41, the next MoveNext returns false.
								state = 0;
								// Final element pairs var2 with var43, the last stored node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1088_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					// Reached only once state is 0 at entry, after the last element or after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// No resources are held, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Content for one element: yields its two stored nodes and then the string literal "HP1",
		/// three items in all.
		/// </summary>
		private class seq1048_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first; seq1047_seq_ passes its shared node here.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second; this node is the one that differs between the sibling sequences.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both references unchanged; they are yielded as they are, in this order.
			/// </summary>
			public seq1048_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A fresh enumerator per call, so the same three items can be walked again.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three-state enumerator: states 1, 2 and 3 each yield one item, and state 0 means
			/// finished.
			/// </summary>
			private class Enumerator : IMFEnumerator, IDisposable {
				object current;
				int state;
				int pos;
				
				seq1048_seq_ closure;
				
				/// <summary>
				/// Beginning at state 1 makes the first node the first item yielded.
				/// </summary>
				public Enumerator(seq1048_seq_ closure) {
					this.closure = closure;
						state = 1;
					
				}
				
				/// <summary>
				/// Leaves the enumerator finished, so MoveNext returns false until a new enumerator
				/// is taken.
				/// </summary>
				public void Reset() {
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts items yielded: 1 after the first node, 3 after the string.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Yields var1, then var2, then the string, one per call; each case sets the next
				/// state before choosing its item.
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
								// A plain string, not a node, so whatever consumes this content
								// receives a string as the third item. State 0 is set just above,
								// so the fourth call returns false.
								current = "HP1";
								pos++;
								return true;
							}
						}
					}
					// Returned once all three items have been yielded or after Reset.
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same shape as seq1048_seq_: two stored nodes followed by a string, here "HP2".
		/// </summary>
		private class seq1049_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first; it receives the same shared node as every sibling sequence.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second; this is the node specific to this element.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the two references for the enumerator to hand out.
			/// </summary>
			public seq1049_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// New enumerator per call, starting again at the first node.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Steps through states 1 to 3, then stops at 0.
			/// </summary>
			private class Enumerator : IMFEnumerator, IDisposable {
				object current;
				int state;
				int pos;
				
				seq1049_seq_ closure;
				
				/// <summary>
				/// State 1 selects the first stored node for the first MoveNext.
				/// </summary>
				public Enumerator(seq1049_seq_ closure) {
					this.closure = closure;
						state = 1;
					
				}
				
				/// <summary>
				/// Sets the finished state, so no further items are produced after Reset.
				/// </summary>
				public void Reset() {
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// 1-based index of the latest item; 0 before any MoveNext.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// One item per call in fixed order: var1, var2, then "HP2"; the fourth call
				/// returns false.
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
								// String literal yielded as the final item of this content; state
								// is already 0.
								current = "HP2";
								pos++;
								return true;
							}
						}
					}
					// Reached after the third item or after Reset.
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		private partial class seq1050_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first by this sequence's enumerator; seq1047_seq_ passes its shared node
			/// here.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The node specific to the third element of seq1047_seq_, passed in as that sequence's
			/// var5.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both references unchanged for later enumeration.
			/// </summary>
			public seq1050_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator, so each walk starts from the first item.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator, IDisposable {
				/// <summary>
				/// Latest item handed out; null until the first move.
				/// </summary>
				object current;
				/// <summary>
				/// Index of the next case to run; 0 means finished.
				/// </summary>
				int state;
				/// <summary>
				/// Number of items yielded so far, exposed as Position.
				/// </summary>
				int pos;
				
				/// <summary>
				/// Sequence whose two nodes this enumerator reads.
				/// </summary>
				seq1050_seq_ closure;
				
				/// <summary>
				/// Starts at state 1, so the first move yields the first stored node.
				/// </summary>
				public Enumerator(seq1050_seq_ closure) {
					this.closure = closure;
						state = 1;
					
				}
				
				/// <summary>
				/// Sets the finished state and clears the count.
				/// </summary>
				public void Reset() {
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// 1-based position of the current item, 0 before any move.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
	}
}
