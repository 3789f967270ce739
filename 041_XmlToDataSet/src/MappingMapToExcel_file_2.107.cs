/*
 * Builds small lazy sequences of XML items from node, QName and IEnumerable inputs, using the
 * Altova.Mapforce types. Each sequence class receives its inputs in its constructor and keeps them
 * in fields. Its nested Enumerator uses a numbered state field to hand the items out one at a
 * time. The two three-item sequences give, in order, an attribute node they were given, a new
 * attribute with the value "n", and a number read from a child element path under a current node
 * and turned back into a string. The enumerator keeps a reference to its sequence object and reads
 * that object's fields at each step, so each value is fetched only when MoveNext reaches its step.
 * seq1166_seq_ keeps ninety-nine inputs in the same way for its own enumerator, and in every
 * sequence MoveNext must be called before Current holds an item.
 */
using System;
using System.Collections;
using Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
    {
        #region sequence 'seq1164'

        private partial class seq1164_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region MoveNext() method
                /// <summary>
                /// Yields three items in a fixed order, one per call, and returns false from the
                /// fourth call on. state records which item comes next (1, 2 or 3), and 0 means
                /// finished. pos counts the items handed out, so Position is 3 after the third
                /// item.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case returns at once, so the body runs at most one case per call. Once
                    // state is 0 the loop is skipped and the final return false ends the sequence.
                    while (state != 0)
                    switch (state)
                    {
                        case 1:
                        // state moves to the next step before the value is produced, so the next
                        // call goes on with item two even though this call returns early.
                        state = 2;
                        // The first item is the attribute node held by the closure, returned as
                        // the same reference that was passed in.
                        current = closure.var1_create_attribute_qname; pos++;
                        return true;
                            
                        case 2:
                        state = 3;
                        // The second item is created anew each time this step runs, by pairing the
                        // held QName with the boxed string "n" in Core.CreateAttribute.
                        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++;
                        return true;
                            
                        case 3:
                        // Setting state to 0 makes this the last item, so the next MoveNext call
                        // skips the loop and returns false.
                        state = 0;
                        // Starts at closure.var3_current and takes its first ScheduleBFLA child,
                        // then that element's first OthSrcRaceHorse child, its first IncBFLA child
                        // and finally its first IncOfCurYrAfterSetOffBFLosses child. All four
                        // names share one namespace. The text of the last element is parsed as a
                        // decimal, made an integer, turned into a ulong and back into a decimal,
                        // then into a double, and finally formatted as a string. For element text
                        // "5000" the chain gives decimal 5000, integer 5000, ulong 5000, decimal
                        // 5000, double 5000, and then that double as a string. Only this step
                        // reads the node tree, so the lookup happens on the third MoveNext call.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++;
                        return true;
                        
                        // Reached when state holds a value other than 0 to 3, and the sequence
                        // then reports no more items.
                        default:
                        return false;
                    }
                    // Reached when MoveNext is called with state already 0, that is, after the
                    // third item on an enumerator that has not been reset.
                    return false;
                }
		#endregion
                #region IDisposable member
		/// <summary>
		/// Nothing to release, because the enumerator holds only references and counters.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
            }
        }
        #endregion

        #region sequence 'seq1165'

        /// <summary>
        /// A three-item sequence built like seq1164_seq_, except that its third item comes from a
        /// shorter element path. The constructor stores its inputs, and each caller gets its own
        /// enumerator.
        /// </summary>
        private class seq1165_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only stores the three inputs. Nothing is evaluated here, so the child element lookup
            /// on var3_current waits until an enumerator reaches its third step.
            /// </summary>
            public seq1165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            #region GetEnumerator() method
            /// <summary>
            /// Each call gives a separate enumerator, so nested or repeated loops over one sequence
            /// do not disturb each other's position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new Enumerator starts with state 1 and pos 0, so every foreach over this
                // sequence begins at the first item while reading the same stored inputs.
                return new Enumerator(this);
            }
            #endregion
            #region Enumerator class
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Keeps a reference to the sequence object rather than copies of its fields, so
                /// MoveNext reads that object's fields at the moment each step runs.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_2.seq1165_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Putting state back to 1 and pos to 0 makes the next MoveNext yield the first
                /// item again. current keeps its last value until that call.
                /// </summary>
                public void Reset() { state = 1; pos = 0; }
                #region Position property
                /// <summary>
                /// The number of items handed out so far: 0 before the first MoveNext, and 3 once
                /// the sequence is done, since pos does not change after the last item.
                /// </summary>
                public int Position { get { return pos; } }
                #endregion
                #region Current property
                /// <summary>
                /// Returns the item stored by the latest successful MoveNext. Before the first call
                /// it is null, the default value of the object field.
                /// </summary>
                public object Current { get { return current; } }
                /// <summary>
                /// Set only inside MoveNext, just before it returns true.
                /// </summary>
                private object current;
                /// <summary>
                /// Incremented once per item produced and cleared only by Reset.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// The sequence whose three fields supply the items.
                /// </summary>
                private MappingMapToExcel_file_2.seq1165_seq_ closure;
                /// <summary>
                /// 1 marks the first step, 2 and 3 follow, and 0 marks the end. Starting at 1 means
                /// a new enumerator works without a Reset call.
                /// </summary>
                private int state = 1;
                #endregion
                #region MoveNext() method
                /// <summary>
                /// Uses the same three steps as the enumerator of seq1164_seq_: the held attribute
                /// node, a new attribute with value "n", then the formatted number. It returns
                /// false from the fourth call on.
                /// </summary>
                public bool MoveNext()
                {
                    // Each case returns, so this loop makes at most one pass per call. Its job is
                    // to go straight to return false once state is 0.
                    while (state != 0)
                    switch (state)
                    {
                        case 1:
                        state = 2;
                        // The held attribute node is handed out unchanged as the first item.
                        current = closure.var1_create_attribute_qname; pos++;
                        return true;
                            
                        case 2:
                        state = 3;
                        // Each time this step runs, a new attribute is created from the held QName
                        // with the value "n".
                        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++;
                        return true;
                            
                        case 3:
                        state = 0;
                        // Takes the first ScheduleBFLA child of var3_current, then that element's
                        // first IncomeOfCurrYrAftCYLABFLA child, which is a shorter path than in
                        // seq1164_seq_. The conversions are the same: text to decimal, to integer,
                        // to ulong and back to decimal, to double, then to string. Element text
                        // "750" would end as the string form of the double 750.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncomeOfCurrYrAftCYLABFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))); pos++;
                        return true;
                        
                        default:
                        // Covers any state value outside 0 to 3, which gives no further items.
                        return false;
                    }
                    // Reached when state is already 0 on entry, so a finished enumerator keeps
                    // returning false until Reset.
                    return false;
                }
                #endregion
                #region IDisposable member
                /// <summary>
                /// Empty, because there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
                #endregion
            }
            #endregion
            #region Local Variables
            /// <summary>
            /// The attribute node returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name given to the attribute created for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The context node where the third item's element path starts.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            #endregion
        }
        #endregion

        #region sequence 'seq1166'

        private partial class seq1166_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Takes ninety-nine inputs: QNames as var1, var3, var4 and var99, a node as var2,
            /// attribute nodes from var5 to var97, and an IEnumerable as var98. They are only
            /// stored here, so any work that uses them waits until the enumerator reads them.
            /// </summary>
            public seq1166_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var92_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var94_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var96_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, System.Collections.IEnumerable var98_filter_elements_qname, Altova.Types.QName var99_create_qname)
            {
                // Each assignment stores one argument in the field of the same name, which the
                // enumerator later reads through its closure reference. Leaving an assignment out
                // would leave that field null for the enumerator.
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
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
                this.var75_create_attribute_qname = var75_create_attribute_qname;
                this.var76_create_attribute_qname = var76_create_attribute_qname;
                this.var77_create_attribute_qname = var77_create_attribute_qname;
                this.var78_create_attribute_qname = var78_create_attribute_qname;
                this.var79_create_attribute_qname = var79_create_attribute_qname;
                this.var80_create_attribute_qname = var80_create_attribute_qname;
                this.var81_create_attribute_qname = var81_create_attribute_qname;
                this.var82_create_attribute_qname = var82_create_attribute_qname;
                this.var83_create_attribute_qname = var83_create_attribute_qname;
                this.var84_create_attribute_qname = var84_create_attribute_qname;
                this.var85_create_attribute_qname = var85_create_attribute_qname;
                this.var86_create_attribute_qname = var86_create_attribute_qname;
                this.var87_create_attribute_qname = var87_create_attribute_qname;
                this.var88_create_attribute_qname = var88_create_attribute_qname;
                this.var89_create_attribute_qname = var89_create_attribute_qname;
                this.var90_create_attribute_qname = var90_create_attribute_qname;
                this.var91_create_attribute_qname = var91_create_attribute_qname;
                this.var92_create_attribute_qname = var92_create_attribute_qname;
                this.var93_create_attribute_qname = var93_create_attribute_qname;
                this.var94_create_attribute_qname = var94_create_attribute_qname;
                this.var95_create_attribute_qname = var95_create_attribute_qname;
                this.var96_create_attribute_qname = var96_create_attribute_qname;
                this.var97_create_attribute_qname = var97_create_attribute_qname;
                // Stored as an IEnumerable reference, so assigning it does not enumerate it.
                this.var98_filter_elements_qname = var98_filter_elements_qname;
                // The last argument, stored like the other QNames.
                this.var99_create_qname = var99_create_qname;
            }
            #region GetEnumerator() method
            /// <summary>
            /// Gives each caller a new Enumerator tied to this object. Repeated enumerations
            /// therefore keep their own state and pos values while reading the same ninety-nine
            /// fields.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // The enumerator starts at state 1, so every enumeration of this sequence begins
                // at its first step.
                return new Enumerator(this);
            }
            #endregion
            #region Enumerator class
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the closure reference, so each step can read the fields stored by the
                /// seq1166_seq_ constructor.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_2.seq1166_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Follows the same reset rule as the other enumerators: state 1 and pos 0 restart
                /// the sequence at its first item.
                /// </summary>
                public void Reset() { state = 1; pos = 0; }
                #region Position property
                /// <summary>
                /// Counts the items handed out since creation or since the last Reset.
                /// </summary>
                public int Position { get { return pos; } }
                #endregion
                #region Current property
                /// <summary>
                /// Holds the last item produced, or null if no item has been produced yet.
                /// </summary>
                public object Current { get { return current; } }
                private object current;
                /// <summary>
                /// Starts at 0 and goes up by one for each item produced.
                /// </summary>
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1166_seq_ closure;
                /// <summary>
                /// Starts at 1, so enumeration begins at the first step without a Reset call. A
                /// value of 0 would mean the sequence is finished.
                /// </summary>
                private int state = 1;
                #endregion
            }
            #endregion
            #region Local Variables
            /// <summary>
            /// Set from the first constructor argument. Like the fields below, it takes the value
            /// of the constructor argument with the same name.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// The only node-typed field that is not one of the numbered attribute nodes.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// The attribute nodes var5 to var97 are kept in constructor order, one field per
            /// argument.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            private Altova.Mapforce.IMFNode var34_create_attribute_qname;
            private Altova.Mapforce.IMFNode var35_create_attribute_qname;
            private Altova.Mapforce.IMFNode var36_create_attribute_qname;
            private Altova.Mapforce.IMFNode var37_create_attribute_qname;
            private Altova.Mapforce.IMFNode var38_create_attribute_qname;
            private Altova.Mapforce.IMFNode var39_create_attribute_qname;
            private Altova.Mapforce.IMFNode var40_create_attribute_qname;
            private Altova.Mapforce.IMFNode var41_create_attribute_qname;
            private Altova.Mapforce.IMFNode var42_create_attribute_qname;
            private Altova.Mapforce.IMFNode var43_create_attribute_qname;
            private Altova.Mapforce.IMFNode var44_create_attribute_qname;
            private Altova.Mapforce.IMFNode var45_create_attribute_qname;
            private Altova.Mapforce.IMFNode var46_create_attribute_qname;
            private Altova.Mapforce.IMFNode var47_create_attribute_qname;
            private Altova.Mapforce.IMFNode var48_create_attribute_qname;
            private Altova.Mapforce.IMFNode var49_create_attribute_qname;
            private Altova.Mapforce.IMFNode var50_create_attribute_qname;
            private Altova.Mapforce.IMFNode var51_create_attribute_qname;
            private Altova.Mapforce.IMFNode var52_create_attribute_qname;
            private Altova.Mapforce.IMFNode var53_create_attribute_qname;
            private Altova.Mapforce.IMFNode var54_create_attribute_qname;
            private Altova.Mapforce.IMFNode var55_create_attribute_qname;
            private Altova.Mapforce.IMFNode var56_create_attribute_qname;
            private Altova.Mapforce.IMFNode var57_create_attribute_qname;
            private Altova.Mapforce.IMFNode var58_create_attribute_qname;
            private Altova.Mapforce.IMFNode var59_create_attribute_qname;
            private Altova.Mapforce.IMFNode var60_create_attribute_qname;
            private Altova.Mapforce.IMFNode var61_create_attribute_qname;
            private Altova.Mapforce.IMFNode var62_create_attribute_qname;
            private Altova.Mapforce.IMFNode var63_create_attribute_qname;
            private Altova.Mapforce.IMFNode var64_create_attribute_qname;
            private Altova.Mapforce.IMFNode var65_create_attribute_qname;
            private Altova.Mapforce.IMFNode var66_create_attribute_qname;
            private Altova.Mapforce.IMFNode var67_create_attribute_qname;
            private Altova.Mapforce.IMFNode var68_create_attribute_qname;
            private Altova.Mapforce.IMFNode var69_create_attribute_qname;
            private Altova.Mapforce.IMFNode var70_create_attribute_qname;
            private Altova.Mapforce.IMFNode var71_create_attribute_qname;
            private Altova.Mapforce.IMFNode var72_create_attribute_qname;
            private Altova.Mapforce.IMFNode var73_create_attribute_qname;
            private Altova.Mapforce.IMFNode var74_create_attribute_qname;
            private Altova.Mapforce.IMFNode var75_create_attribute_qname;
            private Altova.Mapforce.IMFNode var76_create_attribute_qname;
            private Altova.Mapforce.IMFNode var77_create_attribute_qname;
            private Altova.Mapforce.IMFNode var78_create_attribute_qname;
            private Altova.Mapforce.IMFNode var79_create_attribute_qname;
            private Altova.Mapforce.IMFNode var80_create_attribute_qname;
            private Altova.Mapforce.IMFNode var81_create_attribute_qname;
            private Altova.Mapforce.IMFNode var82_create_attribute_qname;
            private Altova.Mapforce.IMFNode var83_create_attribute_qname;
            private Altova.Mapforce.IMFNode var84_create_attribute_qname;
            private Altova.Mapforce.IMFNode var85_create_attribute_qname;
            private Altova.Mapforce.IMFNode var86_create_attribute_qname;
            private Altova.Mapforce.IMFNode var87_create_attribute_qname;
            private Altova.Mapforce.IMFNode var88_create_attribute_qname;
            private Altova.Mapforce.IMFNode var89_create_attribute_qname;
            private Altova.Mapforce.IMFNode var90_create_attribute_qname;
            private Altova.Mapforce.IMFNode var91_create_attribute_qname;
            private Altova.Mapforce.IMFNode var92_create_attribute_qname;
            private Altova.Mapforce.IMFNode var93_create_attribute_qname;
            private Altova.Mapforce.IMFNode var94_create_attribute_qname;
            private Altova.Mapforce.IMFNode var95_create_attribute_qname;
            private Altova.Mapforce.IMFNode var96_create_attribute_qname;
            private Altova.Mapforce.IMFNode var97_create_attribute_qname;
            /// <summary>
            /// The only sequence-typed field, stored without being enumerated.
            /// </summary>
            private System.Collections.IEnumerable var98_filter_elements_qname;
            /// <summary>
            /// The QName passed as the last constructor argument.
            /// </summary>
            private Altova.Types.QName var99_create_qname;
            #endregion
        }
        #endregion
    }
}
