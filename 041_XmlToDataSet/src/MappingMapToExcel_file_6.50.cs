/*
 * Builds a nested enumerable sequence inside MappingMapToExcel_file_6 that captures one QName and
 * seventy-four IMFNode values when it is constructed. The constructor copies each argument into a
 * private field of the same name, and these fields are the state that the sequence shares with its
 * enumerators. GetEnumerator passes the sequence object to a new Enumerator, which keeps it as its
 * closure alongside its own cursor position, state and current item. A sequence can therefore be
 * built once and enumerated several times, and each enumerator moves its own cursor over the same
 * captured values. The enumerator exposes its cursor through Position and Current, and Reset
 * rewinds it.
 */
namespace XmlToDataSet
{
	using Altova.Types;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using Altova.Mapforce;
	



	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq684_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The single QName captured by the sequence, kept apart from the IMFNode values that
			/// follow; it is the first argument in the constructor's list.
			/// </summary>
			private
			QName var1_create_qname;
			/// <summary>
			/// This field and the seventy-three after it, var2 through var75, hold the IMFNode
			/// arguments in the order the constructor receives them, so the number in each name
			/// matches the argument's place in the list, with the QName counted as first.
			/// </summary>
			private
			IMFNode var2_create_attribute_qname;
			private
			IMFNode var3_create_attribute_qname;
			private
			IMFNode var4_create_attribute_qname;
			private
			IMFNode var5_create_attribute_qname;
			private
			IMFNode var6_create_attribute_qname;
			private
			IMFNode var7_create_attribute_qname;
			private
			IMFNode var8_create_attribute_qname;
			private
			IMFNode var9_create_attribute_qname;
			private
			IMFNode var10_create_attribute_qname;
			private
			IMFNode var11_create_attribute_qname;
			private
			IMFNode var12_create_attribute_qname;
			private
			IMFNode var13_create_attribute_qname;
			private
			IMFNode var14_create_attribute_qname;
			private
			IMFNode var15_create_attribute_qname;
			private
			IMFNode var16_create_attribute_qname;
			private
			IMFNode var17_create_attribute_qname;
			private
			IMFNode var18_create_attribute_qname;
			private
			IMFNode var19_create_attribute_qname;
			private
			IMFNode var20_create_attribute_qname;
			private
			IMFNode var21_create_attribute_qname;
			private
			IMFNode var22_create_attribute_qname;
			private
			IMFNode var23_create_attribute_qname;
			private
			IMFNode var24_create_attribute_qname;
			private
			IMFNode var25_create_attribute_qname;
			private
			IMFNode var26_create_attribute_qname;
			private
			IMFNode var27_create_attribute_qname;
			private
			IMFNode var28_create_attribute_qname;
			private
			IMFNode var29_create_attribute_qname;
			private
			IMFNode var30_create_attribute_qname;
			private
			IMFNode var31_create_attribute_qname;
			private
			IMFNode var32_create_attribute_qname;
			private
			IMFNode var33_create_attribute_qname;
			private
			IMFNode var34_create_attribute_qname;
			private
			IMFNode var35_create_attribute_qname;
			private
			IMFNode var36_create_attribute_qname;
			private
			IMFNode var37_create_attribute_qname;
			private
			IMFNode var38_create_attribute_qname;
			private
			IMFNode var39_create_attribute_qname;
			private
			IMFNode var40_create_attribute_qname;
			private
			IMFNode var41_create_attribute_qname;
			private
			IMFNode var42_create_attribute_qname;
			private
			IMFNode var43_create_attribute_qname;
			private
			IMFNode var44_create_attribute_qname;
			private
			IMFNode var45_create_attribute_qname;
			private
			IMFNode var46_create_attribute_qname;
			private
			IMFNode var47_create_attribute_qname;
			private
			IMFNode var48_create_attribute_qname;
			private
			IMFNode var49_create_attribute_qname;
			private
			IMFNode var50_create_attribute_qname;
			private
			IMFNode var51_create_attribute_qname;
			private
			IMFNode var52_create_attribute_qname;
			private
			IMFNode var53_create_attribute_qname;
			private
			IMFNode var54_create_attribute_qname;
			private
			IMFNode var55_create_attribute_qname;
			private
			IMFNode var56_create_attribute_qname;
			private
			IMFNode var57_create_attribute_qname;
			private
			IMFNode var58_create_attribute_qname;
			private
			IMFNode var59_create_attribute_qname;
			private
			IMFNode var60_create_attribute_qname;
			private
			IMFNode var61_create_attribute_qname;
			private
			IMFNode var62_create_attribute_qname;
			private
			IMFNode var63_create_attribute_qname;
			private
			IMFNode var64_create_attribute_qname;
			private
			IMFNode var65_create_attribute_qname;
			private
			IMFNode var66_create_attribute_qname;
			private
			IMFNode var67_create_attribute_qname;
			private
			IMFNode var68_create_attribute_qname;
			private
			IMFNode var69_create_attribute_qname;
			private
			IMFNode var70_create_attribute_qname;
			private
			IMFNode var71_create_attribute_qname;
			private
			IMFNode var72_create_attribute_qname;
			private
			IMFNode var73_create_attribute_qname;
			private
			IMFNode var74_create_attribute_qname;
			private
			IMFNode var75_create_attribute_qname;
			/// <summary>
			/// Takes exactly seventy-five arguments, one QName and then seventy-four IMFNode
			/// values, and only stores them; there are no null checks, so a null argument is kept
			/// as a null field. Adding or removing a captured value means changing the field list,
			/// this parameter list and the assignments together, and every caller must pass the
			/// arguments in the same order.
			/// </summary>
			public seq684_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname)
			{
				// The this. prefix is needed throughout because each parameter has the same name
				// as its field; without it the assignment would set the parameter to itself and
				// leave the field at its default of null.
				this.var1_create_qname = var1_create_qname;
				// Each assignment copies the reference held by the argument, so the sequence
				// shares the IMFNode objects with the caller rather than holding separate copies
				// of them.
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
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var74_create_attribute_qname = var74_create_attribute_qname;
				// This is the last captured value; after this assignment every field from var1
				// through var75 holds the argument with the same number.
				this.var75_create_attribute_qname = var75_create_attribute_qname;
			}
			/// <summary>
			/// Creates a new Enumerator on every call instead of reusing one, so two loops over the
			/// same sequence, or a loop nested inside another over it, each get their own pos,
			/// state and current and do not disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this lets the enumerator reach the captured fields through its closure
				// reference; the fields are private to seq684_seq_, and the nested Enumerator
				// class can still read them because a nested type can access the private members
				// of the type that encloses it.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the item the enumerator currently points at, and Current returns it as is;
				/// it is typed object because the sequence implements the non-generic IEnumerable,
				/// and it starts as null, so reading Current on a fresh enumerator yields null
				/// rather than throwing.
				/// </summary>
				private object current;
				/// <summary>
				/// Cursor exposed through Position; it starts at 0, the default for an int field,
				/// and Reset sets it back to 0.
				/// </summary>
				private int pos;
				/// <summary>
				/// Reference to the sequence that created this enumerator, through which the
				/// captured QName and IMFNode fields are read; every enumerator made by one
				/// sequence holds the same object here.
				/// </summary>
				private seq684_seq_ closure;
				
				/// <summary>
				/// Only records the closure; state already holds 1 from its initializer by the time
				/// this body runs, because field initializers run before the constructor body,
				/// while pos and current keep their defaults of 0 and null.
				/// </summary>
				public Enumerator(seq684_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Every new enumerator starts with 1 here, while Reset writes 0, so code that
				/// reads state must treat a freshly created enumerator and a reset one as being in
				/// different states.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Sets state and pos to 0 but leaves current untouched, so Current still returns
				/// the last stored item until something assigns it again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// Read-only view of pos; the property has no setter, so callers cannot move the
				/// cursor through it.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Implements IEnumerator.Current by returning the stored field without any check,
				/// so it never throws, whether the cursor is before the first item or past the
				/// last.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
