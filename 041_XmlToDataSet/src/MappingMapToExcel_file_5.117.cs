/*
 * Holds the inputs of one mapping step: a source sequence, two QName values and a long run of
 * IMFNode values, packaged as an IEnumerable. seq1265_join only stores what its constructor
 * receives. GetEnumerator hands the whole object to a new Enumerator as its closure. All iteration
 * state lives on that enumerator: the current item, a position counter, a state number and one
 * IEnumerator field per filter. Several enumerations over one join therefore do not disturb each
 * other's progress, while all of them read the same captured inputs.
 */
namespace XmlToDataSet
{
	using System;
	using System.Xml.Schema;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Collections;
	using System.Collections.Generic;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// class to represent the joined sequence
		/// </summary>
		partial class seq1265_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence for the join. The constructor stores it without enumerating it, so
			/// building the object costs the same for any length, and a null or empty sequence is
			/// not detected at construction time.
			/// </summary>
			System.Collections.IEnumerable
				var1_filter_elements_qname;
			/// <summary>
			/// First of two QName values captured alongside the nodes. Like every field of this
			/// class, it is set once by the constructor and has no setter, so it keeps the same
			/// value for the object's lifetime.
			/// </summary>
			Altova.Types.QName
				var3_create_qname;
			/// <summary>
			/// The first IMFNode input. It comes right after the first QName in declaration and
			/// parameter order, ahead of the second QName.
			/// </summary>
			IMFNode
				var4_create_attribute_qname;
			/// <summary>
			/// Second QName value. It sits between the first and second IMFNode inputs, which is
			/// why the node fields do not form one unbroken run.
			/// </summary>
			Altova.Types.QName
				var5_create_qname;
			/// <summary>
			/// From here on the class declares a long run of IMFNode fields whose numbers rise by
			/// two. Each is a plain reference captured at construction and read later through the
			/// enumerator's closure.
			/// </summary>
			IMFNode
				var7_create_attribute_qname;
			IMFNode
				var9_create_attribute_qname;
			IMFNode
				var11_create_attribute_qname;
			IMFNode
				var13_create_attribute_qname;
			IMFNode
				var15_create_attribute_qname;
			IMFNode
				var17_create_attribute_qname;
			IMFNode
				var19_create_attribute_qname;
			IMFNode
				var21_create_attribute_qname;
			IMFNode
				var23_create_attribute_qname;
			IMFNode
				var25_create_attribute_qname;
			IMFNode
				var27_create_attribute_qname;
			IMFNode
				var29_create_attribute_qname;
			IMFNode
				var31_create_attribute_qname;
			IMFNode
				var33_create_attribute_qname;
			IMFNode
				var35_create_attribute_qname;
			IMFNode
				var37_create_attribute_qname;
			IMFNode
				var39_create_attribute_qname;
			IMFNode
				var41_create_attribute_qname;
			IMFNode
				var43_create_attribute_qname;
			IMFNode
				var45_create_attribute_qname;
			IMFNode
				var47_create_attribute_qname;
			IMFNode
				var49_create_attribute_qname;
			IMFNode
				var51_create_attribute_qname;
			IMFNode
				var53_create_attribute_qname;
			IMFNode
				var55_create_attribute_qname;
			IMFNode
				var57_create_attribute_qname;
			IMFNode
				var59_create_attribute_qname;
			IMFNode
				var61_create_attribute_qname;
			IMFNode
				var63_create_attribute_qname;
			IMFNode
				var65_create_attribute_qname;
			IMFNode
				var67_create_attribute_qname;
			IMFNode
				var69_create_attribute_qname;
			IMFNode
				var71_create_attribute_qname;
			IMFNode
				var73_create_attribute_qname;
			IMFNode
				var75_create_attribute_qname;
			IMFNode
				var77_create_attribute_qname;
			IMFNode
				var79_create_attribute_qname;
			IMFNode
				var81_create_attribute_qname;
			IMFNode
				var83_create_attribute_qname;
			IMFNode
				var85_create_attribute_qname;
			IMFNode
				var87_create_attribute_qname;
			IMFNode
				var89_create_attribute_qname;
			IMFNode
				var91_create_attribute_qname;
			/// <summary>
			/// Mid-run IMFNode field. Positional order matters for all of these: the constructor
			/// parameters list the same names in the same order, and the assignments pair them by
			/// name.
			/// </summary>
			IMFNode
				var93_create_attribute_qname;
			IMFNode
				var95_create_attribute_qname;
			IMFNode
				var97_create_attribute_qname;
			IMFNode
				var99_create_attribute_qname;
			IMFNode
				var101_create_attribute_qname;
			IMFNode
				var103_create_attribute_qname;
			IMFNode
				var105_create_attribute_qname;
			IMFNode
				var107_create_attribute_qname;
			IMFNode
				var109_create_attribute_qname;
			IMFNode
				var111_create_attribute_qname;
			IMFNode
				var113_create_attribute_qname;
			IMFNode
				var115_create_attribute_qname;
			IMFNode
				var117_create_attribute_qname;
			IMFNode
				var119_create_attribute_qname;
			IMFNode
				var121_create_attribute_qname;
			IMFNode
				var123_create_attribute_qname;
			IMFNode
				var125_create_attribute_qname;
			IMFNode
				var127_create_attribute_qname;
			IMFNode
				var129_create_attribute_qname;
			IMFNode
				var131_create_attribute_qname;
			IMFNode
				var133_create_attribute_qname;
			IMFNode
				var135_create_attribute_qname;
			IMFNode
				var137_create_attribute_qname;
			IMFNode
				var139_create_attribute_qname;
			IMFNode
				var141_create_attribute_qname;
			IMFNode
				var143_create_attribute_qname;
			IMFNode
				var145_create_attribute_qname;
			IMFNode
				var147_create_attribute_qname;
			IMFNode
				var149_create_attribute_qname;
			IMFNode
				var151_create_attribute_qname;
			IMFNode
				var153_create_attribute_qname;
			IMFNode
				var155_create_attribute_qname;
			IMFNode
				var157_create_attribute_qname;
			IMFNode
				var159_create_attribute_qname;
			IMFNode
				var161_create_attribute_qname;
			IMFNode
				var163_create_attribute_qname;
			IMFNode
				var165_create_attribute_qname;
			IMFNode
				var167_create_attribute_qname;
			IMFNode
				var169_create_attribute_qname;
			IMFNode
				var171_create_attribute_qname;
			IMFNode
				var173_create_attribute_qname;
			IMFNode
				var175_create_attribute_qname;
			IMFNode
				var177_create_attribute_qname;
			IMFNode
				var179_create_attribute_qname;
			IMFNode
				var181_create_attribute_qname;
			IMFNode
				var183_create_attribute_qname;
			IMFNode
				var185_create_attribute_qname;
			/// <summary>
			/// Last IMFNode field of the run. Adding or removing an input means keeping the field
			/// list, the parameter list and the assignment block in step.
			/// </summary>
			IMFNode
				var187_create_attribute_qname;
			
