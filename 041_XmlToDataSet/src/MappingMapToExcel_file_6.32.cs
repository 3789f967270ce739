/*
 * Builds a fixed run of 84 elements one at a time. The enumerator of seq305_seq_ steps through
 * states 1 to 84. In each state it passes closure.var1_create_qname and a new content sequence
 * (seq306_seq_ up to seq389_seq_) to Altova.Functions.Core.CreateElement, and the result becomes
 * Current. Every content sequence gets the closure's var2_create_attribute_qname first, then one
 * varK_create_attribute_qname whose number rises by one per state. seq306_seq_, seq307_seq_ and
 * seq308_seq_ each yield their two stored nodes and then a fixed string, and each element is
 * created only when MoveNext reaches its state.
 */
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq305_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call advances by exactly one element: it builds that element, moves state
				/// on, and returns true. Once state is 0 it returns false. Example: the first call,
				/// in state 1, builds the element whose content is seq306_seq_(var2, var3) and
				/// leaves state at 2. The call in state 84 builds the one with seq389_seq_(var2,
				/// var86) and leaves state at 0.
				/// </summary>
				public bool MoveNext() {
					// State 0 marks the end of the sequence, so the loop body is skipped and the
					// method falls through to return false. Every case below returns from inside
					// the loop, so one pass through the switch does all the work of a call.
					while (state != 0) {
						switch (state) {
							// Case 1 is the lowest state this switch handles. In each case the seq
							// class number is 305 plus the state and the closure field is
							// var(state + 2), so case 1 pairs seq306_seq_ with
							// var3_create_attribute_qname.
							case 1:
								// state is moved to the next case before the element is built. The
								// next MoveNext therefore continues with the following element
								// even though this call returns in the middle of the switch.
								state = 2;
								// A new seq306_seq_ is created on every pass. It holds references
								// to the two closure nodes, and its contents are read through its
								// own enumerator, not copied here.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq306_seq_(closure.var2_create_attribute_qname
											, closure.var3_create_attribute_qname));
								// pos counts elements handed out, so after this first element
								// Position reads 1. After the last case it reads 84 if pos started
								// at 0.
								pos++;
								return true;
							// Case 2 follows the same rule: seq307_seq_ with var2 and var4. Its
							// content string differs from case 1's, while the element name stays
							// closure.var1_create_qname.
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq307_seq_(closure.var2_create_attribute_qname
											, closure.var4_create_attribute_qname));
								pos++;
								return true;
							// Case 3 uses seq308_seq_ with var2 and var5, so its content ends with
							// the fixed string of that class.
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq308_seq_(closure.var2_create_attribute_qname
											, closure.var5_create_attribute_qname));
								pos++;
								return true;
							// From here on the content classes are seq309_seq_ and higher, created
							// with var2 and var6 onwards. Only seq309_seq_ among them has a body
							// in this file: a constructor that stores its two nodes.
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq309_seq_(closure.var2_create_attribute_qname
											, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq310_seq_(closure.var2_create_attribute_qname
											, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq311_seq_(closure.var2_create_attribute_qname
											, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq312_seq_(closure.var2_create_attribute_qname
											, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq313_seq_(closure.var2_create_attribute_qname
											, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq314_seq_(closure.var2_create_attribute_qname
											, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq315_seq_(closure.var2_create_attribute_qname
											, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq316_seq_(closure.var2_create_attribute_qname
											, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq317_seq_(closure.var2_create_attribute_qname
											, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq318_seq_(closure.var2_create_attribute_qname
											, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq319_seq_(closure.var2_create_attribute_qname
											, closure.var16_create_attribute_qname));
								pos++;
								return true;
							// Case 15 gives seq320_seq_ with var17, an example of the offsets in
							// the middle of the range: 305 + 15 = 320 and 15 + 2 = 17.
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq320_seq_(closure.var2_create_attribute_qname
											, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq321_seq_(closure.var2_create_attribute_qname
											, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq322_seq_(closure.var2_create_attribute_qname
											, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq323_seq_(closure.var2_create_attribute_qname
											, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq324_seq_(closure.var2_create_attribute_qname
											, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq325_seq_(closure.var2_create_attribute_qname
											, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq326_seq_(closure.var2_create_attribute_qname
											, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq327_seq_(closure.var2_create_attribute_qname
											, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq328_seq_(closure.var2_create_attribute_qname
											, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq329_seq_(closure.var2_create_attribute_qname
											, closure.var26_create_attribute_qname));
								pos++;
								return true;
							case 25:
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq330_seq_(closure.var2_create_attribute_qname
											, closure.var27_create_attribute_qname));
								pos++;
								return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq331_seq_(closure.var2_create_attribute_qname
											, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq332_seq_(closure.var2_create_attribute_qname
											, closure.var29_create_attribute_qname));
								pos++;
								return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq333_seq_(closure.var2_create_attribute_qname
											, closure.var30_create_attribute_qname));
								pos++;
								return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq334_seq_(closure.var2_create_attribute_qname
											, closure.var31_create_attribute_qname));
								pos++;
								return true;
							case 30:
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq335_seq_(closure.var2_create_attribute_qname
											, closure.var32_create_attribute_qname));
								pos++;
								return true;
							case 31:
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq336_seq_(closure.var2_create_attribute_qname
											, closure.var33_create_attribute_qname));
								pos++;
								return true;
							case 32:
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq337_seq_(closure.var2_create_attribute_qname
											, closure.var34_create_attribute_qname));
								pos++;
								return true;
							case 33:
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq338_seq_(closure.var2_create_attribute_qname
											, closure.var35_create_attribute_qname));
								pos++;
								return true;
							case 34:
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq339_seq_(closure.var2_create_attribute_qname
											, closure.var36_create_attribute_qname));
								pos++;
								return true;
							case 35:
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq340_seq_(closure.var2_create_attribute_qname
											, closure.var37_create_attribute_qname));
								pos++;
								return true;
							case 36:
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq341_seq_(closure.var2_create_attribute_qname
											, closure.var38_create_attribute_qname));
								pos++;
								return true;
							case 37:
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq342_seq_(closure.var2_create_attribute_qname
											, closure.var39_create_attribute_qname));
								pos++;
								return true;
							case 38:
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq343_seq_(closure.var2_create_attribute_qname
											, closure.var40_create_attribute_qname));
								pos++;
								return true;
							case 39:
								state = 40;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq344_seq_(closure.var2_create_attribute_qname
											, closure.var41_create_attribute_qname));
								pos++;
								return true;
							// Case 40 gives seq345_seq_ with var42, following the same numbering.
							case 40:
								state = 41;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq345_seq_(closure.var2_create_attribute_qname
											, closure.var42_create_attribute_qname));
								pos++;
								return true;
							case 41:
								state = 42;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq346_seq_(closure.var2_create_attribute_qname
											, closure.var43_create_attribute_qname));
								pos++;
								return true;
							case 42:
								state = 43;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq347_seq_(closure.var2_create_attribute_qname
											, closure.var44_create_attribute_qname));
								pos++;
								return true;
							case 43:
								state = 44;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq348_seq_(closure.var2_create_attribute_qname
											, closure.var45_create_attribute_qname));
								pos++;
								return true;
							case 44:
								state = 45;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq349_seq_(closure.var2_create_attribute_qname
											, closure.var46_create_attribute_qname));
								pos++;
								return true;
							case 45:
								state = 46;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq350_seq_(closure.var2_create_attribute_qname
											, closure.var47_create_attribute_qname));
								pos++;
								return true;
							case 46:
								state = 47;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq351_seq_(closure.var2_create_attribute_qname
											, closure.var48_create_attribute_qname));
								pos++;
								return true;
							case 47:
								state = 48;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq352_seq_(closure.var2_create_attribute_qname
											, closure.var49_create_attribute_qname));
								pos++;
								return true;
							case 48:
								state = 49;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq353_seq_(closure.var2_create_attribute_qname
											, closure.var50_create_attribute_qname));
								pos++;
								return true;
							case 49:
								state = 50;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq354_seq_(closure.var2_create_attribute_qname
											, closure.var51_create_attribute_qname));
								pos++;
								return true;
							case 50:
								state = 51;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq355_seq_(closure.var2_create_attribute_qname
											, closure.var52_create_attribute_qname));
								pos++;
								return true;
							case 51:
								state = 52;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq356_seq_(closure.var2_create_attribute_qname
											, closure.var53_create_attribute_qname));
								pos++;
								return true;
							case 52:
								state = 53;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq357_seq_(closure.var2_create_attribute_qname
											, closure.var54_create_attribute_qname));
								pos++;
								return true;
							case 53:
								state = 54;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq358_seq_(closure.var2_create_attribute_qname
											, closure.var55_create_attribute_qname));
								pos++;
								return true;
							case 54:
								state = 55;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq359_seq_(closure.var2_create_attribute_qname
											, closure.var56_create_attribute_qname));
								pos++;
								return true;
							case 55:
								state = 56;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq360_seq_(closure.var2_create_attribute_qname
											, closure.var57_create_attribute_qname));
								pos++;
								return true;
							case 56:
								state = 57;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq361_seq_(closure.var2_create_attribute_qname
											, closure.var58_create_attribute_qname));
								pos++;
								return true;
							case 57:
								state = 58;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq362_seq_(closure.var2_create_attribute_qname
											, closure.var59_create_attribute_qname));
								pos++;
								return true;
							case 58:
								state = 59;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq363_seq_(closure.var2_create_attribute_qname
											, closure.var60_create_attribute_qname));
								pos++;
								return true;
							case 59:
								state = 60;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq364_seq_(closure.var2_create_attribute_qname
											, closure.var61_create_attribute_qname));
								pos++;
								return true;
							// Case 60 gives seq365_seq_ with var62. The shared
							// var2_create_attribute_qname node is passed to every one of the 84
							// content sequences.
							case 60:
								state = 61;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq365_seq_(closure.var2_create_attribute_qname
											, closure.var62_create_attribute_qname));
								pos++;
								return true;
							case 61:
								state = 62;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq366_seq_(closure.var2_create_attribute_qname
											, closure.var63_create_attribute_qname));
								pos++;
								return true;
							case 62:
								state = 63;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq367_seq_(closure.var2_create_attribute_qname
											, closure.var64_create_attribute_qname));
								pos++;
								return true;
							case 63:
								state = 64;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq368_seq_(closure.var2_create_attribute_qname
											, closure.var65_create_attribute_qname));
								pos++;
								return true;
							case 64:
								state = 65;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq369_seq_(closure.var2_create_attribute_qname
											, closure.var66_create_attribute_qname));
								pos++;
								return true;
							case 65:
								state = 66;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq370_seq_(closure.var2_create_attribute_qname
											, closure.var67_create_attribute_qname));
								pos++;
								return true;
							case 66:
								state = 67;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq371_seq_(closure.var2_create_attribute_qname
											, closure.var68_create_attribute_qname));
								pos++;
								return true;
							case 67:
								state = 68;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq372_seq_(closure.var2_create_attribute_qname
											, closure.var69_create_attribute_qname));
								pos++;
								return true;
							case 68:
								state = 69;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq373_seq_(closure.var2_create_attribute_qname
											, closure.var70_create_attribute_qname));
								pos++;
								return true;
							case 69:
								state = 70;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq374_seq_(closure.var2_create_attribute_qname
											, closure.var71_create_attribute_qname));
								pos++;
								return true;
							case 70:
								state = 71;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq375_seq_(closure.var2_create_attribute_qname
											, closure.var72_create_attribute_qname));
								pos++;
								return true;
							case 71:
								state = 72;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq376_seq_(closure.var2_create_attribute_qname
											, closure.var73_create_attribute_qname));
								pos++;
								return true;
							case 72:
								state = 73;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq377_seq_(closure.var2_create_attribute_qname
											, closure.var74_create_attribute_qname));
								pos++;
								return true;
							case 73:
								state = 74;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq378_seq_(closure.var2_create_attribute_qname
											, closure.var75_create_attribute_qname));
								pos++;
								return true;
							case 74:
								state = 75;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq379_seq_(closure.var2_create_attribute_qname
											, closure.var76_create_attribute_qname));
								pos++;
								return true;
							case 75:
								state = 76;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq380_seq_(closure.var2_create_attribute_qname
											, closure.var77_create_attribute_qname));
								pos++;
								return true;
							case 76:
								state = 77;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq381_seq_(closure.var2_create_attribute_qname
											, closure.var78_create_attribute_qname));
								pos++;
								return true;
							case 77:
								state = 78;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq382_seq_(closure.var2_create_attribute_qname
											, closure.var79_create_attribute_qname));
								pos++;
								return true;
							case 78:
								state = 79;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq383_seq_(closure.var2_create_attribute_qname
											, closure.var80_create_attribute_qname));
								pos++;
								return true;
							// Case 79 gives seq384_seq_ with var81. Five more cases follow before
							// the sequence ends.
							case 79:
								state = 80;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq384_seq_(closure.var2_create_attribute_qname
											, closure.var81_create_attribute_qname));
								pos++;
								return true;
							case 80:
								state = 81;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq385_seq_(closure.var2_create_attribute_qname
											, closure.var82_create_attribute_qname));
								pos++;
								return true;
							case 81:
								state = 82;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq386_seq_(closure.var2_create_attribute_qname
											, closure.var83_create_attribute_qname));
								pos++;
								return true;
							case 82:
								state = 83;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq387_seq_(closure.var2_create_attribute_qname
											, closure.var84_create_attribute_qname));
								pos++;
								return true;
							case 83:
								state = 84;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq388_seq_(closure.var2_create_attribute_qname
											, closure.var85_create_attribute_qname));
								pos++;
								return true;
							// Case 84 is the final element and the only case that sets state to 0
							// instead of to state + 1.
							case 84:
								// Setting state to 0 here, before returning true, makes the next
								// MoveNext skip the loop and report the end. The element built in
								// this call is still delivered as Current.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq389_seq_(closure.var2_create_attribute_qname
											, closure.var86_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when state is 0, either after case 84 has run or after state
					// was set to 0 from outside this method. current keeps the last element.
					return false;
				}
				/// <summary>
				/// Nothing is held that needs releasing; the closure and the built elements are
				/// plain references.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Content sequence for the first element. It keeps two nodes and, on each GetEnumerator
		/// call, yields them followed by the string "AuthorisedShareCap".
		/// </summary>
		private class seq306_seq_ : IEnumerable
		{
			/// <summary>
			/// First node yielded. The caller fills it with its own var2_create_attribute_qname,
			/// which appears under the name var1 here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node yielded. The caller fills it with its var3_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both references as given and checks neither for null, so a null node would be
			/// yielded as a null item.
			/// </summary>
			public seq306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting in state 1, so the sequence can be
			/// walked any number of times. Enumerators do not share progress.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }

			/// <summary>
			/// Three-step state machine: state 1 yields the first node, state 2 the second, state 3
			/// the string, and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item most recently yielded. It is null before the first MoveNext and keeps the
				/// last item after the end.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far: 1, 2 and then 3 after the string, exposed
				/// through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence whose two node fields are read on each step.
				/// </summary>
				private seq306_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq306_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Puts the enumerator straight into the finished state and zeroes pos. A MoveNext
				/// after Reset returns false, so a new walk needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// 1-based count of items delivered, not an index: after the first node has been
				/// yielded it reads 1.
				/// </summary>
				public int Position { get { return  pos; } }
				/// <summary>
				/// Object type because the items are mixed: two IMFNode values followed by a
				/// string.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Returns true three times and false from then on. Each call yields one item and
				/// moves state forward by one.
				/// </summary>
				public bool MoveNext() {
					// Skipped once state is 0, which sends the method to return false.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The node is handed out as the same reference the constructor
								// stored.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// This is the last item, so state becomes 0 before returning and
								// the next call ends the walk.
								state = 0;
								// Fixed text yielded after the two nodes. It is the only part of
								// this sequence that does not come from the caller.
								current = "AuthorisedShareCap";
								pos++;
								return true;
						}
					}
					// End of the sequence: reached after the string has been yielded or after
					// Reset.
					return false;
				}
				/// <summary>
				/// No resources are held, so disposal has nothing to do.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same layout as seq306_seq_. It is built for the second element with var2 and var4 from
		/// seq305_seq_, and its third item is "IssuedSubsPaidUp".
		/// </summary>
		private class seq307_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq307_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Fresh enumerator per call, starting at the first node.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq307_seq_ closure;
				private int state = 1;
				public Enumerator(seq307_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// As in seq306_seq_, this ends the walk rather than restarting it.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return  pos; } }
				public object Current { get { return current; } }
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
								// The third and last item. Changing this string changes only the
								// content of the element built in case 2 of seq305_seq_.
								current = "IssuedSubsPaidUp";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same layout again. It is created for the third element with var2 and var5, and its final
		/// item is "ShareAppMoney".
		/// </summary>
		private class seq308_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq308_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq308_seq_ closure;
				private int state = 1;
				public Enumerator(seq308_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Leaves state at 0, so MoveNext returns false until a new enumerator is taken.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return  pos; } }
				public object Current { get { return current; } }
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
								// Fixed string ending the content of the element built in case 3
								// of seq305_seq_.
								current = "ShareAppMoney";
								pos++;
								return true;
						}
					}
					// Returned once all three items have been handed out.
					return false;
				}
				public void Dispose() { }
			}
		}
		private partial class seq309_seq_ : IEnumerable
		{
			/// <summary>
			/// Receives the caller's shared var2_create_attribute_qname node, as every content
			/// class here does.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var6_create_attribute_qname from case 4 of seq305_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two node references. How they are yielded is decided by this class's
			/// enumerator.
			/// </summary>
			public seq309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
