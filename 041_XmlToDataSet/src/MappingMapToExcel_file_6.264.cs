/*
 * Lazily produces a fixed run of items, one per MoveNext call, and each item is the result of
 * CreateElement. Every call passes the same var1_create_qname node. Its second argument is a new
 * child sequence object built from the shared var2_create_attribute_qname node plus one further
 * attribute node that differs from step to step. Each sequence class stores its constructor
 * arguments in fields, and GetEnumerator hands a new Enumerator a reference to that object, called
 * closure. The Enumerator then reads those fields while it walks an integer state from one case to
 * the next. Nothing is computed until a consumer starts calling MoveNext, and each call yields
 * exactly one item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region seq2912_seq
		private partial class seq2912_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Runs as a state machine over state values 1 to 92, where each call performs
				/// exactly one case and advances state by one. The case numbered k builds the child
				/// sequence class numbered 2912 + k and passes it the attribute node numbered k +
				/// 2. Case 1 therefore uses seq2913_seq_ with var3, and case 92 uses seq3004_seq_
				/// with var94. A full enumeration therefore yields 92 items in case order, and a
				/// 93rd call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only guards entry. Every case returns, so a single call never goes
					// on to a second case, and a state of 0 skips straight to the final return
					// false.
					while (state != 0)
					{
						switch(state)
						{
							// This is the first step. var2_create_attribute_qname goes first into
							// every child sequence, and only the second attribute node (here var3)
							// changes between cases.
							case 1:
								// The state is advanced before the item is built. The next call
								// will therefore run case 2 even if this call's work is repeated
								// or inspected later.
								state = 2;
								// A new child sequence object is created on every step. Each
								// yielded item gets its own closure holding the two attribute
								// nodes given here.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2913_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
								// pos counts the items handed out so far. After this first step
								// Position reads 1, and after the last case it reads 92.
								++pos;
								// Returning true tells the consumer that Current now holds the
								// item built in this step.
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2914_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2915_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2916_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname));
								++pos;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2917_seq_(closure.var2_create_attribute_qname,closure.var7_create_attribute_qname));
								++pos;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2918_seq_(closure.var2_create_attribute_qname,closure.var8_create_attribute_qname));
								++pos;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2919_seq_(closure.var2_create_attribute_qname,closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2920_seq_(closure.var2_create_attribute_qname,closure.var10_create_attribute_qname));
								++pos;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2921_seq_(closure.var2_create_attribute_qname,closure.var11_create_attribute_qname));
								++pos;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2922_seq_(closure.var2_create_attribute_qname,closure.var12_create_attribute_qname));
								++pos;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2923_seq_(closure.var2_create_attribute_qname,closure.var13_create_attribute_qname));
								++pos;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2924_seq_(closure.var2_create_attribute_qname,closure.var14_create_attribute_qname));
								++pos;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2925_seq_(closure.var2_create_attribute_qname,closure.var15_create_attribute_qname));
								++pos;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2926_seq_(closure.var2_create_attribute_qname,closure.var16_create_attribute_qname));
								++pos;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2927_seq_(closure.var2_create_attribute_qname,closure.var17_create_attribute_qname));
								++pos;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2928_seq_(closure.var2_create_attribute_qname,closure.var18_create_attribute_qname));
								++pos;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2929_seq_(closure.var2_create_attribute_qname,closure.var19_create_attribute_qname));
								++pos;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2930_seq_(closure.var2_create_attribute_qname,closure.var20_create_attribute_qname));
								++pos;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2931_seq_(closure.var2_create_attribute_qname,closure.var21_create_attribute_qname));
								++pos;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2932_seq_(closure.var2_create_attribute_qname,closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2933_seq_(closure.var2_create_attribute_qname,closure.var23_create_attribute_qname));
								++pos;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2934_seq_(closure.var2_create_attribute_qname,closure.var24_create_attribute_qname));
								++pos;
								return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2935_seq_(closure.var2_create_attribute_qname,closure.var25_create_attribute_qname));
								++pos;
								return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2936_seq_(closure.var2_create_attribute_qname,closure.var26_create_attribute_qname));
								++pos;
								return true;
							case 25:
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2937_seq_(closure.var2_create_attribute_qname,closure.var27_create_attribute_qname));
								++pos;
								return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2938_seq_(closure.var2_create_attribute_qname,closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2939_seq_(closure.var2_create_attribute_qname,closure.var29_create_attribute_qname));
								++pos;
								return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2940_seq_(closure.var2_create_attribute_qname,closure.var30_create_attribute_qname));
								++pos;
								return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2941_seq_(closure.var2_create_attribute_qname,closure.var31_create_attribute_qname));
								++pos;
								return true;
							case 30:
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2942_seq_(closure.var2_create_attribute_qname,closure.var32_create_attribute_qname));
								++pos;
								return true;
							case 31:
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2943_seq_(closure.var2_create_attribute_qname,closure.var33_create_attribute_qname));
								++pos;
								return true;
							case 32:
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2944_seq_(closure.var2_create_attribute_qname,closure.var34_create_attribute_qname));
								++pos;
								return true;
							case 33:
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2945_seq_(closure.var2_create_attribute_qname,closure.var35_create_attribute_qname));
								++pos;
								return true;
							case 34:
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2946_seq_(closure.var2_create_attribute_qname,closure.var36_create_attribute_qname));
								++pos;
								return true;
							case 35:
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2947_seq_(closure.var2_create_attribute_qname,closure.var37_create_attribute_qname));
								++pos;
								return true;
							case 36:
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2948_seq_(closure.var2_create_attribute_qname,closure.var38_create_attribute_qname));
								++pos;
								return true;
							case 37:
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2949_seq_(closure.var2_create_attribute_qname,closure.var39_create_attribute_qname));
								++pos;
								return true;
							case 38:
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2950_seq_(closure.var2_create_attribute_qname,closure.var40_create_attribute_qname));
								++pos;
								return true;
							case 39:
								state = 40;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2951_seq_(closure.var2_create_attribute_qname,closure.var41_create_attribute_qname));
								++pos;
								return true;
							// This is a worked instance of the numbering rule: case 40 gives 2912
							// + 40 = 2952 for the sequence class and 40 + 2 = 42 for the attribute
							// node, which matches seq2952_seq_ and var42 below.
							case 40:
								state = 41;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2952_seq_(closure.var2_create_attribute_qname,closure.var42_create_attribute_qname));
								++pos;
								return true;
							case 41:
								state = 42;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2953_seq_(closure.var2_create_attribute_qname,closure.var43_create_attribute_qname));
								++pos;
								return true;
							case 42:
								state = 43;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2954_seq_(closure.var2_create_attribute_qname,closure.var44_create_attribute_qname));
								++pos;
								return true;
							case 43:
								state = 44;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2955_seq_(closure.var2_create_attribute_qname,closure.var45_create_attribute_qname));
								++pos;
								return true;
							case 44:
								state = 45;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2956_seq_(closure.var2_create_attribute_qname,closure.var46_create_attribute_qname));
								++pos;
								return true;
							case 45:
								state = 46;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2957_seq_(closure.var2_create_attribute_qname,closure.var47_create_attribute_qname));
								++pos;
								return true;
							case 46:
								state = 47;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2958_seq_(closure.var2_create_attribute_qname,closure.var48_create_attribute_qname));
								++pos;
								return true;
							case 47:
								state = 48;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2959_seq_(closure.var2_create_attribute_qname,closure.var49_create_attribute_qname));
								++pos;
								return true;
							case 48:
								state = 49;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2960_seq_(closure.var2_create_attribute_qname,closure.var50_create_attribute_qname));
								++pos;
								return true;
							case 49:
								state = 50;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2961_seq_(closure.var2_create_attribute_qname,closure.var51_create_attribute_qname));
								++pos;
								return true;
							case 50:
								state = 51;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2962_seq_(closure.var2_create_attribute_qname,closure.var52_create_attribute_qname));
								++pos;
								return true;
							case 51:
								state = 52;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2963_seq_(closure.var2_create_attribute_qname,closure.var53_create_attribute_qname));
								++pos;
								return true;
							case 52:
								state = 53;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2964_seq_(closure.var2_create_attribute_qname,closure.var54_create_attribute_qname));
								++pos;
								return true;
							case 53:
								state = 54;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2965_seq_(closure.var2_create_attribute_qname,closure.var55_create_attribute_qname));
								++pos;
								return true;
							case 54:
								state = 55;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2966_seq_(closure.var2_create_attribute_qname,closure.var56_create_attribute_qname));
								++pos;
								return true;
							case 55:
								state = 56;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2967_seq_(closure.var2_create_attribute_qname,closure.var57_create_attribute_qname));
								++pos;
								return true;
							case 56:
								state = 57;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2968_seq_(closure.var2_create_attribute_qname,closure.var58_create_attribute_qname));
								++pos;
								return true;
							case 57:
								state = 58;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2969_seq_(closure.var2_create_attribute_qname,closure.var59_create_attribute_qname));
								++pos;
								return true;
							case 58:
								state = 59;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2970_seq_(closure.var2_create_attribute_qname,closure.var60_create_attribute_qname));
								++pos;
								return true;
							case 59:
								state = 60;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2971_seq_(closure.var2_create_attribute_qname,closure.var61_create_attribute_qname));
								++pos;
								return true;
							case 60:
								state = 61;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2972_seq_(closure.var2_create_attribute_qname,closure.var62_create_attribute_qname));
								++pos;
								return true;
							case 61:
								state = 62;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2973_seq_(closure.var2_create_attribute_qname,closure.var63_create_attribute_qname));
								++pos;
								return true;
							case 62:
								state = 63;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2974_seq_(closure.var2_create_attribute_qname,closure.var64_create_attribute_qname));
								++pos;
								return true;
							case 63:
								state = 64;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2975_seq_(closure.var2_create_attribute_qname,closure.var65_create_attribute_qname));
								++pos;
								return true;
							case 64:
								state = 65;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2976_seq_(closure.var2_create_attribute_qname,closure.var66_create_attribute_qname));
								++pos;
								return true;
							case 65:
								state = 66;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2977_seq_(closure.var2_create_attribute_qname,closure.var67_create_attribute_qname));
								++pos;
								return true;
							case 66:
								state = 67;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2978_seq_(closure.var2_create_attribute_qname,closure.var68_create_attribute_qname));
								++pos;
								return true;
							case 67:
								state = 68;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2979_seq_(closure.var2_create_attribute_qname,closure.var69_create_attribute_qname));
								++pos;
								return true;
							case 68:
								state = 69;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2980_seq_(closure.var2_create_attribute_qname,closure.var70_create_attribute_qname));
								++pos;
								return true;
							case 69:
								state = 70;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2981_seq_(closure.var2_create_attribute_qname,closure.var71_create_attribute_qname));
								++pos;
								return true;
							case 70:
								state = 71;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2982_seq_(closure.var2_create_attribute_qname,closure.var72_create_attribute_qname));
								++pos;
								return true;
							case 71:
								state = 72;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2983_seq_(closure.var2_create_attribute_qname,closure.var73_create_attribute_qname));
								++pos;
								return true;
							case 72:
								state = 73;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2984_seq_(closure.var2_create_attribute_qname,closure.var74_create_attribute_qname));
								++pos;
								return true;
							case 73:
								state = 74;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2985_seq_(closure.var2_create_attribute_qname,closure.var75_create_attribute_qname));
								++pos;
								return true;
							case 74:
								state = 75;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2986_seq_(closure.var2_create_attribute_qname,closure.var76_create_attribute_qname));
								++pos;
								return true;
							case 75:
								state = 76;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2987_seq_(closure.var2_create_attribute_qname,closure.var77_create_attribute_qname));
								++pos;
								return true;
							case 76:
								state = 77;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2988_seq_(closure.var2_create_attribute_qname,closure.var78_create_attribute_qname));
								++pos;
								return true;
							case 77:
								state = 78;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2989_seq_(closure.var2_create_attribute_qname,closure.var79_create_attribute_qname));
								++pos;
								return true;
							case 78:
								state = 79;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2990_seq_(closure.var2_create_attribute_qname,closure.var80_create_attribute_qname));
								++pos;
								return true;
							case 79:
								state = 80;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2991_seq_(closure.var2_create_attribute_qname,closure.var81_create_attribute_qname));
								++pos;
								return true;
							case 80:
								state = 81;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2992_seq_(closure.var2_create_attribute_qname,closure.var82_create_attribute_qname));
								++pos;
								return true;
							case 81:
								state = 82;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2993_seq_(closure.var2_create_attribute_qname,closure.var83_create_attribute_qname));
								++pos;
								return true;
							case 82:
								state = 83;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2994_seq_(closure.var2_create_attribute_qname,closure.var84_create_attribute_qname));
								++pos;
								return true;
							case 83:
								state = 84;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2995_seq_(closure.var2_create_attribute_qname,closure.var85_create_attribute_qname));
								++pos;
								return true;
							case 84:
								state = 85;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2996_seq_(closure.var2_create_attribute_qname,closure.var86_create_attribute_qname));
								++pos;
								return true;
							case 85:
								state = 86;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2997_seq_(closure.var2_create_attribute_qname,closure.var87_create_attribute_qname));
								++pos;
								return true;
							case 86:
								state = 87;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2998_seq_(closure.var2_create_attribute_qname,closure.var88_create_attribute_qname));
								++pos;
								return true;
							case 87:
								state = 88;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2999_seq_(closure.var2_create_attribute_qname,closure.var89_create_attribute_qname));
								++pos;
								return true;
							case 88:
								state = 89;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3000_seq_(closure.var2_create_attribute_qname,closure.var90_create_attribute_qname));
								++pos;
								return true;
							case 89:
								state = 90;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3001_seq_(closure.var2_create_attribute_qname,closure.var91_create_attribute_qname));
								++pos;
								return true;
							case 90:
								state = 91;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3002_seq_(closure.var2_create_attribute_qname,closure.var92_create_attribute_qname));
								++pos;
								return true;
							case 91:
								state = 92;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3003_seq_(closure.var2_create_attribute_qname,closure.var93_create_attribute_qname));
								++pos;
								return true;
							// This is the last case. It yields the 92nd item, built from
							// seq3004_seq_ and var94_create_attribute_qname.
							case 92:
								// Setting state to 0 here rather than 93 ends the sequence. The
								// next MoveNext call fails the loop test and falls through to
								// return false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3004_seq_(closure.var2_create_attribute_qname,closure.var94_create_attribute_qname));
								++pos;
								return true;
						}
					}
					// This is reached only once state is 0. Current is not cleared at this point,
					// so it still returns the 92nd item after enumeration ends.
					return false;
				}
				/// <summary>
				/// The enumerator holds only references and counters, so there is nothing to
				/// release. Dispose is empty and is still needed to satisfy IDisposable for foreach
				/// use.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion seq2912_seq
		#region seq2913_seq
		/// <summary>
		/// This is a three-item sequence that yields its two stored attribute nodes in constructor
		/// order and then the string literal "DT8". The outer enumerator passes an instance of it
		/// to CreateElement as its second argument in case 1.
		/// </summary>
		private class seq2913_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor only stores the two nodes and does no checks, so a null argument is
			/// kept as given and later yielded as a null item.
			/// </summary>
			public seq2913_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// These fields are read by every Enumerator made from this object. Several
			/// enumerations of one instance therefore see the same two nodes.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Each call creates an independent Enumerator with its own state and pos. Separate
			/// foreach loops over the same object do not interfere with each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2913_seq_.Enumerator(this);
			}
			/// <summary>
			/// The enumerator follows the same state-machine pattern as the outer one. It has three
			/// states and then a terminal 0.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The enumerator keeps the creating sequence object as closure instead of copying
				/// the two nodes, so it reads them from the fields when each step runs.
				/// </summary>
				public Enumerator(seq2913_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// This field has no initializer, so it is null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// This field starts at 0 and is incremented once per item returned. It is exposed
				/// through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// This is the sequence object whose fields supply the first two items.
				/// </summary>
				private seq2913_seq_ closure;
				/// <summary>
				/// The field starts at 1, so the first MoveNext runs case 1. The value 0 means the
				/// sequence is finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// This returns whatever the last successful MoveNext stored. It is null before the
				/// first call and stays "DT8" after the sequence ends.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// This reports how many items have been produced, using a 1-based count. After the
				/// item "DT8" it reads 3.
				/// </summary>
				public int Position
				{
					get
				{
					return pos;
				}
				}
				/// <summary>
				/// Here is a trace of the steps. The first call sets state 2 and yields the first
				/// node with pos 1. The second sets state 3 and yields the second node with pos 2.
				/// The third sets state 0 and yields "DT8" with pos 3. The fourth returns false and
				/// leaves Current and pos unchanged.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							// The first item is the node passed as the constructor's first
							// argument. In the outer case 1 that node is
							// var2_create_attribute_qname.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							// The second item is the node passed second. In the outer case 1 that
							// node is var3_create_attribute_qname.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								// Setting state 0 together with the third item makes this the
								// final step.
								state = 0;
								// The third item is a plain string, not a node. Items from this
								// sequence therefore have to be handled as object.
								current = "DT8";
								++pos;
								return true;
						}
					}
					// This is reached only after all three items are produced, or when state is
					// already 0.
					return false;
				}
				/// <summary>
				/// There are no resources to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion seq2913_seq
		#region seq2914_seq
		private partial class seq2914_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This constructor belongs to the sequence built in outer case 2, which is created
			/// from var2_create_attribute_qname and var4_create_attribute_qname. As in
			/// seq2913_seq_, the constructor only stores the two nodes, in argument order, for its
			/// enumerator to read.
			/// </summary>
			public seq2914_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// These fields are shared by every Enumerator created from this instance. The nodes
			/// are read through closure rather than copied.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Every call returns a fresh Enumerator starting from its initial state, so the
			/// sequence can be enumerated more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2914_seq_.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The enumerator keeps a reference to the creating sequence object so that later
				/// steps can read its two stored nodes.
				/// </summary>
				public Enumerator(seq2914_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// This field is null until a successful MoveNext stores an item.
				/// </summary>
				private object current;
				/// <summary>
				/// This counter starts at 0 and is exposed through Position as the number of items
				/// produced so far.
				/// </summary>
				private int pos;
				private seq2914_seq_ closure;
				/// <summary>
				/// The initial state is 1, so enumeration begins at the first case. The value 0
				/// marks the end.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// This returns the item stored by the most recent successful step without changing
				/// any state.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// This is a read-only view of pos, giving the count of items handed out so far.
				/// </summary>
				public int Position
				{
					get
				{
					return pos;
				}
				}
			}
		}
		#endregion seq2914_seq
	}
}
