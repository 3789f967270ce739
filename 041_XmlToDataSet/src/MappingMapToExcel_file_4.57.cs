/*
 * Builds lazily enumerated node sequences for a row-and-cell layout taken from ITR4 input. A
 * filter keeps the ITR4 children of the first input node that contain a ScheduleIF element. A join
 * yields an attribute, a passed-through node, one row of fixed labels and then one data row per
 * PartnerFirmDetails element. Each seq class stores its inputs in its constructor and hands them
 * to a nested Enumerator that steps through an integer state, returning one item per MoveNext
 * call. Control runs from the join to a row sequence to five cell sequences, and each cell yields
 * two attribute nodes and then its text.
 */
namespace XmlToDataSet
{
    using System;
    using System.Collections;
    using Altova.Mapforce;
    using Altova.Types;
    using Functions = Altova.Functions;

    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        // child-axis for element
        partial class seq647_filter : IEnumerable
        {
            partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Yields the ITR4 elements found under the first node of the captured sequence
                /// that have at least one ScheduleIF child. State 1 opens the child enumerator,
                /// state 2 filters and yields, and state 3 releases it and ends. For example, with
                /// three ITR4 children of which only the second holds ScheduleIF, the first call
                /// returns true with Current set to the second, and the next call reaches state 3
                /// and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // A break inside the switch leaves only the switch, not this loop. States that
                    // do setup or skip an item therefore go on to the next round without returning
                    // to the caller.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                // State is advanced before the work, so the element enumerator is
                                // opened once per pass.
                                state = 2;
                                // Only the first item of the captured sequence is searched, and
                                // further items are ignored. The cast expects that item to be a
                                // node.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2 :
                                // When the ITR4 children run out, cleanup happens in state 3 on
                                // the next loop round instead of returning here.
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }

                                // An ITR4 element with no ScheduleIF child is skipped. The break
                                // keeps state at 2, so the loop pulls the next candidate without
                                // yielding.
                                if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleIF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    break;

