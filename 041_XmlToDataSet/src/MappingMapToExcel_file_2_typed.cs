/*
 * Bundles one sequence, two qualified names and a long run of node values into an object that code
 * inside the enclosing mapping class can enumerate. The constructor only copies each argument into
 * a field of the same name, so nothing is computed or iterated when a join is built. Each call to
 * GetEnumerator creates a new Enumerator that keeps a reference back to this join as its closure.
 * Every Enumerator also has its own position, current item, state number and set of IEnumerator
 * fields, so separate enumerations of the same join keep separate cursors while sharing one set of
 * captured inputs.
 */
using Altova;
namespace XmlToDataSet
{
	#region Mapping Class
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1260_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The only sequence among the captured inputs. It is typed as the non-generic
			/// IEnumerable, so its items come out as object and anything that reads them has to
			/// cast them. The field keeps the reference it was given, and the constructor never
			/// iterates it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of only two QName fields. Every other captured value apart from the sequence
			/// above is an IMFNode. Like every argument, it is stored without a null check.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// First of the IMFNode fields. All of them share one interface type, so the compiler
			/// cannot catch a mix-up between them. Only the numbers in their names tell them apart.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second QName field. It sits between var4 and var7 in both the field list and the
			/// constructor's parameter list, so any reordering has to keep the two lists in step.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// From here to the end of the list, the node fields are numbered with odd numbers
			/// rising in steps of two. The even numbers between them are used by the IEnumerator
			/// fields declared inside Enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private Altova.Mapforce.IMFNode var85_create_attribute_qname;
			private Altova.Mapforce.IMFNode var87_create_attribute_qname;
			private Altova.Mapforce.IMFNode var89_create_attribute_qname;
			private Altova.Mapforce.IMFNode var91_create_attribute_qname;
			private Altova.Mapforce.IMFNode var93_create_attribute_qname;
			private Altova.Mapforce.IMFNode var95_create_attribute_qname;
			private Altova.Mapforce.IMFNode var97_create_attribute_qname;
			private Altova.Mapforce.IMFNode var99_create_attribute_qname;
			private Altova.Mapforce.IMFNode var101_create_attribute_qname;
			private Altova.Mapforce.IMFNode var103_create_attribute_qname;
			private Altova.Mapforce.IMFNode var105_create_attribute_qname;
			private Altova.Mapforce.IMFNode var107_create_attribute_qname;
			private Altova.Mapforce.IMFNode var109_create_attribute_qname;
			private Altova.Mapforce.IMFNode var111_create_attribute_qname;
			private Altova.Mapforce.IMFNode var113_create_attribute_qname;
			private Altova.Mapforce.IMFNode var115_create_attribute_qname;
			private Altova.Mapforce.IMFNode var117_create_attribute_qname;
			private Altova.Mapforce.IMFNode var119_create_attribute_qname;
			private Altova.Mapforce.IMFNode var121_create_attribute_qname;
			private Altova.Mapforce.IMFNode var123_create_attribute_qname;
			private Altova.Mapforce.IMFNode var125_create_attribute_qname;
			private Altova.Mapforce.IMFNode var127_create_attribute_qname;
			private Altova.Mapforce.IMFNode var129_create_attribute_qname;
			private Altova.Mapforce.IMFNode var131_create_attribute_qname;
			private Altova.Mapforce.IMFNode var133_create_attribute_qname;
			private Altova.Mapforce.IMFNode var135_create_attribute_qname;
			private Altova.Mapforce.IMFNode var137_create_attribute_qname;
			private Altova.Mapforce.IMFNode var139_create_attribute_qname;
			private Altova.Mapforce.IMFNode var141_create_attribute_qname;
			private Altova.Mapforce.IMFNode var143_create_attribute_qname;
			private Altova.Mapforce.IMFNode var145_create_attribute_qname;
			private Altova.Mapforce.IMFNode var147_create_attribute_qname;
			private Altova.Mapforce.IMFNode var149_create_attribute_qname;
			private Altova.Mapforce.IMFNode var151_create_attribute_qname;
			private Altova.Mapforce.IMFNode var153_create_attribute_qname;
			private Altova.Mapforce.IMFNode var155_create_attribute_qname;
			private Altova.Mapforce.IMFNode var157_create_attribute_qname;
			private Altova.Mapforce.IMFNode var159_create_attribute_qname;
			private Altova.Mapforce.IMFNode var161_create_attribute_qname;
			private Altova.Mapforce.IMFNode var163_create_attribute_qname;
			private Altova.Mapforce.IMFNode var165_create_attribute_qname;
			private Altova.Mapforce.IMFNode var167_create_attribute_qname;
			private Altova.Mapforce.IMFNode var169_create_attribute_qname;
			private Altova.Mapforce.IMFNode var171_create_attribute_qname;
			private Altova.Mapforce.IMFNode var173_create_attribute_qname;
			private Altova.Mapforce.IMFNode var175_create_attribute_qname;
			private Altova.Mapforce.IMFNode var177_create_attribute_qname;
			private Altova.Mapforce.IMFNode var179_create_attribute_qname;
			private Altova.Mapforce.IMFNode var181_create_attribute_qname;
			private Altova.Mapforce.IMFNode var183_create_attribute_qname;
			private Altova.Mapforce.IMFNode var185_create_attribute_qname;
			/// <summary>
			/// Last captured node. A new input needs a field here, a constructor parameter and an
			/// assignment in the constructor. All three have to be added so that argument positions
			/// still line up with fields.
			/// </summary>
			private Altova.Mapforce.IMFNode var187_create_attribute_qname;
			
