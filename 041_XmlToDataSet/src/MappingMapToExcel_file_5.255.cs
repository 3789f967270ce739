/*
 * Builds, on demand, the node sequences that become XML content in the mapping output: attributes,
 * prepared element nodes, newly created elements and text strings. Each seq class only stores the
 * names and nodes handed to its constructor, and each call to GetEnumerator starts a fresh
 * Enumerator. That Enumerator's MoveNext is a numbered state machine that produces exactly one
 * item per call in a fixed order, and state 0 means the sequence is finished. seq3060_seq_ is the
 * outermost sequence. It passes its captured values down into seq3061_seq_ and seq3065_join, which
 * Altova.Functions.Core.CreateElement then wraps as element content. seq3061_seq_ in turn nests
 * seq3062_seq_, seq3063_seq_ and seq3064_seq_, each of which ends in a fixed total label.
 */
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        
        
        private partial class seq3060_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only stores the 36 arguments, so no node is created and no input is read here. Work
            /// happens when the sequence is enumerated. Several arguments feed more than one child:
            /// var3_create_qname names both elements built in cases 3 and 4 of MoveNext.
            /// var12_create_qname and var14 to var16 go to both seq3061_seq_ and seq3065_join.
            /// </summary>
            public seq3060_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Types.QName var12_create_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_element_qname, Altova.Mapforce.IMFNode var18_create_element_qname, Altova.Mapforce.IMFNode var19_create_element_qname, Altova.Mapforce.IMFNode var20_create_element_qname, Altova.Mapforce.IMFNode var21_create_element_qname, System.Collections.IEnumerable var22_filter_elements_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Types.QName var24_create_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname)
            {
                // Each argument is kept as given. The same node object is therefore handed out
                // again on every enumeration, while the elements built from the qnames are created
                // anew each time.
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_element_qname = var4_create_element_qname;
                this.var5_create_element_qname = var5_create_element_qname;
                this.var6_create_element_qname = var6_create_element_qname;
                this.var7_create_element_qname = var7_create_element_qname;
                this.var8_create_element_qname = var8_create_element_qname;
                this.var9_create_element_qname = var9_create_element_qname;
                this.var10_create_element_qname = var10_create_element_qname;
                this.var11_create_element_qname = var11_create_element_qname;
                this.var12_create_qname = var12_create_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_element_qname = var17_create_element_qname;
                this.var18_create_element_qname = var18_create_element_qname;
                this.var19_create_element_qname = var19_create_element_qname;
                this.var20_create_element_qname = var20_create_element_qname;
                this.var21_create_element_qname = var21_create_element_qname;
                // This is the only sequence-typed argument. It is forwarded untouched as the first
                // argument of seq3065_join and is not enumerated by this class.
                this.var22_filter_elements_qname = var22_filter_elements_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var24_create_qname = var24_create_qname;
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
            }
            
            /// <summary>
            /// Returns a new Enumerator on every call, so the sequence can be walked more than
            /// once. Each walk runs CreateElement again and builds new seq3061_seq_ and
            /// seq3065_join instances.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Produces exactly four items: the DEP attribute, the prepared node in
            /// var2_create_element_qname, and then two elements that share the name
            /// var3_create_qname.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the last produced item. It is null before the first MoveNext and keeps the
                /// fourth item after MoveNext has returned false.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts items produced so far, so after the first successful MoveNext Position is
                /// 1, and after the last it is 4.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning sequence, read on each step for the captured qnames and nodes. The
                /// enumerator keeps no copies of them.
                /// </summary>
                private seq3060_seq_ closure;
                
                /// <summary>
                /// Starts at 1 so the first MoveNext runs case 1. Each case stores the number of
                /// the next case, and 0 ends the sequence.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq3060_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// One-based index of Current within this sequence, taken from the counter that
                /// each successful step increments.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Returns the item stored by the latest successful MoveNext without recomputing
                /// it.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Every case returns, so the while loop body runs at most once per call. The loop
                /// only guards the finished state: when state is 0, control skips to returning
                /// false. Trace: calls one to four return true with state moving 1→2→3→4→0, and the
                /// fifth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            // The first item is an attribute named by var1_create_qname whose
                            // value is the boxed string DEP.
                            case 1:
                                this.state = 2;
                                this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("DEP"));
                                ++this.pos;
                                return true;
                            case 2:
                                this.state = 3;
                                // Yields the stored node itself rather than a copy built here.
                                this.current = this.closure.var2_create_element_qname;
                                ++this.pos;
                                return true;
                            // Builds an element named var3_create_qname whose content is the
                            // 16-item seq3061_seq_. Arguments var4 to var21 are passed in order
                            // and arrive there renumbered as var1 to var18.
                            case 3:
                                this.state = 4;
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3061_seq_(this.closure.var4_create_element_qname, this.closure.var5_create_element_qname, this.closure.var6_create_element_qname, this.closure.var7_create_element_qname, this.closure.var8_create_element_qname, this.closure.var9_create_element_qname, this.closure.var10_create_element_qname, this.closure.var11_create_element_qname, this.closure.var12_create_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_element_qname, this.closure.var18_create_element_qname, this.closure.var19_create_element_qname, this.closure.var20_create_element_qname, this.closure.var21_create_element_qname));
                                ++this.pos;
                                return true;
                            // Last case: state becomes 0 before returning, so the next MoveNext
                            // returns false.
                            case 4:
                                this.state = 0;
                                // Builds a second element with the same name var3_create_qname,
                                // whose content is produced by seq3065_join. Its constructor takes
                                // 19 values: var22_filter_elements_qname, var12, var23, var24,
                                // var25 to var31, then var14 to var16, then var32 to var36. The
                                // reused var14 to var16 land in its fields var21, var23 and var25.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3065_join(this.closure.var22_filter_elements_qname, this.closure.var12_create_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var32_create_attribute_qname, this.closure.var33_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname));
                                ++this.pos;
                                return true;
                        }
                    }
                    // Reached only when state is 0 on entry, that is, after the fourth item has
                    // been produced.
                    return false;
                }
                
                /// <summary>
                /// Empty because the enumerator holds only references and counters, with nothing to
                /// release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Sequence of 16 items: eight prepared nodes, three newly built elements, then five more
        /// prepared nodes, always in that order.
        /// </summary>
        private class seq3061_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_element_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Mapforce.IMFNode var3_create_element_qname;
            private Altova.Mapforce.IMFNode var4_create_element_qname;
            private Altova.Mapforce.IMFNode var5_create_element_qname;
            private Altova.Mapforce.IMFNode var6_create_element_qname;
            private Altova.Mapforce.IMFNode var7_create_element_qname;
            private Altova.Mapforce.IMFNode var8_create_element_qname;
            /// <summary>
            /// This is the only qname here. It names all three elements created in cases 9 to 11,
            /// so they are siblings with the same name.
            /// </summary>
            private Altova.Types.QName var9_create_qname;
            /// <summary>
            /// Shared first attribute of all three created elements. Each of them gets this node
            /// followed by its own second attribute, var11, var12 or var13.
            /// </summary>
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_element_qname;
            private Altova.Mapforce.IMFNode var15_create_element_qname;
            private Altova.Mapforce.IMFNode var16_create_element_qname;
            private Altova.Mapforce.IMFNode var17_create_element_qname;
            private Altova.Mapforce.IMFNode var18_create_element_qname;
            
            /// <summary>
            /// Only stores the arguments. Nothing is created until MoveNext reaches cases 9 to 11.
            /// </summary>
            public seq3061_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Types.QName var9_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_element_qname, Altova.Mapforce.IMFNode var15_create_element_qname, Altova.Mapforce.IMFNode var16_create_element_qname, Altova.Mapforce.IMFNode var17_create_element_qname, Altova.Mapforce.IMFNode var18_create_element_qname)
            {
                this.var1_create_element_qname = var1_create_element_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_element_qname = var3_create_element_qname;
                this.var4_create_element_qname = var4_create_element_qname;
                this.var5_create_element_qname = var5_create_element_qname;
                this.var6_create_element_qname = var6_create_element_qname;
                this.var7_create_element_qname = var7_create_element_qname;
                this.var8_create_element_qname = var8_create_element_qname;
                this.var9_create_qname = var9_create_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_element_qname = var14_create_element_qname;
                this.var15_create_element_qname = var15_create_element_qname;
                this.var16_create_element_qname = var16_create_element_qname;
                this.var17_create_element_qname = var17_create_element_qname;
                this.var18_create_element_qname = var18_create_element_qname;
            }
            
            /// <summary>
            /// Each call starts from state 1 with a new Enumerator, so a second walk rebuilds the
            /// three elements in cases 9 to 11.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Same state-machine layout as the outer enumerator, with 16 states instead of four.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                /// <summary>
                /// After the final item this equals 16, one increment per successful MoveNext.
                /// </summary>
                private int pos;
                private seq3061_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq3061_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Every case returns true and advances state by one until case 16 sets it to 0.
                /// Calls 1 to 16 succeed, and the seventeenth returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            // Cases 1 to 8 hand out var1 to var8 unchanged, one per call.
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_element_qname;
                                ++this.pos;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_element_qname;
                                ++this.pos;
                                return true;
                            case 3:
                                this.state = 4;
                                this.current = this.closure.var3_create_element_qname;
                                ++this.pos;
                                return true;
                            case 4:
                                this.state = 5;
                                this.current = this.closure.var4_create_element_qname;
                                ++this.pos;
                                return true;
                            case 5:
                                this.state = 6;
                                this.current = this.closure.var5_create_element_qname;
                                ++this.pos;
                                return true;
                            case 6:
                                this.state = 7;
                                this.current = this.closure.var6_create_element_qname;
                                ++this.pos;
                                return true;
                            case 7:
                                this.state = 8;
                                this.current = this.closure.var7_create_element_qname;
                                ++this.pos;
                                return true;
                            case 8:
                                this.state = 9;
                                this.current = this.closure.var8_create_element_qname;
                                ++this.pos;
                                return true;
                            // The first of the three created elements. Its content is
                            // seq3062_seq_: the shared var10 attribute, var11, then the text
                            // Build5Total.
                            case 9:
                                this.state = 10;
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var9_create_qname, new seq3062_seq_(this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname));
                                ++this.pos;
                                return true;
                            // Same element name as case 9, with var12 as the second attribute. Its
                            // content from seq3063_seq_ ends with the text Build10Total.
                            case 10:
                                this.state = 11;
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var9_create_qname, new seq3063_seq_(this.closure.var10_create_attribute_qname, this.closure.var12_create_attribute_qname));
                                ++this.pos;
                                return true;
                            // Same element name again, with var13 as the second attribute. Its
                            // content from seq3064_seq_ ends with the text Build100Total.
                            case 11:
                                this.state = 12;
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var9_create_qname, new seq3064_seq_(this.closure.var10_create_attribute_qname, this.closure.var13_create_attribute_qname));
                                ++this.pos;
                                return true;
                            // Cases 12 to 16 return to handing out stored nodes, var14 to var18 in
                            // order.
                            case 12:
                                this.state = 13;
                                this.current = this.closure.var14_create_element_qname;
                                ++this.pos;
                                return true;
                            case 13:
                                this.state = 14;
                                this.current = this.closure.var15_create_element_qname;
                                ++this.pos;
                                return true;
                            case 14:
                                this.state = 15;
                                this.current = this.closure.var16_create_element_qname;
                                ++this.pos;
                                return true;
                            case 15:
                                this.state = 16;
                                this.current = this.closure.var17_create_element_qname;
                                ++this.pos;
                                return true;
                            // Final item: state goes to 0, so this enumerator yields nothing more.
                            case 16:
                                this.state = 0;
                                this.current = this.closure.var18_create_element_qname;
                                ++this.pos;
                                return true;
                        }
                    }
                    // Returned only once all 16 items have been produced.
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Three-item content for the first element built in seq3061_seq_ case 9: two attribute
        /// nodes followed by a plain string.
        /// </summary>
        private class seq3062_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps both nodes as given. The first is the same var10 node that seq3063_seq_ and
            /// seq3064_seq_ also receive.
            /// </summary>
            public seq3062_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Produces exactly three items. Position ends at 3 and the fourth MoveNext returns
            /// false.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq3062_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq3062_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// State runs 1→2→3→0. Cases 1 and 2 return the stored attributes and case 3
                /// returns the string literal.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            case 3:
                                this.state = 0;
                                // A string rather than a node. As element content it becomes the
                                // element's text, after the two attributes.
                                this.current = "Build5Total";
                                ++this.pos;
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
        
        /// <summary>
        /// Same shape as seq3062_seq_ but ending in Build10Total. It is used as content for the
        /// second element in seq3061_seq_ case 10.
        /// </summary>
        private class seq3063_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The first argument is the shared var10 node and the second is var12 from
            /// seq3061_seq_.
            /// </summary>
            public seq3063_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq3063_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq3063_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Three steps: two attributes, then the string. The fourth call returns false
                /// because state is then 0.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            case 3:
                                this.state = 0;
                                // Text content that distinguishes this element from its two
                                // siblings, which carry the same name and the same first
                                // attribute.
                                this.current = "Build10Total";
                                ++this.pos;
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
        
        /// <summary>
        /// Same shape again, ending in Build100Total. It is the content of the third element in
        /// seq3061_seq_ case 11.
        /// </summary>
        private class seq3064_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Receives the shared var10 node and var13 from seq3061_seq_.
            /// </summary>
            public seq3064_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq3064_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq3064_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Yields var1, then var2, then the string, setting state to 0 on the last step so
                /// later calls return false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third and last item, text content that marks this element apart
                                // from the Build5Total and Build10Total ones.
                                this.current = "Build100Total";
                                ++this.pos;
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
        
        private partial class seq3065_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// The only input sequence this class receives. It comes from
            /// var22_filter_elements_qname of seq3060_seq_, and the stored value is the enumerable
            /// itself, not its items.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Receives var12_create_qname of seq3060_seq_, the same qname that seq3061_seq_ uses
            /// to name its three created elements.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            /// <summary>
            /// Receives var24_create_qname of seq3060_seq_. It is the second qname this class
            /// holds, besides var3.
            /// </summary>
            private Altova.Types.QName var5_create_qname;
            /// <summary>
            /// var7 to var19 receive var25 to var31 of seq3060_seq_ in order, for example var7 from
            /// var25 and var19 from var31.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            /// <summary>
            /// var21, var23 and var25 receive var14, var15 and var16 of seq3060_seq_, the same
            /// nodes that seq3061_seq_ gets as var11 to var13.
            /// </summary>
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            private Altova.Mapforce.IMFNode var35_create_attribute_qname;
            
            /// <summary>
            /// Parameters carry only odd numbers from 3 onward, besides var1 and var4, and each
            /// maps straight to the field of the same name. Nothing is read from
            /// var1_filter_elements_qname here.
            /// </summary>
            public seq3065_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname)
            {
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
            }
            
            /// <summary>
            /// A new Enumerator per call, so each walk gets its own set of IEnumerator fields
            /// starting unset.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Null until the enumerator first stores an item, like the other enumerators here.
                /// </summary>
                private object current;
                private int pos;
                private seq3065_join closure;
                
                /// <summary>
                /// Each of these 16 enumerator fields belongs to one enumerator instance. Two walks
                /// over the same seq3065_join therefore never share iteration state.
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
                
                /// <summary>
                /// Starts at 1, the same starting convention as the other enumerators, where 0
                /// marks the end.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq3065_join closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Reports the count of items produced, from the counter that only this enumerator
                /// advances.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Returns whatever was last stored, with no computation on read.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
            }
        }
    }
}
