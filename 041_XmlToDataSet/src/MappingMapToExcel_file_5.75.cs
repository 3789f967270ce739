/*
 * Holds the inputs of one lazily evaluated sequence and hands out enumerators over it. The nested
 * seq824_join takes a filtered element sequence, two QName values and 43 attribute nodes through
 * its constructor and keeps them in fields. Each GetEnumerator call builds a new Enumerator that
 * points back to that object as its closure. All enumerators therefore read the same inputs, while
 * each keeps its own current item, state, position and 43 filter enumerator slots. Those slots
 * start null and the state starts at 1.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider {
		// for variable "seq824_join"
		private partial class seq824_join : System.Collections.IEnumerable {
			/// <summary>
			/// The only IEnumerable input. The constructor stores it as given and does not iterate
			/// it, so nothing about its items is read until an enumerator walks it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two QName inputs, alongside var5_create_qname. Both are supplied once at
			/// construction and are shared by every enumerator created from this object.
			/// </summary>
			private global::Altova.Types.QName var3_create_qname;
			/// <summary>
			/// There are 43 attribute node fields: var4, var7, and the odd numbers from var9 to
			/// var89. That last run is 41 fields, since (89-9)/2+1 = 41, so 2 + 41 = 43. Each holds
			/// one IMFNode passed in at construction.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second captured QName; like var3_create_qname, it comes from the constructor and is
			/// only read afterwards.
			/// </summary>
			private global::Altova.Types.QName var5_create_qname;
			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var85_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var87_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var89_create_attribute_qname;
			/// <summary>
			/// Every input is taken by position, so callers must pass all 46 arguments (1
			/// enumerable + 2 QNames + 43 nodes) in exactly this order. Swapping two IMFNode or two
			/// QName arguments still compiles, but it binds the wrong value to a field.
			/// </summary>
			public seq824_join(System.Collections.IEnumerable var1_filter_elements_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Types.QName var5_create_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname, global::Altova.Mapforce.IMFNode var23_create_attribute_qname, global::Altova.Mapforce.IMFNode var25_create_attribute_qname, global::Altova.Mapforce.IMFNode var27_create_attribute_qname, global::Altova.Mapforce.IMFNode var29_create_attribute_qname, global::Altova.Mapforce.IMFNode var31_create_attribute_qname, global::Altova.Mapforce.IMFNode var33_create_attribute_qname, global::Altova.Mapforce.IMFNode var35_create_attribute_qname, global::Altova.Mapforce.IMFNode var37_create_attribute_qname, global::Altova.Mapforce.IMFNode var39_create_attribute_qname, global::Altova.Mapforce.IMFNode var41_create_attribute_qname, global::Altova.Mapforce.IMFNode var43_create_attribute_qname, global::Altova.Mapforce.IMFNode var45_create_attribute_qname, global::Altova.Mapforce.IMFNode var47_create_attribute_qname, global::Altova.Mapforce.IMFNode var49_create_attribute_qname, global::Altova.Mapforce.IMFNode var51_create_attribute_qname, global::Altova.Mapforce.IMFNode var53_create_attribute_qname, global::Altova.Mapforce.IMFNode var55_create_attribute_qname, global::Altova.Mapforce.IMFNode var57_create_attribute_qname, global::Altova.Mapforce.IMFNode var59_create_attribute_qname, global::Altova.Mapforce.IMFNode var61_create_attribute_qname, global::Altova.Mapforce.IMFNode var63_create_attribute_qname, global::Altova.Mapforce.IMFNode var65_create_attribute_qname, global::Altova.Mapforce.IMFNode var67_create_attribute_qname, global::Altova.Mapforce.IMFNode var69_create_attribute_qname, global::Altova.Mapforce.IMFNode var71_create_attribute_qname, global::Altova.Mapforce.IMFNode var73_create_attribute_qname, global::Altova.Mapforce.IMFNode var75_create_attribute_qname, global::Altova.Mapforce.IMFNode var77_create_attribute_qname, global::Altova.Mapforce.IMFNode var79_create_attribute_qname, global::Altova.Mapforce.IMFNode var81_create_attribute_qname, global::Altova.Mapforce.IMFNode var83_create_attribute_qname, global::Altova.Mapforce.IMFNode var85_create_attribute_qname, global::Altova.Mapforce.IMFNode var87_create_attribute_qname, global::Altova.Mapforce.IMFNode var89_create_attribute_qname) {
				// Each assignment copies a parameter into the field of the same name. The this.
				// prefix is needed because the parameters shadow the fields.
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
				// This is the last of the 46 assignments. After it, every field holds its
				// constructor argument and the object is ready to hand out enumerators.
				this.var89_create_attribute_qname = var89_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new Enumerator on each call, so two loops over the same seq824_join never
			/// share position or state. Only the inputs reached through closure are shared.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				// Passing this makes the enumerator read the fields at the moment it uses them,
				// not a snapshot taken here.
				return new Enumerator(this);
			}
			
			private partial class Enumerator
			: global::Altova.Mapforce.IMFEnumerator
			, System.Collections.IEnumerator
			, System.IDisposable {
				/// <summary>
				/// Holds the last item produced. It starts null, so Current reports null until
				/// something is stored here.
				/// </summary>
				private object current = default(object);
				/// <summary>
				/// state drives the enumerator's progress and starts at 1. pos is the value
				/// Position reports and starts at 0. Reset sets both to 0.
				/// </summary>
				private int state = 1, pos = 0;
				/// <summary>
				/// Reference back to the owning sequence, through which the enumerator reads the
				/// inputs. It is set once by the constructor.
				/// </summary>
				private seq824_join closure = null;
				/// <summary>
				/// There are 43 filter enumerator slots: var2, var6, and the even numbers from var8
				/// to var88. That last run is 41 slots, since (88-8)/2+1 = 41, so 2 + 41 = 43. They
				/// all start null, so none exists until the enumerator assigns it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				private System.Collections.IEnumerator var6_filter = null;
				private System.Collections.IEnumerator var8_filter = null;
				private System.Collections.IEnumerator var10_filter = null;
				private System.Collections.IEnumerator var12_filter = null;
				private System.Collections.IEnumerator var14_filter = null;
				private System.Collections.IEnumerator var16_filter = null;
				private System.Collections.IEnumerator var18_filter = null;
				private System.Collections.IEnumerator var20_filter = null;
				private System.Collections.IEnumerator var22_filter = null;
				private System.Collections.IEnumerator var24_filter = null;
				private System.Collections.IEnumerator var26_filter = null;
				private System.Collections.IEnumerator var28_filter = null;
				private System.Collections.IEnumerator var30_filter = null;
				private System.Collections.IEnumerator var32_filter = null;
				private System.Collections.IEnumerator var34_filter = null;
				private System.Collections.IEnumerator var36_filter = null;
				private System.Collections.IEnumerator var38_filter = null;
				private System.Collections.IEnumerator var40_filter = null;
				private System.Collections.IEnumerator var42_filter = null;
				private System.Collections.IEnumerator var44_filter = null;
				private System.Collections.IEnumerator var46_filter = null;
				private System.Collections.IEnumerator var48_filter = null;
				private System.Collections.IEnumerator var50_filter = null;
				private System.Collections.IEnumerator var52_filter = null;
				private System.Collections.IEnumerator var54_filter = null;
				private System.Collections.IEnumerator var56_filter = null;
				private System.Collections.IEnumerator var58_filter = null;
				private System.Collections.IEnumerator var60_filter = null;
				private System.Collections.IEnumerator var62_filter = null;
				private System.Collections.IEnumerator var64_filter = null;
				private System.Collections.IEnumerator var66_filter = null;
				private System.Collections.IEnumerator var68_filter = null;
				private System.Collections.IEnumerator var70_filter = null;
				private System.Collections.IEnumerator var72_filter = null;
				private System.Collections.IEnumerator var74_filter = null;
				private System.Collections.IEnumerator var76_filter = null;
				private System.Collections.IEnumerator var78_filter = null;
				private System.Collections.IEnumerator var80_filter = null;
				private System.Collections.IEnumerator var82_filter = null;
				private System.Collections.IEnumerator var84_filter = null;
				private System.Collections.IEnumerator var86_filter = null;
				private System.Collections.IEnumerator var88_filter = null;
				
				/// <summary>
				/// Only stores the closure. No input is read and no filter enumerator is created
				/// here, so constructing an Enumerator does no work on the inputs.
				/// </summary>
				public Enumerator(seq824_join closure) {
					// Keeps the reference only. The enumerator does not own the inputs, and
					// several enumerators may hold the same closure.
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state and pos to 0 without touching current or the filter enumerator
				/// fields, so those keep whatever they held before the call.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Exposes pos read-only; it is 0 after construction and after Reset.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns the stored value as is, without checking whether enumeration has
				/// started, so it yields null before anything has been assigned to current.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
