/*
 * Nested enumerable classes that walk an income-tax return XML tree through the Altova function
 * library and produce node sequences. The filter classes start from the first item of their input,
 * go through its ITR2 child elements and keep only those whose ScheduleBFLA branch holds a given
 * sub-element. Two of the filters (seq1134 and seq1141) run a second filter first and narrow its
 * output further. Each seq_ class yields exactly three items: a node it was given, a new attribute
 * with the value "n", and a whole-number string read from a ScheduleBFLA path under another given
 * node. All enumerators move through an integer state field, starting at 1 and ending at 0, where
 * MoveNext keeps returning false.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Windows.Forms;
using Altova.Types;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using Altova.Mapforce;
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2: Altova.TraceProvider
    {
        private partial class seq1133_seq_: IEnumerable
        {
            private partial class Enumerator: IMFEnumerator
            {
                /// <summary>
                /// Each call returns one item, so a full pass takes three true results and then
                /// false. The do/while(false) runs the switch once per call, and any state other
                /// than 1, 2 or 3 reaches the final return false.
                /// </summary>
                public bool MoveNext()
                {
                    do
                    {
                        switch (state)
                        {
                            // State 1 gives back the stored attribute node unchanged as the first
                            // item and moves to state 2.
                            case 1:
                                state = 2;
                                // The closure object holds the constructor arguments, so every
                                // enumerator from the same sequence reads the same nodes.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The second item is a new attribute named by the stored QName
                                // with the boxed string "n" as its value; it is built again on
                                // each pass rather than cached.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // The value is found by taking the first ScheduleBFLA child of the
                                // stored current node, then its first LTCG, then IncBFLA, then
                                // BFUnabsorbedDeprSetoff, and reading its text. The text goes
                                // decimal, integer, unsigned long, decimal, double and back to
                                // string, so a text of 1250 is the number 1250 at every step and
                                // the result holds a whole number.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                        // Reached once state is 0 after the third item, or after Reset, so the
                        // sequence never restarts on its own.
                        return false;
                    }
                    while (false);
                }

                /// <summary>
                /// Nothing to release: this enumerator holds no inner enumerator, only the closure
                /// reference.
                /// </summary>
                public void Dispose()
                {
                }

            }

        }
        /// <summary>
        /// Keeps the ITR2 elements from seq1135_filter whose first ScheduleBFLA, then first LTCG,
        /// then first IncBFLA contains at least one BFAllUs35Cl4Setoff element. It is a two-stage
        /// filter, and only elements that pass both tests are yielded, in their original order.
        /// </summary>
        private class seq1134_filter: IEnumerable
        {
            /// <summary>
            /// The source sequence passed on unchanged to seq1135_filter; only its first item is
            /// used there.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Stores the input without reading it; nothing is evaluated until an enumerator's
            /// first MoveNext.
            /// </summary>
            public seq1134_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator in state 1, so the sequence can be walked again
            /// from the start by asking for a new enumerator.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// A three-state machine: 1 creates the inner filter, 2 pulls and tests its items, 3
            /// releases it and ends.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                public Enumerator(seq1134_filter closure)
                {
                    this.closure = closure;
                }
                private object current;
                private int pos = 0;
                private seq1134_filter closure;
                /// <summary>
                /// The inner seq1135_filter enumerator; it is null before the first MoveNext and
                /// again after the end or Dispose.
                /// </summary>
                private IEnumerator var2_filter = null;
                /// <summary>
                /// State 1 means not started, 2 means scanning the inner sequence, 3 means cleanup
                /// is pending, and 0 means finished.
                /// </summary>
                private int state =1;
                /// <summary>
                /// Setting state to 0 marks the enumerator as finished, so after Reset, MoveNext
                /// returns false instead of starting over; pos goes back to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// The number of items yielded so far, counted by the pos++ before each true
                /// return.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// The outer while lets one call drop from state 1 into 2 and, if nothing matches,
                /// into 3 without returning early. Only a matching item or the end of the sequence
                /// leaves the method.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        if (state == 1)
                        {
                            state = 2;
                            // The inner filter is built lazily on the first call, so creating this
                            // enumerator costs nothing until it is used.
                            var2_filter = new seq1135_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        }
                        if (state == 2)
                        {
                            // Scanning resumes from where the last call stopped, because the inner
                            // enumerator is kept in a field between calls.
                            while (var2_filter.MoveNext())
                            {
                                // Each level takes only the first matching child, so a second LTCG
                                // or IncBFLA under the same parent is never examined. The test
                                // passes if any BFAllUs35Cl4Setoff element exists under that first
                                // IncBFLA.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) 
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            // The inner sequence is used up, so cleanup is next and this call goes
                            // on into the state 3 block.
                            state = 3;
                        }
                        if (state == 3)
                        {
                            state = 0;
                            // The inner enumerator is disposed as soon as the scan ends, not only
                            // when the caller disposes this one.
                            MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                        }
                    }
                    // Reached only when MoveNext is called again in state 0.
                    return false;
                }

                /// <summary>
                /// Lets a caller that stops early release the inner enumerator; the field is
                /// cleared after disposal.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

            }

        }
        /// <summary>
        /// Picks out the ITR2 child elements of the first input item that have an LTCG element
        /// under their first ScheduleBFLA child, keeping document order.
        /// </summary>
        private class seq1135_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            public seq1135_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                public Enumerator(seq1135_filter closure)
                {
                    this.closure = closure;
                }
                private object current;
                private int pos = 0;
                private seq1135_filter closure;
                /// <summary>
                /// Holds the enumerator over the ITR2 children of the first input item between
                /// calls.
                /// </summary>
                private IEnumerator var2_filter_elements_qname = null;
                private int state =1;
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

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        if (state == 1)
                        {
                            state = 2;
                            // Only the first item of the input sequence is the parent; ITR2
                            // elements under any later items are ignored.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        }
                        if (state == 2)
                        {
                            while (var2_filter_elements_qname.MoveNext())
                            {
                                // A candidate passes if its first ScheduleBFLA child holds at
                                // least one LTCG element; an ITR2 element without ScheduleBFLA
                                // fails the test.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                        }
                        if (state == 3)
                        {
                            state = 0;
                            // Releases the child enumerator as soon as all children have been
                            // tested, then ends the sequence.
                            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the child enumerator if the caller stops early, and clears the field.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

            }

        }
        /// <summary>
        /// Three-item sequence: the given attribute node, a new attribute with value "n", and the
        /// BFAllUs35Cl4Setoff amount read from the given current node as a whole-number string.
        /// </summary>
        private class seq1136_seq_: IEnumerable
        {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute built as the second item.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Root of the ScheduleBFLA path read for the third item.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Only stores the three arguments; no XML is read until the third MoveNext.
            /// </summary>
            public seq1136_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq1136_seq_ closure;
                /// <summary>
                /// Starts at 1 so that the first MoveNext yields the stored attribute.
                /// </summary>
                private int state = 1;
                public Enumerator(seq1136_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Like the other enumerators here, this moves to the finished state, so the three
                /// items are not produced again.
                /// </summary>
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
                /// Yields one item per call in the fixed order attribute, new attribute, converted
                /// amount, then returns false for every later call.
                /// </summary>
                public bool MoveNext()
                {
                    do
                    {
                        switch (state)
                        {
                            // The first result is the node passed to the constructor itself, not a
                            // copy made here.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The second item has a fresh attribute node with the stored name
                                // and the literal value "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Follows the first ScheduleBFLA, LTCG, IncBFLA and
                                // BFAllUs35Cl4Setoff elements in turn and converts the text. For
                                // example, a text of 800 stays 800 through the decimal, integer,
                                // unsigned long and double steps before it becomes text again.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                        // Reached in state 0, after all three items have been given.
                        return false;
                    }
                    while (false);
                }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }

            }

        }
        /// <summary>
        /// Same test as seq1135_filter: keeps ITR2 children of the first input item whose first
        /// ScheduleBFLA holds an LTCG element, but it stands alone as its own sequence class.
        /// </summary>
        private class seq1137_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            public seq1137_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq1137_filter closure;
                private IEnumerator var2_filter_elements_qname = null;
                private int state =1;
                public Enumerator(seq1137_filter closure)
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

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        if (state == 1)
                        {
                            state = 2;
                            // The parent is the first input item, so the scan covers that one
                            // element's ITR2 children and nothing else.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        }
                        if (state == 2)
                        {
                            while (var2_filter_elements_qname.MoveNext())
                            {
                                // The existence test only looks below the first ScheduleBFLA, so a
                                // later ScheduleBFLA sibling with LTCG does not make the element
                                // pass.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                        }
                        if (state == 3)
                        {
                            state = 0;
                            // End of input: dispose the child enumerator, set state 0 and report
                            // no more items.
                            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

            }

        }
        /// <summary>
        /// Three-item sequence like seq1136_seq_, except that the third item is the
        /// IncOfCurYrAfterSetOffBFLosses amount under ScheduleBFLA, LTCG and IncBFLA.
        /// </summary>
        private class seq1138_seq_: IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq1138_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq1138_seq_ closure;
                private int state = 1;
                public Enumerator(seq1138_seq_ closure)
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

                public bool MoveNext()
                {
                    do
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
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Reads the first ScheduleBFLA, LTCG, IncBFLA and
                                // IncOfCurYrAfterSetOffBFLosses elements in turn under the stored
                                // current node; the decimal-to-integer step makes the final string
                                // a whole number.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                        return false;
                    }
                    while (false);
                }

                public void Dispose()
                {
                }

            }

        }
        /// <summary>
        /// Keeps ITR2 children of the first input item whose first ScheduleBFLA holds an
        /// OthSrcExclRaceHorse element, so it tests a different branch from the LTCG filters.
        /// </summary>
        private class seq1139_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            public seq1139_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq1139_filter closure;
                private IEnumerator var2_filter_elements_qname = null;
                private int state =1;
                public Enumerator(seq1139_filter closure)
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

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        if (state == 1)
                        {
                            state = 2;
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        }
                        if (state == 2)
                        {
                            while (var2_filter_elements_qname.MoveNext())
                            {
                                // Passes when at least one OthSrcExclRaceHorse element sits
                                // directly under the first ScheduleBFLA of the candidate; the
                                // candidate itself, not the matched child, is yielded.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                        }
                        if (state == 3)
                        {
                            state = 0;
                            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

            }

        }
        /// <summary>
        /// Three-item sequence whose third item is the IncOfCurYrUndHeadFromCYLA amount under
        /// ScheduleBFLA, OthSrcExclRaceHorse and IncBFLA of the stored current node.
        /// </summary>
        private class seq1140_seq_: IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq1140_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq1140_seq_ closure;
                private int state = 1;
                public Enumerator(seq1140_seq_ closure)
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

                public bool MoveNext()
                {
                    do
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
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // The path goes ScheduleBFLA, OthSrcExclRaceHorse, IncBFLA,
                                // IncOfCurYrUndHeadFromCYLA, each time taking only the first
                                // match. The text then goes through the same decimal, integer,
                                // unsigned long, double and string steps as the other sequences.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                        return false;
                    }
                    while (false);
                }

                public void Dispose()
                {
                }

            }

        }
        /// <summary>
        /// Two-stage filter over the OthSrcExclRaceHorse branch: takes the ITR2 elements from
        /// seq1142_filter and keeps those whose IncBFLA under that branch holds a
        /// BFlossPrevYrUndSameHeadSetoff element.
        /// </summary>
        private class seq1141_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            public seq1141_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                public Enumerator(seq1141_filter closure)
                {
                    this.closure = closure;
                }
                private object current;
                private int pos = 0;
                private seq1141_filter closure;
                private IEnumerator var2_filter = null;
                private int state =1;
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

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        if (state == 1)
                        {
                            state = 2;
                            // Created on the first MoveNext; seq1142_filter has already dropped
                            // elements without OthSrcExclRaceHorse, so this stage only adds the
                            // deeper test.
                            var2_filter = new seq1142_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        }
                        if (state == 2)
                        {
                            while (var2_filter.MoveNext())
                            {
                                // Follows the first ScheduleBFLA, OthSrcExclRaceHorse and IncBFLA,
                                // and checks whether any BFlossPrevYrUndSameHeadSetoff element
                                // exists there.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                        }
                        if (state == 3)
                        {
                            state = 0;
                            MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

            }

        }
        /// <summary>
        /// First stage for seq1141_filter: keeps ITR2 children of the first input item whose first
        /// ScheduleBFLA contains OthSrcExclRaceHorse.
        /// </summary>
        private class seq1142_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            public seq1142_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                public Enumerator(seq1142_filter closure)
                {
                    this.closure = closure;
                }
                private object current;
                private int pos = 0;
                private seq1142_filter closure;
                private IEnumerator var2_filter_elements_qname = null;
                private int state =1;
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

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        if (state == 1)
                        {
                            state = 2;
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        }
                        if (state == 2)
                        {
                            while (var2_filter_elements_qname.MoveNext())
                            {
                                // Same test as seq1139_filter; the candidate is yielded when the
                                // OthSrcExclRaceHorse element exists.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                        }
                        if (state == 3)
                        {
                            state = 0;
                            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

            }

        }
        /// <summary>
        /// Three-item sequence whose third item is the BFlossPrevYrUndSameHeadSetoff amount under
        /// ScheduleBFLA, OthSrcExclRaceHorse and IncBFLA, which is the element whose presence
        /// seq1141_filter tests.
        /// </summary>
        private class seq1143_seq_: IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq1143_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq1143_seq_ closure;
                private int state = 1;
                public Enumerator(seq1143_seq_ closure)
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

                public bool MoveNext()
                {
                    do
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
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Reads the text of the first BFlossPrevYrUndSameHeadSetoff along
                                // that path. A text of 3000 becomes the decimal 3000, stays 3000
                                // as an integer, unsigned long and double, and is returned as
                                // text.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                        // Every call after the third item, or after Reset, ends here with false.
                        return false;
                    }
                    while (false);
                }

                public void Dispose()
                {
                }

            }

        }

    }
}