			/// <summary>
			/// Arguments bind strictly by position, and most parameters have the same IMFNode type.
			/// Swapping two arguments in a call therefore compiles cleanly but silently stores each
			/// node in the other's field. No argument is validated, so null values are stored
			/// exactly as passed.
			/// </summary>
			public seq1260_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var117_create_attribute_qname, Altova.Mapforce.IMFNode var119_create_attribute_qname, Altova.Mapforce.IMFNode var121_create_attribute_qname, Altova.Mapforce.IMFNode var123_create_attribute_qname, Altova.Mapforce.IMFNode var125_create_attribute_qname, Altova.Mapforce.IMFNode var127_create_attribute_qname, Altova.Mapforce.IMFNode var129_create_attribute_qname, Altova.Mapforce.IMFNode var131_create_attribute_qname, Altova.Mapforce.IMFNode var133_create_attribute_qname, Altova.Mapforce.IMFNode var135_create_attribute_qname, Altova.Mapforce.IMFNode var137_create_attribute_qname, Altova.Mapforce.IMFNode var139_create_attribute_qname, Altova.Mapforce.IMFNode var141_create_attribute_qname, Altova.Mapforce.IMFNode var143_create_attribute_qname, Altova.Mapforce.IMFNode var145_create_attribute_qname, Altova.Mapforce.IMFNode var147_create_attribute_qname, Altova.Mapforce.IMFNode var149_create_attribute_qname, Altova.Mapforce.IMFNode var151_create_attribute_qname, Altova.Mapforce.IMFNode var153_create_attribute_qname, Altova.Mapforce.IMFNode var155_create_attribute_qname, Altova.Mapforce.IMFNode var157_create_attribute_qname, Altova.Mapforce.IMFNode var159_create_attribute_qname, Altova.Mapforce.IMFNode var161_create_attribute_qname, Altova.Mapforce.IMFNode var163_create_attribute_qname, Altova.Mapforce.IMFNode var165_create_attribute_qname, Altova.Mapforce.IMFNode var167_create_attribute_qname, Altova.Mapforce.IMFNode var169_create_attribute_qname, Altova.Mapforce.IMFNode var171_create_attribute_qname, Altova.Mapforce.IMFNode var173_create_attribute_qname, Altova.Mapforce.IMFNode var175_create_attribute_qname, Altova.Mapforce.IMFNode var177_create_attribute_qname, Altova.Mapforce.IMFNode var179_create_attribute_qname, Altova.Mapforce.IMFNode var181_create_attribute_qname, Altova.Mapforce.IMFNode var183_create_attribute_qname, Altova.Mapforce.IMFNode var185_create_attribute_qname, Altova.Mapforce.IMFNode var187_create_attribute_qname)
			{
				// Each statement copies one argument into its field and does nothing else.
				// Building a join therefore neither starts an enumeration nor touches the captured
				// sequence.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				// The this-qualifier is needed on every assignment because each parameter shadows
				// the field of the same name. Without it, the statement would assign the parameter
				// to itself and leave the field null.
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				// Keeps the same order as the parameter list. This lets a maintainer check field
				// and parameter pairs line by line when adding or removing an input.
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
				this.var187_create_attribute_qname = var187_create_attribute_qname;
			}
			
			/// <summary>
			/// This satisfies IEnumerable. A new Enumerator is returned on every call, so the join
			/// can be enumerated any number of times, including by two nested foreach loops over
			/// the same object. Each loop gets independent pos, current and state values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this gives the new enumerator access to every captured field through one
				// reference. The Enumerator constructor stores only that reference and copies none
				// of the inputs.
				return new Enumerator( this );
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item last produced by this enumerator. Before anything is assigned it holds
				/// null, the default for an object field, so reading Current early returns null
				/// rather than throwing.
				/// </summary>
				private object current;
				/// <summary>
				/// Position counter read through Position. It is 0 on a new enumerator by field
				/// default, and Reset sets it back to 0.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back-reference to the owning join. All enumerators created from one join point
				/// at the same object, so values read through it are shared, while the fields
				/// declared in Enumerator belong to one enumerator only.
				/// </summary>
				private seq1260_join closure;
				
				/// <summary>
				/// Only the closure is set here. The state field gets 1 from its initializer, and
				/// pos, current and every IEnumerator field start at their type defaults. That is 0
				/// for pos and null for the rest.
				/// </summary>
				public Enumerator( seq1260_join closure )
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// State number of this enumerator. A newly constructed enumerator starts at 1,
				/// while Reset stores 0. Any code that branches on this value must handle both
				/// starting values.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// The IEnumerator fields are members of Enumerator rather than locals, so each one
				/// keeps its position across calls on this object. Because they belong to one
				/// enumerator, nested or repeated enumerations of the same join do not move each
				/// other's cursors.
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
				private System.Collections.IEnumerator var36_filter;
				private System.Collections.IEnumerator var38_filter;
				private System.Collections.IEnumerator var40_filter;
				private System.Collections.IEnumerator var42_filter;
				private System.Collections.IEnumerator var44_filter;
				private System.Collections.IEnumerator var46_filter;
				private System.Collections.IEnumerator var48_filter;
				private System.Collections.IEnumerator var50_filter;
				private System.Collections.IEnumerator var52_filter;
				private System.Collections.IEnumerator var54_filter;
				private System.Collections.IEnumerator var56_filter;
				private System.Collections.IEnumerator var58_filter;
				private System.Collections.IEnumerator var60_filter;
				private System.Collections.IEnumerator var62_filter;
				private System.Collections.IEnumerator var64_filter;
				private System.Collections.IEnumerator var66_filter;
				private System.Collections.IEnumerator var68_filter;
				private System.Collections.IEnumerator var70_filter;
				private System.Collections.IEnumerator var72_filter;
				private System.Collections.IEnumerator var74_filter;
				private System.Collections.IEnumerator var76_filter;
				private System.Collections.IEnumerator var78_filter;
				private System.Collections.IEnumerator var80_filter;
				private System.Collections.IEnumerator var82_filter;
				private System.Collections.IEnumerator var84_filter;
				private System.Collections.IEnumerator var86_filter;
				private System.Collections.IEnumerator var88_filter;
				private System.Collections.IEnumerator var90_filter;
				private System.Collections.IEnumerator var92_filter;
				private System.Collections.IEnumerator var94_filter;
				private System.Collections.IEnumerator var96_filter;
				private System.Collections.IEnumerator var98_filter;
				private System.Collections.IEnumerator var100_filter;
				private System.Collections.IEnumerator var102_filter;
				private System.Collections.IEnumerator var104_filter;
				private System.Collections.IEnumerator var106_filter;
				private System.Collections.IEnumerator var108_filter;
				private System.Collections.IEnumerator var110_filter;
				private System.Collections.IEnumerator var112_filter;
				private System.Collections.IEnumerator var114_filter;
				private System.Collections.IEnumerator var116_filter;
				private System.Collections.IEnumerator var118_filter;
				private System.Collections.IEnumerator var120_filter;
				private System.Collections.IEnumerator var122_filter;
				private System.Collections.IEnumerator var124_filter;
				private System.Collections.IEnumerator var126_filter;
				private System.Collections.IEnumerator var128_filter;
				private System.Collections.IEnumerator var130_filter;
				private System.Collections.IEnumerator var132_filter;
				private System.Collections.IEnumerator var134_filter;
				private System.Collections.IEnumerator var136_filter;
				private System.Collections.IEnumerator var138_filter;
				private System.Collections.IEnumerator var140_filter;
				private System.Collections.IEnumerator var142_filter;
				private System.Collections.IEnumerator var144_filter;
				private System.Collections.IEnumerator var146_filter;
				private System.Collections.IEnumerator var148_filter;
				private System.Collections.IEnumerator var150_filter;
				private System.Collections.IEnumerator var152_filter;
				private System.Collections.IEnumerator var154_filter;
				private System.Collections.IEnumerator var156_filter;
				private System.Collections.IEnumerator var158_filter;
				private System.Collections.IEnumerator var160_filter;
				private System.Collections.IEnumerator var162_filter;
				private System.Collections.IEnumerator var164_filter;
				private System.Collections.IEnumerator var166_filter;
				private System.Collections.IEnumerator var168_filter;
				private System.Collections.IEnumerator var170_filter;
				private System.Collections.IEnumerator var172_filter;
				private System.Collections.IEnumerator var174_filter;
				private System.Collections.IEnumerator var176_filter;
				private System.Collections.IEnumerator var178_filter;
				private System.Collections.IEnumerator var180_filter;
				private System.Collections.IEnumerator var182_filter;
				private System.Collections.IEnumerator var184_filter;
				/// <summary>
				/// Last of the IEnumerator fields. Their numbers are even, starting at 2 and then
				/// running from 6 upward. This interleaves them with the odd-numbered nodes
				/// captured by the join, so a new field needs a number not already taken on either
				/// side.
				/// </summary>
				private System.Collections.IEnumerator var186_filter;
				
				/// <summary>
				/// Rewinds only the bookkeeping. State and pos change, but current and the
				/// IEnumerator fields keep whatever they held, so Current keeps returning the last
				/// item until it is assigned again.
				/// </summary>
				public void Reset()
				{
					// This value differs from the 1 given by the field initializer. After Reset,
					// the enumerator is therefore not in the same state as a freshly constructed
					// one.
					state = 0;
					// After this, Position reports 0 again, the same value a newly created
					// enumerator reports.
					pos = 0;
				}
				
				/// <summary>
				/// Exposes pos with no setter, so only code inside Enumerator can change the count.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Returns the stored item without checking the state. No exception is raised
				/// before the first item or after the last, so callers cannot tell from Current
				/// alone whether an item is available.
				/// </summary>
				public object Current
				{
					// Reading has no side effect. Repeated reads return the same reference and
					// leave pos and state unchanged.
					get { return current; }
				}
			}
		}
	}
	#endregion
}
