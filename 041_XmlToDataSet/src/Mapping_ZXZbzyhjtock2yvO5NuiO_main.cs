/*
 * Builds a fixed run of 61 XML elements that all share one element name and one common attribute,
 * each paired with its own second attribute and a fixed text value. seq999_seq_ holds the qname
 * and 62 attribute nodes, and its enumerator creates one element per MoveNext call. For each
 * element it hands the shared attribute and that step's own attribute to a small sequence class
 * (seq1000_seq_, seq1001_seq_ and so on). That class yields the two attributes and then a literal
 * string as the element's content. Nothing is built until the caller enumerates, and each call to
 * GetEnumerator starts a fresh, independent pass.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

	private partial class seq999_seq_ : IEnumerable
	{
		/// <summary>
		/// Stores the element name and the attribute nodes for later enumeration; no element is
		/// created here. Parameter k+2 (var3 up to var63) feeds the element made in state k, so the
		/// 63 parameters give 61 elements.
		/// </summary>
		public seq999_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname)
		{
			// Every element produced by the enumerator uses this one qname as its name.
			this.var1_create_qname = var1_create_qname;
			// This attribute goes into every one of the 61 child sequences, always as their first
			// item, so each generated element carries it.
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			// From here on, each attribute node belongs to exactly one element: var3 to the first
			// (state 1), var4 to the second, and so on.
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
			// var63 is read only by the last state, 61, which is also where the enumerator stops.
			this.var63_create_attribute_qname = var63_create_attribute_qname;
		}
		/// <summary>
		/// Returns a new enumerator on each call, so two passes over the same instance run
		/// independently and each pass creates its own element objects.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// A hand-written state machine: state holds the next case to run, and 0 means finished.
		/// Each MoveNext call runs exactly one case, yields one element and advances state by one.
		/// </summary>
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Stays null until the first successful MoveNext, and keeps the last element once the
			/// sequence is exhausted.
			/// </summary>
			private object current;
			/// <summary>
			/// Counts the items yielded so far. It is 1 after the first MoveNext, so Position is
			/// one-based, and it reaches 61 at the end.
			/// </summary>
			private int pos;
			/// <summary>
			/// The owning sequence, read for its qname and attribute nodes each time a case builds
			/// an element.
			/// </summary>
			private seq999_seq_ closure;
			/// <summary>
			/// Starting at 1 makes the first MoveNext run case 1 straight away; no separate "before
			/// start" value is used.
			/// </summary>
			private int state = 1;
			public Enumerator(seq999_seq_ closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Sets state to 0, the finished value, rather than back to 1. After Reset, MoveNext
			/// returns false and Position reads 0; a new pass needs a new enumerator from
			/// GetEnumerator.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Number of items produced so far by this enumerator, not counting any that were
			/// skipped.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}
			/// <summary>
			/// The item from the most recent MoveNext; reading it does not advance the sequence.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
			/// <summary>
			/// Each case sets the next state before building its element, then returns true. Once
			/// case 61 sets state to 0, the next call skips the loop and returns false. Example:
			/// the first call yields the element built from var2 and var3 and leaves state 2 and
			/// pos 1.
			/// </summary>
			public bool MoveNext()
			{
				// Every case returns, so the body runs at most once per call. The loop condition
				// serves only to fall through to false once state is 0.
				while (state != 0) 
				{
					switch (state)
					{
						// First element: content comes from seq1000_seq_.
						case 1:
							// The next state is set before the element is built, so the following
							// call moves on to case 2.
							state = 2;
							// The element is created only now, on demand; its content sequence
							// gets the shared var2 attribute and this element's own var3.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1000_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							// Increments for each yielded element, so Position equals the count of
							// elements returned.
							pos++;
							return true;

						// Second element: same name and shared attribute, but var4 and the content
						// class seq1001_seq_, so it gets different text.
						case 2:
							state = 3;
							// Each case k pairs var(k+2) with seq(999+k); here k = 2 gives var4
							// and seq1001_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1001_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;

						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1002_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;

						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1003_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;

						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1004_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;

						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1005_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;

						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1006_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;

						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1007_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;

						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1008_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;

						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1009_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;

						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1010_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;

						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1011_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;

						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1012_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;

						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1013_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;

						// Worked example of the pattern: state 15 builds its content from var2 and
						// var17 through seq1014_seq_, then leaves state 16.
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1014_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;

						case 16:
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1015_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;

						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1016_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
							pos++;
							return true;

						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1017_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
							pos++;
							return true;

						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1018_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;

						case 20:
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1019_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
							pos++;
							return true;

						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1020_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;

						case 22:
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1021_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
							pos++;
							return true;

						case 23:
							state = 24;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1022_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
							pos++;
							return true;

						case 24:
							state = 25;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1023_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
							pos++;
							return true;

						case 25:
							state = 26;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1024_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
							pos++;
							return true;

						case 26:
							state = 27;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1025_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
							pos++;
							return true;

						case 27:
							state = 28;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1026_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
							pos++;
							return true;

						case 28:
							state = 29;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1027_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
							pos++;
							return true;

						case 29:
							state = 30;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1028_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
							pos++;
							return true;

						// State 30 uses var32 and seq1029_seq_, matching k+2 = 32 and 999+k =
						// 1029.
						case 30:
							state = 31;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1029_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
							pos++;
							return true;

						case 31:
							state = 32;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1030_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
							pos++;
							return true;

						case 32:
							state = 33;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1031_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
							pos++;
							return true;

						case 33:
							state = 34;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1032_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
							pos++;
							return true;

						case 34:
							state = 35;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1033_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
							pos++;
							return true;

						case 35:
							state = 36;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1034_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
							pos++;
							return true;

						case 36:
							state = 37;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1035_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
							pos++;
							return true;

						case 37:
							state = 38;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1036_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
							pos++;
							return true;

						case 38:
							state = 39;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1037_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
							pos++;
							return true;

						case 39:
							state = 40;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1038_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
							pos++;
							return true;

						case 40:
							state = 41;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1039_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
							pos++;
							return true;

						case 41:
							state = 42;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1040_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
							pos++;
							return true;

						case 42:
							state = 43;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1041_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
							pos++;
							return true;

						case 43:
							state = 44;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1042_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
							pos++;
							return true;

						case 44:
							state = 45;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1043_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
							pos++;
							return true;

						case 45:
							state = 46;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1044_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
							pos++;
							return true;

						case 46:
							state = 47;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1045_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
							pos++;
							return true;

						case 47:
							state = 48;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1046_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
							pos++;
							return true;

						case 48:
							state = 49;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1047_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
							pos++;
							return true;

						case 49:
							state = 50;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1048_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
							pos++;
							return true;

						case 50:
							state = 51;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1049_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
							pos++;
							return true;

						case 51:
							state = 52;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1050_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
							pos++;
							return true;

						case 52:
							state = 53;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1051_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
							pos++;
							return true;

						case 53:
							state = 54;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1052_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
							pos++;
							return true;

						case 54:
							state = 55;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1053_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
							pos++;
							return true;

						case 55:
							state = 56;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1054_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
							pos++;
							return true;

						case 56:
							state = 57;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1055_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
							pos++;
							return true;

						case 57:
							state = 58;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1056_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
							pos++;
							return true;

						case 58:
							state = 59;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1057_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
							pos++;
							return true;

						case 59:
							state = 60;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1058_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
							pos++;
							return true;

						// Second to last: state 60 uses var62 and seq1059_seq_, and hands over to
						// the final case 61.
						case 60:
							state = 61;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1059_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
							pos++;
							return true;

						// Last element of the sequence.
						case 61:
							// Setting state to 0 here ends the sequence. This call still returns
							// this final element, and only the following MoveNext returns false.
							state = 0;
							// The 61st element takes var63, the last stored attribute, and
							// seq1060_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1060_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
							pos++;
							return true;

					}
				}
				// Reached only once state is 0, either after case 61 or after Reset. Current is
				// not cleared, so it keeps the last element.
				return false;
			}
			/// <summary>
			/// No resources are held, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Content for the first generated element: yields two attribute nodes and then a fixed string,
	/// three items in all. The parent passes its shared var2 here as var1 and its own var3 as var2.
	/// </summary>
	private class seq1000_seq_ : IEnumerable
	{
		/// <summary>
		/// Yielded first; in the parent's use this is the attribute shared by all 61 elements.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Yielded second; this is the attribute unique to this element.
		/// </summary>
		private IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Only stores the two nodes; the output order is fixed by the enumerator, not by this
		/// constructor.
		/// </summary>
		public seq1000_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		/// <summary>
		/// A new enumerator each call, so the content can be enumerated more than once, for example
		/// each time the element's children are walked.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Same state-machine shape as the parent's enumerator, with three states instead of 61.
		/// </summary>
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private seq1000_seq_ closure;
			/// <summary>
			/// Starts at case 1 so the first MoveNext yields the first attribute.
			/// </summary>
			private int state = 1;
			public Enumerator(seq1000_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				// As in the parent, this marks the sequence finished instead of restarting it.
				state = 0;
				pos = 0;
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
			/// <summary>
			/// Yields attribute, attribute, text, in that order, then false on the fourth call. The
			/// attribute nodes come ahead of the text, which keeps attributes before other content
			/// in the element being built.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0) 
				{
					switch (state)
					{
						// First item is the shared attribute node, unchanged.
						case 1:
							state = 2;
							// Yields the node object itself, not a copy made here.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

						// Second item is this element's own attribute.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;

						// Final item; state 0 ends the sequence after it is returned.
						case 3:
							state = 0;
							// A plain string literal, which becomes the element's text content; it
							// is the only part that differs from seq1001_seq_.
							current = "IncomeFromSal";
							pos++;
							return true;

					}
				}
				// Returned on the fourth and later calls, and after Reset.
				return false;
			}
			public void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Same layout as seq1000_seq_, used for the second element: the parent passes var2 and var4,
	/// and the text item is a different literal.
	/// </summary>
	private class seq1001_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The argument order sets the yield order: the first parameter is emitted first.
		/// </summary>
		public seq1001_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private seq1001_seq_ closure;
			private int state = 1;
			public Enumerator(seq1001_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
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
			/// <summary>
			/// Three calls return true (two attributes, then the text) and the fourth returns
			/// false.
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;

						// Last of the three items; setting state 0 first makes the next call
						// return false.
						case 3:
							state = 0;
							// Fixed text for this element, emitted after both attributes.
							current = "TotalIncomeOfHP";
							pos++;
							return true;

					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}
	}

	private partial class seq1002_seq_ : IEnumerable
	{
		/// <summary>
		/// Field for the first content item of the third element; the parent fills it with its
		/// shared var2 and the next field with var5.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
	}
	}
}