			/// <summary>
			/// Captures every input in one call and performs no validation: null arguments are
			/// stored as they are. Almost all parameters share the IMFNode type, so a caller
			/// passing arguments by position that swaps two of them still compiles and silently
			/// binds the wrong node to a field. Named arguments or careful ordering are the only
			/// guard.
			/// </summary>
			public seq1265_join(
				System.Collections.IEnumerable
				 var1_filter_elements_qname,
				Altova.Types.QName
				 var3_create_qname,
				IMFNode
				 var4_create_attribute_qname,
				Altova.Types.QName
				 var5_create_qname,
				IMFNode
				 var7_create_attribute_qname,
				IMFNode
				 var9_create_attribute_qname,
				IMFNode
				 var11_create_attribute_qname,
				IMFNode
				 var13_create_attribute_qname,
				IMFNode
				 var15_create_attribute_qname,
				IMFNode
				 var17_create_attribute_qname,
				IMFNode
				 var19_create_attribute_qname,
				IMFNode
				 var21_create_attribute_qname,
				IMFNode
				 var23_create_attribute_qname,
				IMFNode
				 var25_create_attribute_qname,
				IMFNode
				 var27_create_attribute_qname,
				IMFNode
				 var29_create_attribute_qname,
				IMFNode
				 var31_create_attribute_qname,
				IMFNode
				 var33_create_attribute_qname,
				IMFNode
				 var35_create_attribute_qname,
				IMFNode
				 var37_create_attribute_qname,
				IMFNode
				 var39_create_attribute_qname,
				IMFNode
				 var41_create_attribute_qname,
				IMFNode
				 var43_create_attribute_qname,
				IMFNode
				 var45_create_attribute_qname,
				IMFNode
				 var47_create_attribute_qname,
				IMFNode
				 var49_create_attribute_qname,
				IMFNode
				 var51_create_attribute_qname,
				IMFNode
				 var53_create_attribute_qname,
				IMFNode
				 var55_create_attribute_qname,
				IMFNode
				 var57_create_attribute_qname,
				IMFNode
				 var59_create_attribute_qname,
				IMFNode
				 var61_create_attribute_qname,
				IMFNode
				 var63_create_attribute_qname,
				IMFNode
				 var65_create_attribute_qname,
				IMFNode
				 var67_create_attribute_qname,
				IMFNode
				 var69_create_attribute_qname,
				IMFNode
				 var71_create_attribute_qname,
				IMFNode
				 var73_create_attribute_qname,
				IMFNode
				 var75_create_attribute_qname,
				IMFNode
				 var77_create_attribute_qname,
				IMFNode
				 var79_create_attribute_qname,
				IMFNode
				 var81_create_attribute_qname,
				IMFNode
				 var83_create_attribute_qname,
				IMFNode
				 var85_create_attribute_qname,
				IMFNode
				 var87_create_attribute_qname,
				IMFNode
				 var89_create_attribute_qname,
				IMFNode
				 var91_create_attribute_qname,
				IMFNode
				 var93_create_attribute_qname,
				IMFNode
				 var95_create_attribute_qname,
				IMFNode
				 var97_create_attribute_qname,
				IMFNode
				 var99_create_attribute_qname,
				IMFNode
				 var101_create_attribute_qname,
				IMFNode
				 var103_create_attribute_qname,
				IMFNode
				 var105_create_attribute_qname,
				IMFNode
				 var107_create_attribute_qname,
				IMFNode
				 var109_create_attribute_qname,
				IMFNode
				 var111_create_attribute_qname,
				IMFNode
				 var113_create_attribute_qname,
				IMFNode
				 var115_create_attribute_qname,
				IMFNode
				 var117_create_attribute_qname,
				IMFNode
				 var119_create_attribute_qname,
				IMFNode
				 var121_create_attribute_qname,
				IMFNode
				 var123_create_attribute_qname,
				IMFNode
				 var125_create_attribute_qname,
				IMFNode
				 var127_create_attribute_qname,
				IMFNode
				 var129_create_attribute_qname,
				IMFNode
				 var131_create_attribute_qname,
				IMFNode
				 var133_create_attribute_qname,
				IMFNode
				 var135_create_attribute_qname,
				IMFNode
				 var137_create_attribute_qname,
				IMFNode
				 var139_create_attribute_qname,
				IMFNode
				 var141_create_attribute_qname,
				IMFNode
				 var143_create_attribute_qname,
				IMFNode
				 var145_create_attribute_qname,
				IMFNode
				 var147_create_attribute_qname,
				IMFNode
				 var149_create_attribute_qname,
				IMFNode
				 var151_create_attribute_qname,
				IMFNode
				 var153_create_attribute_qname,
				IMFNode
				 var155_create_attribute_qname,
				IMFNode
				 var157_create_attribute_qname,
				IMFNode
				 var159_create_attribute_qname,
				IMFNode
				 var161_create_attribute_qname,
				IMFNode
				 var163_create_attribute_qname,
				IMFNode
				 var165_create_attribute_qname,
				IMFNode
				 var167_create_attribute_qname,
				IMFNode
				 var169_create_attribute_qname,
				IMFNode
				 var171_create_attribute_qname,
				IMFNode
				 var173_create_attribute_qname,
				IMFNode
				 var175_create_attribute_qname,
				IMFNode
				 var177_create_attribute_qname,
				IMFNode
				 var179_create_attribute_qname,
				IMFNode
				 var181_create_attribute_qname,
				IMFNode
				 var183_create_attribute_qname,
				IMFNode
				 var185_create_attribute_qname,
				IMFNode
				 var187_create_attribute_qname)
			{
				// Each assignment needs the this. qualifier because every parameter has the same
				// name as its field. Without it, the statement would assign the parameter to
				// itself and leave the field at its default null.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				// The QName is assigned exactly as passed. Whether that shares or duplicates the
				// value depends on how QName is defined, not on this line.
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
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
				this.var99_create_attribute_qname = var99_create_attribute_qname;
				this.var101_create_attribute_qname = var101_create_attribute_qname;
				this.var103_create_attribute_qname = var103_create_attribute_qname;
				this.var105_create_attribute_qname = var105_create_attribute_qname;
				this.var107_create_attribute_qname = var107_create_attribute_qname;
				this.var109_create_attribute_qname = var109_create_attribute_qname;
				this.var111_create_attribute_qname = var111_create_attribute_qname;
				this.var113_create_attribute_qname = var113_create_attribute_qname;
				this.var115_create_attribute_qname = var115_create_attribute_qname;
				this.var117_create_attribute_qname = var117_create_attribute_qname;
				this.var119_create_attribute_qname = var119_create_attribute_qname;
				this.var121_create_attribute_qname = var121_create_attribute_qname;
				this.var123_create_attribute_qname = var123_create_attribute_qname;
				this.var125_create_attribute_qname = var125_create_attribute_qname;
				this.var127_create_attribute_qname = var127_create_attribute_qname;
				this.var129_create_attribute_qname = var129_create_attribute_qname;
				this.var131_create_attribute_qname = var131_create_attribute_qname;
				this.var133_create_attribute_qname = var133_create_attribute_qname;
				this.var135_create_attribute_qname = var135_create_attribute_qname;
				this.var137_create_attribute_qname = var137_create_attribute_qname;
				this.var139_create_attribute_qname = var139_create_attribute_qname;
				this.var141_create_attribute_qname = var141_create_attribute_qname;
				this.var143_create_attribute_qname = var143_create_attribute_qname;
				this.var145_create_attribute_qname = var145_create_attribute_qname;
				this.var147_create_attribute_qname = var147_create_attribute_qname;
				this.var149_create_attribute_qname = var149_create_attribute_qname;
				this.var151_create_attribute_qname = var151_create_attribute_qname;
				this.var153_create_attribute_qname = var153_create_attribute_qname;
				this.var155_create_attribute_qname = var155_create_attribute_qname;
				this.var157_create_attribute_qname = var157_create_attribute_qname;
				this.var159_create_attribute_qname = var159_create_attribute_qname;
				this.var161_create_attribute_qname = var161_create_attribute_qname;
				this.var163_create_attribute_qname = var163_create_attribute_qname;
				this.var165_create_attribute_qname = var165_create_attribute_qname;
				this.var167_create_attribute_qname = var167_create_attribute_qname;
				this.var169_create_attribute_qname = var169_create_attribute_qname;
				this.var171_create_attribute_qname = var171_create_attribute_qname;
				this.var173_create_attribute_qname = var173_create_attribute_qname;
				this.var175_create_attribute_qname = var175_create_attribute_qname;
				this.var177_create_attribute_qname = var177_create_attribute_qname;
				this.var179_create_attribute_qname = var179_create_attribute_qname;
				this.var181_create_attribute_qname = var181_create_attribute_qname;
				this.var183_create_attribute_qname = var183_create_attribute_qname;
				this.var185_create_attribute_qname = var185_create_attribute_qname;
				// Final assignment. The constructor does nothing after storing the inputs, so no
				// enumeration, tracing or node creation happens at construction time.
				this.var187_create_attribute_qname = var187_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a fresh Enumerator on every call. Two foreach loops over the same join
			/// therefore each start from a newly built enumerator instead of continuing a shared
			/// one.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passes this as the closure, so the enumerator reads the captured inputs through
				// one shared reference rather than receiving its own set.
				return new Enumerator(this);
			}
			
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The item exposed through Current. As an object field it starts as null, and
				/// nothing here clears it again.
				/// </summary>
				object current;
				/// <summary>
				/// Counter exposed through Position. It starts at zero by default and is set back
				/// to zero by Reset.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Step marker for the enumerator. A newly constructed enumerator begins with 1,
				/// while Reset writes 0. Code that switches on this value sees those two starting
				/// points as different numbers, so keep both in mind when changing the numbering.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// The join whose fields this enumerator reads. Many enumerators may point at the
				/// same join at once, and none of them owns or alters its inputs.
				/// </summary>
				seq1265_join closure;
				
