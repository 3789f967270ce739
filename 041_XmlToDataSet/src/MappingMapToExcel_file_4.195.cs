/*
 * Holds one QName and seventy-four IMFNode values and exposes them as an IEnumerable. The
 * constructor only stores its arguments in same-named fields. GetEnumerator then gives each new
 * Enumerator a reference back to this instance, so the enumerator reaches those stored values
 * through its closure field. Iteration state (state, position and current item) lives only in each
 * Enumerator and never in the sequence object, so the same sequence can hand out several
 * independent enumerators.
 */
using System;
using System.Collections;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

		private partial class seq2231_seq_ : IEnumerable
		{
			/// <summary>
			/// Takes the QName first, then seventy-four IMFNode values numbered 2 to 75. Every
			/// parameter after the first has the same type, so the compiler cannot catch two
			/// swapped arguments, and the caller's argument order must match this list exactly.
			/// Nothing is checked or computed here, and a null argument is stored as is.
			/// </summary>
			public seq2231_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname)
			{
				// The QName is the only parameter of its type and is kept apart from the numbered
				// node values that follow.
				this.var1_create_qname = var1_create_qname;
				// Assignments 2 through 75 all follow one pattern, each parameter going to the
				// field of the same name. Adding or removing a value means changing the parameter
				// list and this block together.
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
				// This is the last of the seventy-four node assignments. When the constructor
				// returns, every field has been set from its matching argument.
				this.var75_create_attribute_qname = var75_create_attribute_qname;
			}

			/// <summary>
			/// Builds a fresh Enumerator on every call instead of reusing one. Two loops over the
			/// same sequence therefore never share position or state, and they share only the
			/// values stored by the constructor.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// Passing this instance, not copies of its fields, is what lets the enumerator
				// read every stored value through a single reference.
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Starts at 1 for a newly built enumerator. Reset sets it to 0 instead, so a reset
				/// enumerator and a new one do not begin with the same state value.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Stays null until a value is assigned, so Current reads null on a fresh
				/// enumerator.
				/// </summary>
				private object current;
				/// <summary>
				/// Has no initializer and so starts at the default 0, the same value Reset
				/// restores.
				/// </summary>
				private int pos;
				/// <summary>
				/// Holds the reference to the owning sequence. The enumerator reads the
				/// constructor's stored values through it and never holds copies of them.
				/// </summary>
				private seq2231_seq_ closure;

				/// <summary>
				/// Only records the sequence reference and does no work beyond that. The enumerator
				/// begins with state 1, position 0 and a null current item.
				/// </summary>
				public Enumerator(seq2231_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Rewinds the counters but does not touch current. After a Reset, Current still
				/// returns the last value it held until a new one is assigned.
				/// </summary>
				public void Reset()
				{
					// The value is 0 here, not the 1 used at construction.
					state = 0x0;
					// Returns the position to 0, matching a newly built enumerator.
					pos = 0;
				}

				/// <summary>
				/// Reports the pos counter directly. It reads 0 both before any item and after
				/// Reset.
				/// </summary>
				public int Position { get { return  this.pos; } }
				/// <summary>
				/// Returns the stored field with no check on state. It can therefore be read at any
				/// time, giving null before any value is set and the same object on repeated reads.
				/// </summary>
				public object Current { get { return  this.current; } }
			}
		}
	}
}
