/*
 * Lazily filters XML input down to the ITR6 elements whose first ScheduleDOA holds a Building with
 * a Rate100 child, and builds short attribute and element sequences for output rows. The filtering
 * is a three-stage chain. seq1880_filter picks the ITR6 children of the first input node that
 * contain ScheduleDOA. seq1879_filter keeps those whose first ScheduleDOA has a Building, and
 * seq1878_filter keeps those whose first Building also has Rate100. The seq_ classes yield fixed
 * sequences of nodes, one item per MoveNext, and seq1882_seq_ nests a seq1883_join as the content
 * of the element it creates. Enumerators capture their inputs in a closure object, and MoveNext
 * advances an integer state in which 0 means finished.
 */
namespace XmlToDataSet {
    using System.Collections;
    using Altova.Mapforce;

    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
        private partial class seq1878_filter : IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Resumable filter loop. State 1 opens a seq1879_filter over the same input on the
                /// first call. State 2 pulls items and returns true at the first match, keeping the
                /// inner enumerator open so the next call resumes right after that item. State 3
                /// releases the inner enumerator and ends the sequence.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // The inner stage is built here, not at construction, so nothing
                                // is read from the input until the first MoveNext; seq1879_filter
                                // opens seq1880_filter the same way, giving a cascade of lazily
                                // opened stages.
                                var2_filter = new seq1879_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext()) {
                                    // Only the first ScheduleDOA and its first Building are
                                    // checked, so a Rate100 under a second Building is not seen.
                                    // seq1879_filter has already ensured that this first
                                    // ScheduleDOA has a Building, so neither inner First call
                                    // looks at an empty sequence. The casts require each upstream
                                    // item to be an IMFNode, otherwise an InvalidCastException is
                                    // thrown.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) {
                                        // The match is stored before returning true so that
                                        // Current reads it. pos counts matches, not items
                                        // examined, so the first returned item has Position 1 even
                                        // if three items were skipped before it.
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The inner sequence is exhausted, so the loop moves to state 3
                                // for cleanup instead of returning false here.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // The exhausted inner enumerator is released at once and the field
                                // is cleared, so no upstream stage stays open after the last item.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called once state is already 0, that is, after
                    // the sequence has ended or after Reset.
                    return false;
                }
                /// <summary>
                /// Lets a consumer stop early: the inner enumerator is released even when iteration
                /// was left part-way through state 2.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle filter stage: passes through the items from seq1880_filter that have a Building
        /// element inside their first ScheduleDOA child.
        /// </summary>
        private class seq1879_filter : IEnumerable {
            /// <summary>
            /// The caller's input sequence, handed unchanged down to seq1880_filter, which only
            /// uses its first item.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq1879_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;

                /// <summary>
                /// Shared by every enumerator created from the same seq1879_filter, so each
                /// enumeration re-reads the same input from the start.
                /// </summary>
                private seq1879_filter closure;

                /// <summary>
                /// Enumerator over a seq1880_filter. It is null before the first MoveNext and again
                /// after the sequence ends or Dispose runs.
                /// </summary>
                private IEnumerator var2_filter;

                /// <summary>
                /// 1 means not started, 2 means scanning the inner stage, 3 means cleanup is
                /// pending, and 0 means finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1879_filter closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// State 0 is the finished state, so after Reset the next MoveNext returns false at
                /// once. pos goes back to 0, and var2_filter is left as it is.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Count of items returned so far, which is the 1-based index of Current.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Opens the first stage lazily on the first call, as
                                // seq1878_filter does with this class.
                                var2_filter = new seq1880_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext()) {
                                    // seq1880_filter guarantees at least one ScheduleDOA, so First
                                    // always has an element here, and only that first one is
                                    // tested for a Building child.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The inner stage has no more items, so the loop switches to
                                // cleanup without returning.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // The inner enumerator is released as soon as it is exhausted
                                // rather than waiting for Dispose.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator when a consumer abandons the sequence before it
                /// ends.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// First filter stage: reads the ITR6 children of the first node of its input and keeps
        /// those with at least one ScheduleDOA child.
        /// </summary>
        private class seq1880_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;

            public seq1880_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;

                private seq1880_filter closure;

                /// <summary>
                /// Iterates the ITR6 child elements themselves, not another filter stage.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;

                /// <summary>
                /// Same encoding as the other stages: 1 means not started, 2 means scanning, 3
                /// means cleanup, and 0 means finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1880_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Only the first input item is examined, so if the input holds two
                                // nodes, the ITR6 children of the second are never visited.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // An ITR6 element without a ScheduleDOA child is skipped,
                                    // which is what lets the later stages use First on ScheduleDOA
                                    // without an empty result.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the child-element enumerator once every ITR6 child has
                                // been checked.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields exactly three items in order: the given attribute node, a new attribute named by
        /// var2_create_qname with the value "n", and the WDVLastDay value as a string.
        /// </summary>
        private class seq1881_seq_ : IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node under which the ScheduleDOA path for the third item is searched.
            /// </summary>
            private IMFNode var3_current;

            public seq1881_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;

                private seq1881_seq_ closure;

                private int state = 1;

                public Enumerator(seq1881_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // The first item is the caller's prebuilt node, returned as it is.
                                this.current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The attribute is created at the moment this item is requested,
                                // not in the constructor.
                                this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            // State is set to 0 before the value is computed, so if the conversion
                            // chain throws, a later MoveNext returns false instead of trying
                            // again.
                            case 3:
                                state = 0;
                                // Follows ScheduleDOA, Building, Rate100, DepreciationDetail and
                                // then WDVLastDay, taking the first match at each level. It parses
                                // the text as a decimal and converts it to an integer, then
                                // through unsigned long, decimal and double, and back to a string.
                                // The item is a plain string rather than a node, and the integer
                                // step leaves no fractional part.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached after all three items have been yielded, or after Reset.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this sequence holds no nested enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Yields three items: a new attribute with the value "DOAFurni10", the given element node,
        /// and a new element named by var3_create_qname whose content is a seq1883_join built from
        /// the remaining arguments.
        /// </summary>
        private class seq1882_seq_ : IEnumerable {
            private Altova.Types.QName var1_create_qname;
            private IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
            private IEnumerable var4_filter_elements_qname;
            private Altova.Types.QName var5_create_qname;
            private IMFNode var6_create_attribute_qname;
            private Altova.Types.QName var7_create_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            private IMFNode var12_create_attribute_qname;
            private IMFNode var13_create_attribute_qname;
            private IMFNode var14_create_attribute_qname;
            private IMFNode var15_create_attribute_qname;
            private IMFNode var16_create_attribute_qname;
            private IMFNode var17_create_attribute_qname;
            private IMFNode var18_create_attribute_qname;
            private IMFNode var19_create_attribute_qname;
            private IMFNode var20_create_attribute_qname;
            private IMFNode var21_create_attribute_qname;

            /// <summary>
            /// The arguments from var4 onward are only stored so they can be forwarded to
            /// seq1883_join, and their numbers do not match the join's parameter names. var4
            /// becomes var1 there, var5 becomes var3, var6 becomes var4, var7 becomes var5, var8
            /// becomes var7, and so on, so edit them by position, not by name.
            /// </summary>
            public seq1882_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_filter_elements_qname = var4_filter_elements_qname;
                this.var5_create_qname = var5_create_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_qname = var7_create_qname;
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
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;

                private seq1882_seq_ closure;

                private int state = 1;

                public Enumerator(seq1882_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Like the other items, this attribute is built only when
                                // requested.
                                this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOAFurni10"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The caller's prebuilt element is yielded unchanged as the second
                                // item.
                                this.current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // A new join is constructed on every pass through this state and
                                // handed to CreateElement as the source of the element's children.
                                this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1883_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Holds no nested enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        private partial class seq1883_join : IEnumerable {
            /// <summary>
            /// Input sequence the join walks. The other fields are output names and prebuilt
            /// attribute nodes, stored once and shared by every enumerator of this join.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            private Altova.Types.QName var3_create_qname;
            private IMFNode var4_create_attribute_qname;
            private Altova.Types.QName var5_create_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            private IMFNode var13_create_attribute_qname;
            private IMFNode var15_create_attribute_qname;
            private IMFNode var17_create_attribute_qname;
            private IMFNode var19_create_attribute_qname;
            private IMFNode var21_create_attribute_qname;
            private IMFNode var23_create_attribute_qname;
            private IMFNode var25_create_attribute_qname;
            private IMFNode var27_create_attribute_qname;
            private IMFNode var29_create_attribute_qname;
            private IMFNode var31_create_attribute_qname;
            private IMFNode var33_create_attribute_qname;

            /// <summary>
            /// Only stores its arguments, so nothing is read from var1_filter_elements_qname at
            /// construction.
            /// </summary>
            public seq1883_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname) {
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
            }

            /// <summary>
            /// Each call returns an independent enumerator with its own state and enumerator slots
            /// over the shared closure.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator {
                private object current;
                private int pos;

                private seq1883_join closure;

                /// <summary>
                /// Fifteen enumerator slots for the join's nested iterations, each null until it is
                /// assigned.
                /// </summary>
                private IEnumerator var2_filter;
                private IEnumerator var6_filter;
                private IEnumerator var8_filter;
                private IEnumerator var10_filter;
                private IEnumerator var12_filter;
                private IEnumerator var14_filter;
                private IEnumerator var16_filter;
                private IEnumerator var18_filter;
                private IEnumerator var20_filter;
                private IEnumerator var22_filter;
                private IEnumerator var24_filter;
                private IEnumerator var26_filter;
                private IEnumerator var28_filter;
                private IEnumerator var30_filter;
                private IEnumerator var32_filter;

                /// <summary>
                /// Starts at 1, and Reset sets it to 0.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1883_join closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// As in the other enumerators, Reset zeroes state and pos but leaves the fifteen
                /// enumerator slots untouched.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Count of items returned so far by this enumerator.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
            }
        }
    }
}