                                // State stays 2 on a yield, so the next call resumes the scan
                                // right after this element. pos counts yielded elements only, not
                                // skipped ones.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            case 3 :
                                // Setting state 0 first makes every later call fall through to the
                                // final return false.
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                // Clearing the field after release keeps Dispose from handing the
                                // same enumerator to MFEnumerator.Dispose a second time.
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }

                    // Reached when the loop is entered with state 0, as on any call after the
                    // sequence has ended.
                    return false;
                }

                /// <summary>
                /// Releases the ITR4 child enumerator when a caller stops before state 3. The field
                /// is cleared so the same enumerator is not released twice.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        // seq-constructor
        // for each-item (1:n)
        class seq648_join : IEnumerable
        {
            /// <summary>
            /// Captured inputs, read only by the enumerator. var1 names the attribute yielded
            /// first, var2 is yielded unchanged, var3 names every row element and var4 every cell
            /// element. var5 to var10 and var13 are attribute nodes placed into cells, and var11 is
            /// the node whose ScheduleIF child supplies the data rows.
            /// </summary>
            QName var1_create_qname;
            IMFNode var2_create_element_qname;
            QName var3_create_qname;
            QName var4_create_qname;
            IMFNode var5_create_attribute_qname;
            IMFNode var6_create_attribute_qname;
            IMFNode var7_create_attribute_qname;
            IMFNode var8_create_attribute_qname;
            IMFNode var9_create_attribute_qname;
            IMFNode var10_create_attribute_qname;
            IMFNode var11_current;
            IMFNode var13_create_attribute_qname;

            /// <summary>
            /// Only stores its arguments; no element is built and no input is read until
            /// enumeration starts.
            /// </summary>
            public seq648_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_current, IMFNode var13_create_attribute_qname)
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
                this.var11_current = var11_current;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
            }

            /// <summary>
            /// Each call gets its own Enumerator on this shared closure, so two passes run
            /// independently and each builds its attribute and row elements anew. The var2 node, by
            /// contrast, is the same object on every pass.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last item returned. It keeps that value after the sequence ends.
                /// </summary>
                object current;
                /// <summary>
                /// Number of items returned so far in this pass, so it is 1 after the first
                /// MoveNext that returns true.
                /// </summary>
                int pos;
                seq648_join closure;
                /// <summary>
                /// Enumerator over the PartnerFirmDetails elements. It is assigned in state 4 and
                /// cleared in state 6 or by Dispose.
                /// </summary>
                IEnumerator var12_filter_elements_qname;
                /// <summary>
                /// Next step to run. States 1 to 3 yield the fixed leading items, 4 opens the
                /// detail enumerator, 5 yields one row per detail, 6 cleans up, and 0 means
                /// finished.
                /// </summary>
                int state = 1;

                public Enumerator(seq648_join closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Does not rewind: with state 0 the next MoveNext returns false at once, and pos
                /// is cleared. A new pass needs a new Enumerator from GetEnumerator, and a detail
                /// enumerator that is still open stays open until Dispose.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// One-based index of Current within the pass. It is 0 before the first item and
                /// after Reset.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Yields, in order, the attribute from state 1, the var2 node, one label row, and
                /// then one data row per PartnerFirmDetails element. With two such elements the
                /// calls return true five times, carrying pos from 1 to 5, and the sixth call
                /// passes through states 5 and 6 and returns false. With none, only the first three
                /// items appear.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                // The attribute named var1 always carries the fixed value
                                // ScheduleIf, and a new attribute node is made on every pass.
                                current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("ScheduleIf"));
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                // Passes the captured node through unchanged, so it keeps second
                                // place in the output order.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 4;
                                // Builds the label row: a var3 element whose five var4 cells, from
                                // seq649_seq_, carry the texts FirmName, FirmPAN, ShareRatio,
                                // Profit and CapitalBalance in that order.
                                current = Functions.Core.CreateElement(closure.var3_create_qname, new seq649_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
                                pos++;
                                return true;
                            case 4 :
                                state = 5;
                                // Only the first ScheduleIF child of var11_current is searched,
                                // and from it only direct PartnerFirmDetails children, so a second
                                // ScheduleIF element adds no rows. Opening the enumerator here,
                                // not in the constructor, defers the search until the three
                                // leading items have been read.
                                var12_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("PartnerFirmDetails", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleIF", "http://incometaxindiaefiling.gov.in/master"), closure.var11_current))).GetEnumerator();
                                break;
                            case 5 :
                                // When the details run out, the loop continues into state 6
                                // instead of returning.
                                if (!var12_filter_elements_qname.MoveNext())
                                {
                                    state = 6;
                                    break;
                                }

                                // One data row per detail element, with arguments reordered for
                                // seq655_seq_: its var2 is var6 here, its var3 is var5, and its
                                // var5 to var9 are var7, var8, var13, var9 and var10. Traced
                                // through, the five cells pair var6 with var5, var7 with var5,
                                // var8 with var13, var9 with var13 and var10 with var13. The label
                                // row instead pairs var5 with each of var6 to var10.
                                current = Functions.Core.CreateElement(closure.var3_create_qname, new seq655_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var13_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
                                // State stays 5, so the next call moves on to the following detail
                                // element.
                                pos++;
                                return true;
                            case 6 :
                                // Ending here releases the detail enumerator even when the caller
                                // never calls Dispose.
                                state = 0;
                                MFEnumerator.Dispose(var12_filter_elements_qname);
                                var12_filter_elements_qname = null;
                                return false;
                        }
                    }

                    // Reached only on calls made with state 0, after the end or after Reset.
                    return false;
                }

                /// <summary>
                /// Releases the detail enumerator when enumeration stops early in state 5. Clearing
                /// the field keeps a repeated Dispose from releasing it twice.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var12_filter_elements_qname);
                    var12_filter_elements_qname = null;
                }
            }
        }

        // seq-constructor
        class seq649_seq_ : IEnumerable
        {
            /// <summary>
            /// var1 names each of the five cell elements, and var2 is the attribute put first in
            /// every cell. var3 to var7 supply one further attribute per cell, in column order.
            /// </summary>
            QName var1_create_qname;
            IMFNode var2_create_attribute_qname;
            IMFNode var3_create_attribute_qname;
            IMFNode var4_create_attribute_qname;
            IMFNode var5_create_attribute_qname;
            IMFNode var6_create_attribute_qname;
            IMFNode var7_create_attribute_qname;

            public seq649_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
            }

            /// <summary>
            /// A fresh Enumerator per call, so each pass creates five new cell elements.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq649_seq_ closure;
                /// <summary>
                /// Runs from 1 to 5, one cell per state, and 0 means finished.
                /// </summary>
                int state = 1;

                public Enumerator(seq649_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Clears position and state together, which ends this sequence; later calls to
                /// MoveNext return false.
                /// </summary>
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Returns exactly five cells and reads no input data. Each state builds one var1
                /// element and moves on. The fifth state sets state 0 while still returning true,
                /// so the sixth call finds state 0 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                // First column: attribute var2, then var3, then the text FirmName,
                                // in the order seq650_seq_ yields them.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq650_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                // Second column pairs var2 with var4 under the text FirmPAN.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq651_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            case 3 :
                                state = 4;
                                // Third column pairs var2 with var5 under the text ShareRatio.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq652_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            case 4 :
                                state = 5;
                                // Fourth column pairs var2 with var6 under the text Profit.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq653_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            case 5 :
                                // The last state goes straight to 0, and no cleanup step follows
                                // because this sequence opens no inner enumerator.
                                state = 0;
                                // Fifth column pairs var2 with var7 under the text CapitalBalance.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq654_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Nothing to release, since this sequence opens no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        // seq-constructor
        class seq650_seq_ : IEnumerable
        {
            /// <summary>
            /// The two attribute nodes of this label cell, yielded before its text.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;

            public seq650_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq650_seq_ closure;
                /// <summary>
                /// Runs 1 to 3, one item per state, and 0 means finished.
                /// </summary>
                int state = 1;

                public Enumerator(seq650_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Yields three items: var1, var2 and then the literal text FirmName. The fourth
                /// call finds state 0 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 0;
                                // The label is a plain string, not a node, and it is the same on
                                // every pass.
                                current = "FirmName";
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

        // seq-constructor
        class seq651_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;

            public seq651_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq651_seq_ closure;
                int state = 1;

                public Enumerator(seq651_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Has the same three-step shape as seq650_seq_; only the label differs.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 0;
                                // Label for the column whose data cells read FirmPAN from each
                                // detail element in seq657_seq_.
                                current = "FirmPAN";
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

        // seq-constructor
        class seq652_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;

            public seq652_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq652_seq_ closure;
                int state = 1;

                public Enumerator(seq652_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 0;
                                // Label for the column whose data cells hold ProfitSharePercent
                                // passed through a number conversion in seq658_seq_.
                                current = "ShareRatio";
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

        // seq-constructor
        class seq653_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;

            public seq653_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq653_seq_ closure;
                int state = 1;

                public Enumerator(seq653_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 0;
                                // Label of the fourth column, whose data cells come from
                                // seq659_seq_.
                                current = "Profit";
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

        // seq-constructor
        class seq654_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;

            public seq654_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq654_seq_ closure;
                int state = 1;

                public Enumerator(seq654_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 0;
                                // Label of the fifth and last column, whose data cells come from
                                // seq660_seq_, created in seq655_seq_.
                                current = "CapitalBalance";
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

        // seq-constructor
        class seq655_seq_ : IEnumerable
        {
            /// <summary>
            /// var1 names each cell, and var4_current is the one PartnerFirmDetails element this
            /// row describes. The other seven attribute nodes are handed out in pairs, with var3
            /// shared by the first two cells and var7 by the last three.
            /// </summary>
            QName var1_create_qname;
            IMFNode var2_create_attribute_qname;
            IMFNode var3_create_attribute_qname;
            IMFNode var4_current;
            IMFNode var5_create_attribute_qname;
            IMFNode var6_create_attribute_qname;
            IMFNode var7_create_attribute_qname;
            IMFNode var8_create_attribute_qname;
            IMFNode var9_create_attribute_qname;

            /// <summary>
            /// Stores the detail element with its attributes. Values are read from the detail only
            /// when a cell's text is reached.
            /// </summary>
            public seq655_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq655_seq_ closure;
                int state = 1;

                public Enumerator(seq655_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Yields five cells for one detail element. Each cell comes from its own seq
                /// class, which yields two attributes and then a value tied to var4_current. For
                /// example, a detail with FirmName and FirmPAN children gives first and second
                /// cells whose texts are those two values, and a third cell with the converted
                /// ProfitSharePercent.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                // First cell: attributes var2 and var3, then the detail's FirmName
                                // text.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq656_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                // Second cell: var5, then the shared var3, with the FirmPAN text.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq657_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 3 :
                                state = 4;
                                // The third cell switches to var7 as the shared attribute and
                                // carries the ProfitSharePercent value.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq658_seq_(closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 4 :
                                state = 5;
                                // Fourth cell: var8 with var7; its value is chosen inside
                                // seq659_seq_.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq659_seq_(closure.var8_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 5 :
                                // Five states give five cells, which line up column for column
                                // with the five labels in seq649_seq_.
                                state = 0;
                                // Fifth cell: var9 with var7.
                                current = Functions.Core.CreateElement(closure.var1_create_qname, new seq660_seq_(closure.var9_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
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

        // seq-constructor
        class seq656_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The PartnerFirmDetails element whose FirmName fills this cell.
            /// </summary>
            IMFNode var3_current;

            public seq656_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq656_seq_ closure;
                int state = 1;

                public Enumerator(seq656_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Yields the two attributes and then the detail's FirmName text, three items in
                /// all.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 0;
                                // Only the first FirmName child of the detail is read, and extra
                                // ones are ignored. The lookup runs on each pass, not when the
                                // cell object is built.
                                current = Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FirmName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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

        // seq-constructor
        class seq657_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The PartnerFirmDetails element whose FirmPAN fills this cell.
            /// </summary>
            IMFNode var3_current;

            public seq657_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq657_seq_ closure;
                int state = 1;

                public Enumerator(seq657_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Same three-step shape as seq656_seq_, but the text comes from the FirmPAN child.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 0;
                                // Reads the first FirmPAN child the same way, as text, with no
                                // conversion.
                                current = Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FirmPAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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

        // seq-constructor
        class seq658_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The PartnerFirmDetails element whose ProfitSharePercent fills this cell.
            /// </summary>
            IMFNode var3_current;

            public seq658_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq658_seq_ closure;
                int state = 1;

                public Enumerator(seq658_seq_ closure)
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

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1 :
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 :
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3 :
                                state = 0;
                                // The ProfitSharePercent text is parsed to a double and written
                                // back as text. Different spellings of one number, such as 50 and
                                // 50.0, therefore end up as the same string. Only the first such
                                // child is read.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ProfitSharePercent", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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

        // seq-constructor
        partial class seq659_seq_ : IEnumerable
        {
            /// <summary>
            /// The cell's two attribute nodes, and the detail element whose data fills it.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            IMFNode var3_current;

            /// <summary>
            /// Built in seq655_seq_, where var8 and var7 are passed in as its attributes.
            /// </summary>
            public seq659_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Returns a new Enumerator on each call, starting at state 1.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            partial class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq659_seq_ closure;
                /// <summary>
                /// Starts at 1, so the first MoveNext runs the first step.
                /// </summary>
                int state = 1;

                public Enumerator(seq659_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state 0, which ends the sequence instead of restarting it, and clears the
                /// count.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Count of items returned so far in this pass.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
            }
        }
    }
}
