/*
 * Reads figures from an XML context node and turns each into a three-item sequence: two attribute
 * nodes passed in from outside, then one text value taken from the document. FirstChild,
 * PropFundOf and ReserveValueOf walk the element path PARTA_BS, FundSrc, PropFund and, for reserve
 * figures, one level further into ResrNSurp. Each step takes only the first matching element in
 * the MasterNamespace namespace. ToSignedWholeText and ToUnsignedWholeText turn the found
 * element's text into a whole number and back into text. Each seq19xx_seq_ class only stores its
 * three nodes when built and reads the document on its enumerator's third MoveNext, so the lookup,
 * the conversion and any exception they raise happen during enumeration, not at construction.
 */
using System;
using System.Collections;
using Altova.Mapforce;
using CoreFunctions = Altova.Functions.Core;
using CoreTypes = Altova.CoreTypes;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        /// <summary>
        /// Every element lookup in this class matches on this namespace plus a local name, so an
        /// element with the right local name in any other namespace, or in no namespace, is not
        /// found.
        /// </summary>
        private const string MasterNamespace = "http://incometaxindiaefiling.gov.in/master";

        // Returns the first child element of the given parent with the given local name in the master namespace.
        private static IMFNode FirstChild(IMFNode parent, string localName)
        {
            // FilterElements yields the children of parent whose qualified name matches, and First
            // keeps only the first of them, so later siblings with the same name are ignored. The
            // result is cast to IMFNode because the next lookup and the text conversions need a
            // node.
            return (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName(localName, MasterNamespace), parent));
        }

        // Reads the node text as a decimal, truncates it to a signed whole number and formats it.
        private static string ToSignedWholeText(IMFNode node)
        {
            // The text is parsed as a decimal before it becomes a whole number, so input such as
            // "1500.00" is accepted as well as "1500".
            decimal integerValue = CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(node)));
            // The whole number goes through a 64-bit long, back to decimal and then to double
            // before DoubleToString formats it. For example, text "1500" parses to 1500, stays
            // 1500 at each step and is formatted from the double 1500. A double can't hold every
            // whole number above 2^53 (9,007,199,254,740,992) exactly, so such values can come out
            // rounded in the text.
            return CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(integerValue))));
        }

        // Reads the node text as a decimal, truncates it to an unsigned whole number and formats it.
        private static string ToUnsignedWholeText(IMFNode node)
        {
            // The parsing here is the same as in ToSignedWholeText. Only the integer type used in
            // the next step differs.
            decimal integerValue = CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(node)));
            // The value goes through a 64-bit unsigned ulong instead of a long, so this path is
            // meant for figures that are not negative. The signed variant is used for PropCap and
            // TotPropFund, and this one for the reserve figures. As in the signed path, the final
            // double can round whole numbers above 2^53.
            return CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(integerValue))));
        }

        /// <summary>
        /// Walks from the context node down to PropFund through PARTA_BS and FundSrc, each time
        /// taking the first match. seq1947_seq_, seq1953_seq_ and ReserveValueOf all start from
        /// this node, so changing the path here changes every figure read in this class.
        /// </summary>
        private static IMFNode PropFundOf(IMFNode current)
        {
            IMFNode partA = FirstChild(current, "PARTA_BS");
            IMFNode fundSource = FirstChild(partA, "FundSrc");
            return FirstChild(fundSource, "PropFund");
        }

        /// <summary>
        /// Goes one level below PropFund into ResrNSurp, then picks the named child. seq1948_seq_
        /// to seq1952_seq_ call it with "RevResr", "CapResr", "StatResr", "OthResr" and
        /// "TotResrNSurp".
        /// </summary>
        private static IMFNode ReserveValueOf(IMFNode current, string localName)
        {
            IMFNode reserves = FirstChild(PropFundOf(current), "ResrNSurp");
            return FirstChild(reserves, localName);
        }

        private partial class seq1946_join : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                /// <summary>
                /// Disposes each element-filter enumerator from var2 to var128, then the filter
                /// enumerators var130 to var136. Each field is set to null right after its Dispose
                /// call, so the enumerator stops holding the sequences it was reading.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                    MFEnumerator.Dispose(var6_filter_elements_qname);
                    var6_filter_elements_qname = null;
                    MFEnumerator.Dispose(var8_filter_elements_qname);
                    var8_filter_elements_qname = null;
                    MFEnumerator.Dispose(var10_filter_elements_qname);
                    var10_filter_elements_qname = null;
                    MFEnumerator.Dispose(var12_filter_elements_qname);
                    var12_filter_elements_qname = null;
                    MFEnumerator.Dispose(var14_filter_elements_qname);
                    var14_filter_elements_qname = null;
                    MFEnumerator.Dispose(var16_filter_elements_qname);
                    var16_filter_elements_qname = null;
                    MFEnumerator.Dispose(var18_filter_elements_qname);
                    var18_filter_elements_qname = null;
                    MFEnumerator.Dispose(var20_filter_elements_qname);
                    var20_filter_elements_qname = null;
                    MFEnumerator.Dispose(var22_filter_elements_qname);
                    var22_filter_elements_qname = null;
                    MFEnumerator.Dispose(var24_filter_elements_qname);
                    var24_filter_elements_qname = null;
                    MFEnumerator.Dispose(var26_filter_elements_qname);
                    var26_filter_elements_qname = null;
                    MFEnumerator.Dispose(var28_filter_elements_qname);
                    var28_filter_elements_qname = null;
                    MFEnumerator.Dispose(var30_filter_elements_qname);
                    var30_filter_elements_qname = null;
                    MFEnumerator.Dispose(var32_filter_elements_qname);
                    var32_filter_elements_qname = null;
                    MFEnumerator.Dispose(var34_filter_elements_qname);
                    var34_filter_elements_qname = null;
                    MFEnumerator.Dispose(var36_filter_elements_qname);
                    var36_filter_elements_qname = null;
                    MFEnumerator.Dispose(var38_filter_elements_qname);
                    var38_filter_elements_qname = null;
                    MFEnumerator.Dispose(var40_filter_elements_qname);
                    var40_filter_elements_qname = null;
                    MFEnumerator.Dispose(var42_filter_elements_qname);
                    var42_filter_elements_qname = null;
                    MFEnumerator.Dispose(var44_filter_elements_qname);
                    var44_filter_elements_qname = null;
                    MFEnumerator.Dispose(var46_filter_elements_qname);
                    var46_filter_elements_qname = null;
                    MFEnumerator.Dispose(var48_filter_elements_qname);
                    var48_filter_elements_qname = null;
                    MFEnumerator.Dispose(var50_filter_elements_qname);
                    var50_filter_elements_qname = null;
                    MFEnumerator.Dispose(var52_filter_elements_qname);
                    var52_filter_elements_qname = null;
                    MFEnumerator.Dispose(var54_filter_elements_qname);
                    var54_filter_elements_qname = null;
                    MFEnumerator.Dispose(var56_filter_elements_qname);
                    var56_filter_elements_qname = null;
                    MFEnumerator.Dispose(var58_filter_elements_qname);
                    var58_filter_elements_qname = null;
                    MFEnumerator.Dispose(var60_filter_elements_qname);
                    var60_filter_elements_qname = null;
                    MFEnumerator.Dispose(var62_filter_elements_qname);
                    var62_filter_elements_qname = null;
                    MFEnumerator.Dispose(var64_filter_elements_qname);
                    var64_filter_elements_qname = null;
                    MFEnumerator.Dispose(var66_filter_elements_qname);
                    var66_filter_elements_qname = null;
                    MFEnumerator.Dispose(var68_filter_elements_qname);
                    var68_filter_elements_qname = null;
                    MFEnumerator.Dispose(var70_filter_elements_qname);
                    var70_filter_elements_qname = null;
                    MFEnumerator.Dispose(var72_filter_elements_qname);
                    var72_filter_elements_qname = null;
                    MFEnumerator.Dispose(var74_filter_elements_qname);
                    var74_filter_elements_qname = null;
                    MFEnumerator.Dispose(var76_filter_elements_qname);
                    var76_filter_elements_qname = null;
                    MFEnumerator.Dispose(var78_filter_elements_qname);
                    var78_filter_elements_qname = null;
                    MFEnumerator.Dispose(var80_filter_elements_qname);
                    var80_filter_elements_qname = null;
                    MFEnumerator.Dispose(var82_filter_elements_qname);
                    var82_filter_elements_qname = null;
                    MFEnumerator.Dispose(var84_filter_elements_qname);
                    var84_filter_elements_qname = null;
                    MFEnumerator.Dispose(var86_filter_elements_qname);
                    var86_filter_elements_qname = null;
                    MFEnumerator.Dispose(var88_filter_elements_qname);
                    var88_filter_elements_qname = null;
                    MFEnumerator.Dispose(var90_filter_elements_qname);
                    var90_filter_elements_qname = null;
                    MFEnumerator.Dispose(var92_filter_elements_qname);
                    var92_filter_elements_qname = null;
                    MFEnumerator.Dispose(var94_filter_elements_qname);
                    var94_filter_elements_qname = null;
                    MFEnumerator.Dispose(var96_filter_elements_qname);
                    var96_filter_elements_qname = null;
                    MFEnumerator.Dispose(var98_filter_elements_qname);
                    var98_filter_elements_qname = null;
                    MFEnumerator.Dispose(var100_filter_elements_qname);
                    var100_filter_elements_qname = null;
                    MFEnumerator.Dispose(var102_filter_elements_qname);
                    var102_filter_elements_qname = null;
                    MFEnumerator.Dispose(var104_filter_elements_qname);
                    var104_filter_elements_qname = null;
                    MFEnumerator.Dispose(var106_filter_elements_qname);
                    var106_filter_elements_qname = null;
                    MFEnumerator.Dispose(var108_filter_elements_qname);
                    var108_filter_elements_qname = null;
                    MFEnumerator.Dispose(var110_filter_elements_qname);
                    var110_filter_elements_qname = null;
                    MFEnumerator.Dispose(var112_filter_elements_qname);
                    var112_filter_elements_qname = null;
                    MFEnumerator.Dispose(var114_filter_elements_qname);
                    var114_filter_elements_qname = null;
                    MFEnumerator.Dispose(var116_filter_elements_qname);
                    var116_filter_elements_qname = null;
                    MFEnumerator.Dispose(var118_filter_elements_qname);
                    var118_filter_elements_qname = null;
                    MFEnumerator.Dispose(var120_filter_elements_qname);
                    var120_filter_elements_qname = null;
                    MFEnumerator.Dispose(var122_filter_elements_qname);
                    var122_filter_elements_qname = null;
                    MFEnumerator.Dispose(var124_filter_elements_qname);
                    var124_filter_elements_qname = null;
                    MFEnumerator.Dispose(var126_filter_elements_qname);
                    var126_filter_elements_qname = null;
                    MFEnumerator.Dispose(var128_filter_elements_qname);
                    var128_filter_elements_qname = null;
                    // The var130 to var136 filter enumerators are released the same way as the
                    // element filters above: dispose first, then clear the field.
                    MFEnumerator.Dispose(var130_filter);
                    var130_filter = null;
                    MFEnumerator.Dispose(var132_filter);
                    var132_filter = null;
                    MFEnumerator.Dispose(var134_filter);
                    var134_filter = null;
                    MFEnumerator.Dispose(var136_filter);
                    var136_filter = null;
                }
            }
        }

        // Yields the two attributes followed by the previous proprietor capital.
        private class seq1947_seq_ : IEnumerable
        {
            /// <summary>
            /// This node and the next one are handed out unchanged as the first and second items of
            /// every enumeration.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The context node that PropFundOf starts from when the third item is produced.
            /// </summary>
            private IMFNode var3_current;

            /// <summary>
            /// Only stores the three nodes. Nothing is read from the document until an enumerator
            /// reaches its third item.
            /// </summary>
            public seq1947_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns a fresh enumerator starting at state 1, so separate enumerations
            /// don't share a position. The third value is read from the document again for each
            /// one.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                /// <summary>
                /// Holds the last item yielded. It is null before the first MoveNext and keeps the
                /// third value after the sequence ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items yielded so far: 1 after the first attribute, 2 after the
                /// second, 3 after the document value.
                /// </summary>
                private int pos;
                private seq1947_seq_ closure;
                /// <summary>
                /// State 1 means the next MoveNext yields the first attribute. States 2 and 3 yield
                /// the second attribute and the document value, and state 0 means the sequence is
                /// finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1947_seq_ closure)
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
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Each branch moves the state forward before yielding, so one enumerator produces
                /// at most three items. The first two items are IMFNode attributes and the third is
                /// a string, so callers get mixed item types through Current.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 2)
                    {
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // The PropCap lookup and its conversion happen only now, on the third
                        // call, so enumerations that stop after two items never touch the
                        // document.
                        IMFNode capital = FirstChild(PropFundOf(closure.var3_current), "PropCap");
                        // PropCap goes through the signed conversion, so negative capital figures
                        // go through the long path rather than the ulong one.
                        current = ToSignedWholeText(capital);
                        pos++;
                        return true;
                    }
                    // Reached once state is 0: every later call returns false and leaves Current
                    // unchanged.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because the enumerator holds only the captured nodes and
                /// never opens an enumerator of its own.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        // Yields the two attributes followed by the revenue reserve.
        private class seq1948_seq_ : IEnumerable
        {
            /// <summary>
            /// Same three-node layout as seq1947_seq_: two attributes yielded as they are, then the
            /// context node used for the reserve lookup.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            /// <summary>
            /// Stores the nodes without reading them. The RevResr lookup is deferred to
            /// enumeration.
            /// </summary>
            public seq1948_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq1948_seq_ closure;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first attribute node.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1948_seq_ closure)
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
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields the two attributes and then the RevResr figure, in the same 1, 2, 3, 0
                /// state order as seq1947_seq_.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 2)
                    {
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Reads PARTA_BS/FundSrc/PropFund/ResrNSurp/RevResr from the context node
                        // and formats it through the unsigned ulong path.
                        current = ToUnsignedWholeText(ReserveValueOf(closure.var3_current, "RevResr"));
                        pos++;
                        return true;
                    }
                    return false;
                }

                /// <summary>
                /// Holds no inner enumerators, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        // Yields the two attributes followed by the capital reserve.
        private class seq1949_seq_ : IEnumerable
        {
            /// <summary>
            /// Same layout as the other sequences here. Only the reserve element read on the third
            /// step differs.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            /// <summary>
            /// Stores the nodes. CapResr is looked up only during enumeration.
            /// </summary>
            public seq1949_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq1949_seq_ closure;
                private int state = 1;

                public Enumerator(seq1949_seq_ closure)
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
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields the two attributes, then the CapResr value, then returns false from state
                /// 0 on.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 2)
                    {
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // The capital reserve under ResrNSurp, converted with the unsigned path,
                        // so its text has to parse as a decimal.
                        current = ToUnsignedWholeText(ReserveValueOf(closure.var3_current, "CapResr"));
                        pos++;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        // Yields the two attributes followed by the statutory reserve.
        private class seq1950_seq_ : IEnumerable
        {
            /// <summary>
            /// The first two fields are yielded as they are, and the third is the context node for
            /// the StatResr lookup.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq1950_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq1950_seq_ closure;
                private int state = 1;

                public Enumerator(seq1950_seq_ closure)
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
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields the attributes on the first two calls and the StatResr text on the third.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 2)
                    {
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Reads StatResr from ResrNSurp under PropFund and formats it as an
                        // unsigned whole number.
                        current = ToUnsignedWholeText(ReserveValueOf(closure.var3_current, "StatResr"));
                        pos++;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        // Yields the two attributes followed by the other reserves.
        private class seq1951_seq_ : IEnumerable
        {
            /// <summary>
            /// Same three-field layout. The third item here comes from OthResr.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq1951_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq1951_seq_ closure;
                private int state = 1;

                public Enumerator(seq1951_seq_ closure)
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
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Follows the same 1, 2, 3, 0 state order as the other sequences, ending with the
                /// OthResr value.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 2)
                    {
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // OthResr is found by the same first-match walk through ResrNSurp and
                        // converted with the unsigned path.
                        current = ToUnsignedWholeText(ReserveValueOf(closure.var3_current, "OthResr"));
                        pos++;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        // Yields the two attributes followed by the total of reserves and surplus.
        private class seq1952_seq_ : IEnumerable
        {
            /// <summary>
            /// The attributes come first, then the total read from TotResrNSurp.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq1952_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq1952_seq_ closure;
                private int state = 1;

                public Enumerator(seq1952_seq_ closure)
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
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// The third item is the TotResrNSurp figure as the document gives it. Nothing here
                /// adds up the individual reserves.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 2)
                    {
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Reads TotResrNSurp from ResrNSurp and formats it as an unsigned whole
                        // number, like the single reserve figures.
                        current = ToUnsignedWholeText(ReserveValueOf(closure.var3_current, "TotResrNSurp"));
                        pos++;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        // Yields the two attributes followed by the total proprietor fund.
        private class seq1953_seq_ : IEnumerable
        {
            /// <summary>
            /// The attributes come first, then TotPropFund, which sits directly under PropFund
            /// rather than under ResrNSurp.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq1953_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq1953_seq_ closure;
                private int state = 1;

                public Enumerator(seq1953_seq_ closure)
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
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields the two attributes, then the TotPropFund text, then nothing more.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 2)
                    {
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // TotPropFund is a direct child of PropFund, so this goes through
                        // PropFundOf and FirstChild instead of ReserveValueOf.
                        IMFNode totalFund = FirstChild(PropFundOf(closure.var3_current), "TotPropFund");
                        // Uses the signed conversion, like PropCap, so a negative total goes
                        // through the long path.
                        current = ToSignedWholeText(totalFund);
                        pos++;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        private partial class seq1954_seq_ : IEnumerable
        {
            /// <summary>
            /// The same three-node layout as the sequences above: two attribute nodes to yield and
            /// the context node for the document lookup.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }
    }
}
