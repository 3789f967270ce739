/*
 * Lazily builds the child content of generated XML nodes. Each nested class captures its
 * constructor arguments and yields a fixed, ordered run of items through a hand-written
 * state-machine enumerator. The items are prebuilt attribute or element nodes, attributes and
 * elements created on the spot, or text read from the first matching child element of a captured
 * source node. Outer sequences pass what they captured into inner ones: seq3436_seq_ feeds
 * seq3437_seq_ and seq3445_join, and seq3437_seq_ feeds seq3438_seq_ through seq3444_seq_, so one
 * attribute node is shared by many generated elements. Nothing is read from the source until
 * MoveNext reaches the step that needs it, and each MoveNext call yields at most one item.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova.Mapforce;
using Altova.Types;
using System.Xml.Schema;
using CoreTypes = Altova.CoreTypes;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        private partial class seq3428_seq_ : IEnumerable
        {
            /// <summary>
            /// Stores the two attribute nodes and the source node for later use by the enumerator.
            /// No lookup runs here, so the source element is only read when enumeration reaches its
            /// third step.
            /// </summary>
            public seq3428_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each call returns a new enumerator that starts at state 1. Enumerating the same
            /// sequence twice therefore yields the same two nodes again and repeats the
            /// child-element lookup and string conversion.
            /// </summary>
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds the item produced by the latest MoveNext that returned true. Before the
                /// first call it is null, and after the final false it keeps the last item.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items yielded so far: 1 after the first item, 3 after the last.
                /// Position exposes this count.
                /// </summary>
                private int pos = 0;
                private seq3428_seq_ closure;
                /// <summary>
                /// Selects the next step to run. States 1 and 2 yield the captured nodes, state 3
                /// yields the computed text, and state 0 means the sequence is finished.
                /// </summary>
                private int state = 1;
                public Enumerator(seq3428_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Every non-zero state returns from inside the switch, so the while loop body runs
                /// at most once per call. Trace: the 1st call yields the first attribute (pos 1),
                /// the 2nd yields the second (pos 2), the 3rd yields the text (pos 3), and the 4th
                /// finds state 0 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The first captured attribute node comes out before anything
                                // else, so it is the first item of the built content.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                // Moving to state 3 before returning ensures that the next call
                                // performs the element lookup rather than yielding this node
                                // again.
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Filters the captured node's child elements by local name
                                // CountryName in the fixed namespace, takes the first match, casts
                                // it to IMFNode and converts it to a string. This step leaves
                                // state at 0, so this text is the last of the three items.
                                current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)  ));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// The enumerator holds no handles or streams, so there is nothing to release.
                /// </summary>
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Same three-step shape as seq3428_seq_: two captured attribute nodes, then the text of
        /// the first CountryCode child of the current node.
        /// </summary>
        private class seq3429_seq_ : IEnumerable
        {
            /// <summary>
            /// Yielded unchanged at step 1. The node object is passed through as is and is not
            /// rebuilt.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The source element whose children are searched at step 3. It is read only when that
            /// step runs.
            /// </summary>
            private IMFNode var3_current;
            public seq3429_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// A new enumerator per call means independent passes over this sequence do not share
            /// state or position.
            /// </summary>
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3429_seq_ closure;
                private int state = 1;
                public Enumerator(seq3429_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// The third call performs the only lookup in this sequence. Calls after that
                /// return false without touching the source again.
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
                            case 3:
                                state = 0;
                                // Takes the first CountryCode child in the fixed namespace and
                                // uses its string value as is, without any numeric conversion.
                                current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)  ));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields two captured attribute nodes followed by the string value of the first
        /// TaxIdentificationNo child of the current node.
        /// </summary>
        private class seq3430_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The node searched at step 3 for its TaxIdentificationNo children.
            /// </summary>
            private IMFNode var3_current;
            public seq3430_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3430_seq_ closure;
                private int state = 1;
                public Enumerator(seq3430_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Follows the same three-call progression as the other sequences; position 3 is
                /// the identifier text.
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
                            case 3:
                                state = 0;
                                // The identifier text is converted straight from the node to a
                                // string with no parsing. Leading zeros or letters in the source
                                // value therefore pass through unchanged.
                                current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxIdentificationNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)  ));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields a captured attribute node, then a newly created attribute whose value is the
        /// literal "n", then a whole-number string derived from the IncFromHPPartBTIA child of the
        /// current node.
        /// </summary>
        private class seq3431_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Only a name is captured here, not a node. The attribute itself is built at step 2 on
            /// each pass, so every enumeration produces a fresh attribute object.
            /// </summary>
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq3431_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3431_seq_ closure;
                private int state = 1;
                public Enumerator(seq3431_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Unlike seq3428_seq_ through seq3430_seq_, step 2 creates a node instead of
                /// returning a captured one, and step 3 converts the text through numeric types.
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
                                // Combines the captured QName with the boxed string "n" to make
                                // the attribute node for this position.
                                current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Reads the first IncFromHPPartBTIA child as text and parses it as
                                // a decimal. The value then goes through integer, unsigned 64-bit,
                                // decimal and double conversions before being turned back into a
                                // string. Trace: source "250000" becomes decimal 250000, then
                                // integer 250000, ulong 250000, decimal 250000, double 250000.0,
                                // and finally its string form. Because of the ulong and double
                                // steps, only non-negative whole values within double's exact
                                // integer range (up to 2^53) carry through unchanged.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncFromHPPartBTIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)  ))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Same three items as seq3431_seq_: a captured attribute, the "n" attribute and a
        /// converted number, read here from the IncBusinessPartBTIB child.
        /// </summary>
        private class seq3432_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name for the attribute created at step 2. It is shared by every pass, while the
            /// attribute node itself is rebuilt each time.
            /// </summary>
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq3432_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3432_seq_ closure;
                private int state = 1;
                public Enumerator(seq3432_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Three successful calls, then false. The numeric parse at step 3 runs only on the
                /// third call, so a bad source value surfaces at that point and not at
                /// construction.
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
                                // Builds the step-2 attribute from the captured name and the
                                // literal "n", the same as in the other numeric sequences.
                                current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Applies the same decimal-integer-ulong-decimal-double-string
                                // chain to the first IncBusinessPartBTIB child. For example,
                                // "75000" comes out as the string form of 75000.0 after the double
                                // step.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBusinessPartBTIB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)  ))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields a captured attribute, an "n" attribute and the converted value of the first
        /// IncCapGainPartBTIC child of the current node.
        /// </summary>
        private class seq3433_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// The node whose IncCapGainPartBTIC child is read when step 3 runs.
            /// </summary>
            private IMFNode var3_current;
            public seq3433_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3433_seq_ closure;
                private int state = 1;
                public Enumerator(seq3433_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// States 1, 2 and 3 run in strict order on successive calls. No state is skipped
                /// or repeated within one enumerator.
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
                                current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Parses the first IncCapGainPartBTIC child as a decimal and sends
                                // it through the integer and floating conversions before turning
                                // it back into text. The value must be a non-negative whole number
                                // within ulong range for the unsigned step to hold it.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCapGainPartBTIC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)  ))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields a captured attribute, an "n" attribute and the converted value of the first
        /// IncOthSrcPartBTID child of the current node.
        /// </summary>
        private class seq3434_seq_ : IEnumerable
        {
            /// <summary>
            /// Passed through unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq3434_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3434_seq_ closure;
                private int state = 1;
                public Enumerator(seq3434_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// On the fourth call state is already 0, so the loop is skipped and false is
                /// returned.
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
                                current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Applies the same conversion chain to the first IncOthSrcPartBTID
                                // child. A source value of "0" yields decimal 0, double 0.0 and
                                // its string form.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncOthSrcPartBTID", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)  ))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields a captured attribute, an "n" attribute and the converted value of the first
        /// TotalCountryWise child of the current node.
        /// </summary>
        private class seq3435_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// The node searched for its TotalCountryWise child at step 3.
            /// </summary>
            private IMFNode var3_current;
            public seq3435_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3435_seq_ closure;
                private int state = 1;
                public Enumerator(seq3435_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Same progression as the other numeric sequences: attribute, created attribute,
                /// converted number, then false.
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
                                current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Converts the first TotalCountryWise child's text through
                                // decimal, integer, ulong, decimal and double before turning it
                                // back into a string. Only whole, non-negative values that fit
                                // ulong pass through all the steps.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalCountryWise", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)  ))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields four items: a new attribute with value "AMTC", a prebuilt element, an element
        /// built from fixed rows via seq3437_seq_, and a second element with the same name built
        /// from filtered source elements via seq3445_join. The captured values are split between
        /// the two inner sequences rather than all passed to both.
        /// </summary>
        private class seq3436_seq_ : IEnumerable
        {
            /// <summary>
            /// Name for the attribute created at step 1 with the literal value "AMTC".
            /// </summary>
            private QName var1_create_qname;
            /// <summary>
            /// Prebuilt element yielded unchanged as the second item.
            /// </summary>
            private IMFNode var2_create_element_qname;
            /// <summary>
            /// Element name used at both step 3 and step 4, so the two generated elements share
            /// this name.
            /// </summary>
            private QName var3_create_qname;
            /// <summary>
            /// Passed to both seq3437_seq_ and seq3445_join as the name of the inner elements they
            /// build.
            /// </summary>
            private QName var4_create_qname;
            /// <summary>
            /// Passed only to seq3437_seq_ at step 3; seq3445_join does not receive it.
            /// </summary>
            private IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Shared by both inner sequences. In seq3437_seq_ it becomes the first attribute of
            /// each of the seven generated rows.
            /// </summary>
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            private IMFNode var12_create_attribute_qname;
            /// <summary>
            /// An already filtered sequence of source elements. It is stored without being
            /// enumerated and handed to seq3445_join at step 4, so it is only walked when that join
            /// is enumerated.
            /// </summary>
            private IEnumerable var13_filter_elements_qname;
            /// <summary>
            /// Passed only to seq3445_join at step 4.
            /// </summary>
            private QName var14_create_qname;
            public seq3436_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IEnumerable var13_filter_elements_qname, QName var14_create_qname)
            {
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
                this.var13_filter_elements_qname = var13_filter_elements_qname;
                this.var14_create_qname = var14_create_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3436_seq_ closure;
                private int state = 1;
                public Enumerator(seq3436_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Four successful calls, then false. The inner sequences are constructed here, but
                /// their own items are produced only when CreateElement or a consumer enumerates
                /// them.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The "AMTC" attribute is created fresh on each pass and is the
                                // first item, ahead of every element in this sequence.
                                current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("AMTC"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Builds an element named by var3 whose content is seq3437_seq_.
                                // That sequence receives var4 as its inner element name and var5
                                // through var12 as the attributes for its seven rows.
                                current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3437_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                // Builds a second element with the same var3 name from
                                // seq3445_join over the filtered elements. It reuses var4 and var6
                                // through var12, adds var14 and leaves out var5.
                                current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3445_join(closure.var13_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var14_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields seven elements, all with the name var1. Each element's content comes from its own
        /// small sequence (seq3438_seq_ to seq3444_seq_) that pairs the shared attribute var2 with
        /// one of var3 through var9.
        /// </summary>
        private class seq3437_seq_ : IEnumerable
        {
            private QName var1_create_qname;
            /// <summary>
            /// The attribute node shared by all seven generated elements. The same node object is
            /// passed into every inner sequence.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Second attribute for the first row; only seq3438_seq_ receives it. Each of the
            /// fields up to var9 is used by exactly one row.
            /// </summary>
            private IMFNode var3_create_attribute_qname;
            private IMFNode var4_create_attribute_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            public seq3437_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3437_seq_ closure;
                private int state = 1;
                public Enumerator(seq3437_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Produces the seven rows on seven successive calls and returns false on the
                /// eighth. The order of the states fixes the row order, from seq3438_seq_ first to
                /// seq3444_seq_ last.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Row 1 pairs var2 with var3 inside seq3438_seq_, whose last item
                                // is the literal text "Tax115JC2012".
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3438_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Row 2 pairs var2 with var4 inside seq3439_seq_, whose last item
                                // is the literal text "TaxOther".
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3439_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Row 3 pairs var2 with var5 inside seq3440_seq_.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3440_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 5;
                                // Row 4 pairs var2 with var6 inside seq3441_seq_.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3441_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            case 5:
                                state = 6;
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3442_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
                                pos++;
                                return true;
                            case 6:
                                state = 7;
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3443_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos++;
                                return true;
                            case 7:
                                state = 0;
                                // Row 7, the last one, pairs var2 with var9 and sets state to 0,
                                // ending the sequence.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3444_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields the shared attribute, the row's own attribute, and the fixed text "Tax115JC2012".
        /// No source data is read.
        /// </summary>
        private class seq3438_seq_ : IEnumerable
        {
            /// <summary>
            /// The attribute shared by all rows, received from seq3437_seq_ as its var2.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq3438_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3438_seq_ closure;
                private int state = 1;
                public Enumerator(seq3438_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Three successful calls, then false; none of the steps depends on input data.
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
                            case 3:
                                state = 0;
                                // Fixed text used as the last item of this row's content.
                                current = "Tax115JC2012";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Yields the shared attribute, the row's own attribute, and the fixed text "TaxOther".
        /// </summary>
        private class seq3439_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Received from seq3437_seq_ as its var4, the attribute that belongs to the second row
            /// only.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            public seq3439_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3439_seq_ closure;
                private int state = 1;
                public Enumerator(seq3439_seq_ closure) 
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                /// <summary>
                /// Runs through the same three fixed steps as seq3438_seq_; only the literal text
                /// differs.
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
                            case 3:
                                state = 0;
                                // Fixed text used as the last item of the second row's content.
                                current = "TaxOther";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        private partial class seq3440_seq_ : IEnumerable
        {
            /// <summary>
            /// The shared row attribute that seq3437_seq_ passes in at its third step.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The third row's own attribute, taken from seq3437_seq_'s var5.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
        }
    }
}