				/// <summary>
				/// Stores only the closure. The filter enumerator fields stay null, state stays 1
				/// and pos stays 0, so no input is touched until enumeration begins.
				/// </summary>
				public Enumerator(seq1265_join closure)
				{
					// The closure is kept as a reference, so the join's inputs are read when the
					// enumerator uses them, not copied into it.
					this.closure = closure;
				}
				
				/// <summary>
				/// First of the per-enumeration IEnumerator fields, one per filter, numbered by
				/// even values rising by two. They are instance fields rather than locals, so each
				/// keeps its position between successive calls on this enumerator. They start as
				/// null.
				/// </summary>
				System.Collections.IEnumerator
					var2_filter;
				/// <summary>
				/// Declared on the enumerator, not on the join. Two enumerations over the same join
				/// therefore hold separate filter cursors and cannot advance each other's.
				/// </summary>
				System.Collections.IEnumerator
					var6_filter;
				System.Collections.IEnumerator
					var8_filter;
				System.Collections.IEnumerator
					var10_filter;
				System.Collections.IEnumerator
					var12_filter;
				System.Collections.IEnumerator
					var14_filter;
				System.Collections.IEnumerator
					var16_filter;
				System.Collections.IEnumerator
					var18_filter;
				System.Collections.IEnumerator
					var20_filter;
				System.Collections.IEnumerator
					var22_filter;
				System.Collections.IEnumerator
					var24_filter;
				System.Collections.IEnumerator
					var26_filter;
				System.Collections.IEnumerator
					var28_filter;
				System.Collections.IEnumerator
					var30_filter;
				System.Collections.IEnumerator
					var32_filter;
				System.Collections.IEnumerator
					var34_filter;
				System.Collections.IEnumerator
					var36_filter;
				System.Collections.IEnumerator
					var38_filter;
				System.Collections.IEnumerator
					var40_filter;
				System.Collections.IEnumerator
					var42_filter;
				System.Collections.IEnumerator
					var44_filter;
				System.Collections.IEnumerator
					var46_filter;
				System.Collections.IEnumerator
					var48_filter;
				System.Collections.IEnumerator
					var50_filter;
				System.Collections.IEnumerator
					var52_filter;
				System.Collections.IEnumerator
					var54_filter;
				System.Collections.IEnumerator
					var56_filter;
				System.Collections.IEnumerator
					var58_filter;
				System.Collections.IEnumerator
					var60_filter;
				System.Collections.IEnumerator
					var62_filter;
				System.Collections.IEnumerator
					var64_filter;
				System.Collections.IEnumerator
					var66_filter;
				System.Collections.IEnumerator
					var68_filter;
				System.Collections.IEnumerator
					var70_filter;
				System.Collections.IEnumerator
					var72_filter;
				System.Collections.IEnumerator
					var74_filter;
				System.Collections.IEnumerator
					var76_filter;
				System.Collections.IEnumerator
					var78_filter;
				System.Collections.IEnumerator
					var80_filter;
				System.Collections.IEnumerator
					var82_filter;
				System.Collections.IEnumerator
					var84_filter;
				System.Collections.IEnumerator
					var86_filter;
				/// <summary>
				/// Mid-run filter cursor. Every field of this run follows the same pattern, and
				/// none is assigned by the constructor or by Reset.
				/// </summary>
				System.Collections.IEnumerator
					var88_filter;
				System.Collections.IEnumerator
					var90_filter;
				System.Collections.IEnumerator
					var92_filter;
				System.Collections.IEnumerator
					var94_filter;
				System.Collections.IEnumerator
					var96_filter;
				System.Collections.IEnumerator
					var98_filter;
				System.Collections.IEnumerator
					var100_filter;
				System.Collections.IEnumerator
					var102_filter;
				System.Collections.IEnumerator
					var104_filter;
				System.Collections.IEnumerator
					var106_filter;
				System.Collections.IEnumerator
					var108_filter;
				System.Collections.IEnumerator
					var110_filter;
				System.Collections.IEnumerator
					var112_filter;
				System.Collections.IEnumerator
					var114_filter;
				System.Collections.IEnumerator
					var116_filter;
				System.Collections.IEnumerator
					var118_filter;
				System.Collections.IEnumerator
					var120_filter;
				System.Collections.IEnumerator
					var122_filter;
				System.Collections.IEnumerator
					var124_filter;
				System.Collections.IEnumerator
					var126_filter;
				System.Collections.IEnumerator
					var128_filter;
				System.Collections.IEnumerator
					var130_filter;
				System.Collections.IEnumerator
					var132_filter;
				System.Collections.IEnumerator
					var134_filter;
				System.Collections.IEnumerator
					var136_filter;
				System.Collections.IEnumerator
					var138_filter;
				System.Collections.IEnumerator
					var140_filter;
				System.Collections.IEnumerator
					var142_filter;
				System.Collections.IEnumerator
					var144_filter;
				System.Collections.IEnumerator
					var146_filter;
				System.Collections.IEnumerator
					var148_filter;
				System.Collections.IEnumerator
					var150_filter;
				System.Collections.IEnumerator
					var152_filter;
				System.Collections.IEnumerator
					var154_filter;
				System.Collections.IEnumerator
					var156_filter;
				System.Collections.IEnumerator
					var158_filter;
				System.Collections.IEnumerator
					var160_filter;
				System.Collections.IEnumerator
					var162_filter;
				System.Collections.IEnumerator
					var164_filter;
				System.Collections.IEnumerator
					var166_filter;
				System.Collections.IEnumerator
					var168_filter;
				System.Collections.IEnumerator
					var170_filter;
				System.Collections.IEnumerator
					var172_filter;
				System.Collections.IEnumerator
					var174_filter;
				System.Collections.IEnumerator
					var176_filter;
				System.Collections.IEnumerator
					var178_filter;
				System.Collections.IEnumerator
					var180_filter;
				System.Collections.IEnumerator
					var182_filter;
				System.Collections.IEnumerator
					var184_filter;
				/// <summary>
				/// Last filter cursor of the run. Adding a filter means adding its field here
				/// alongside the matching input field on the join.
				/// </summary>
				System.Collections.IEnumerator
					var186_filter;
				
				/// <summary>
				/// Rewinds only the step marker and the counter. The current item and every filter
				/// enumerator field keep the values they held before the call.
				/// </summary>
				public void Reset()
				{
					// Writes 0, not the 1 used when the enumerator is first built.
					this.state = 0;
					// Zeroing the counter makes Position report 0 straight after a Reset, whatever
					// it reported before.
					this.pos = 0;
				}
				
				/// <summary>
				/// Read-only view of the counter. There is no setter, so outside code cannot move
				/// the position.
				/// </summary>
				public int Position
				{
					get
					{
						// Returns the raw counter with no adjustment. Its meaning is whatever the
						// enumeration code has advanced it to.
						return this.pos;
					}
				}
				
				/// <summary>
				/// Returns the stored item without any check on the step marker. Before the first
				/// item it yields null, and after Reset it yields whatever item was last stored,
				/// rather than throwing.
				/// </summary>
				public object Current
				{
					get
					{
						// Current is typed object, so callers must cast the result to the item
						// type they expect.
						return this.current;
					}
				}
			}
		}
	}
}
