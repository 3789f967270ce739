/*
 * Lazily walks XML input to find ITR5 elements whose ScheduleCYLA/ProfitFrmRaceHorse/IncCYLA
 * branch holds a given amount element, and builds three-item sequences from such an element: an
 * attribute node, an attribute valued "n", and the amount as a number string. The filters nest in
 * three levels. seq936, seq940 and seq943 take the first input node and keep its ITR5 children
 * that have a ScheduleCYLA child. seq935, seq939 and seq942 keep those that also have
 * ProfitFrmRaceHorse under it, and seq934 and seq938 keep those whose IncCYLA holds
 * HPlossCurYrSetoff or BusLossSetoff. The filter enumerators are state machines that build their
 * inner enumerator on the first MoveNext, resume inside their loop on later calls, and dispose the
 * inner enumerator when it runs dry.
 */
using Altova;
using Altova.Mapforce;

using System.Collections;
using XF = Altova.Functions.Core;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {

        partial class seq934_filter : IEnumerable
        {
            partial class Enumerator : IMFEnumerator
            {
            /// <summary>
            /// Yields, one per call, the nodes from a seq935_filter over the same input whose first
            /// ScheduleCYLA, ProfitFrmRaceHorse and IncCYLA children lead to at least one
            /// HPlossCurYrSetoff element, and returns false once the inner sequence is used up.
            /// </summary>
            public bool MoveNext()
            {
                // State 0 means finished, so a call after the end, or after Reset, skips the loop
                // and returns false without touching the inner enumerator.
                while (state != 0)
                {
                    // Picks up where the previous call stopped: state 1 runs the one-time setup
                    // below, 2 jumps back into the filter loop, and 3 jumps to cleanup.
                    switch (state) {
        				case 1: break;
        				case 2: goto label_2;
        				case 3: goto label_3;
        				default: continue;
        			}
        			// initialize using filter
        			state = 2;
                    // The inner stage is built only on the first call, so the input is not read
                    // until enumeration starts; state is set to 2 beforehand so later calls resume
                    // at label_2 instead of building it again.
                    var2_filter = new seq935_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    // Resume point for every call after the first; the inner enumerator is already
                    // positioned on the last yielded item and is advanced past it here.
                    label_2:
        			while (true) {
        				state = 2;
        				if (!var2_filter.MoveNext())
        				{
        					// State 3 is recorded before the jump so the cleanup at label_3 runs
        					// once and a repeated call cannot reach the inner enumerator again.
        					state = 3;
        					goto label_3;
        				}
        				// test filter
        				if (XF.Exists(XF.FilterElements(XF.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
        				{
        					// Items failing the test stay in the loop. Example: with inner items A
        					// (has the path) and B (lacks it), the first call yields A; the second
        					// resumes, tests B, finds nothing, reaches the end and returns false.
        					break;		// continue for body
        				}
        				// Leaves the resume point at the loop for the next item tested.
        				state = 2;
        			}
        			// body of for-expression
        			current = var2_filter.Current;
        			// pos counts yielded items, so Position is 1 after the first match and equals
        			// the number of matches returned so far.
        			++pos;
                    // State stays 2, so the next call resumes at label_2 and moves the inner
                    // enumerator past this item.
                    return true;
        			label_3:
        			state = 0;		// release filter resource
                    // Releases the exhausted inner enumerator as soon as the end is reached rather
                    // than waiting for Dispose.
                    MFEnumerator.Dispose(var2_filter);
                    // Clearing the field means a later Dispose call passes null instead of the
                    // enumerator already released here.
                    var2_filter = null;
        			break;		// exit for
                    }
                    // Reached once state is 0, either now or on any later call.
                    return false;
                }
                /// <summary>
                /// Covers enumeration stopped early; after a normal run to the end the field is
                /// already null.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }

        }

        /// <summary>
        /// Keeps the nodes from a seq936_filter over the same input whose first ScheduleCYLA child
        /// has a ProfitFrmRaceHorse child; seq934_filter and seq938_filter read their candidates
        /// from it.
        /// </summary>
        class seq935_filter : IEnumerable
        {
            /// <summary>
            /// Passed unchanged to seq936_filter, which reads only its first item.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq935_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns a new enumerator with its own state, so enumerating twice runs the
            /// whole filter chain again from the input.
            /// </summary>
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq935_filter closure;
                /// <summary>
                /// Inner seq936_filter enumerator; null before the first MoveNext and after
                /// cleanup.
                /// </summary>
                IEnumerator var2_filter;
                /// <summary>
                /// 1 = not started, 2 = inside the filter loop, 3 = inner sequence exhausted, 0 =
                /// finished.
                /// </summary>
                int state = 1;
            public Enumerator(seq935_filter closure) {
                this.closure = closure;
            }
            /// <summary>
            /// Does not restart: it puts the enumerator in the finished state, so later MoveNext
            /// calls return false, and sets Position back to 0.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            /// <summary>
            /// Number of items yielded so far.
            /// </summary>
            public int Position { get { return pos; } }
            /// <summary>
            /// Holds the last yielded node and is not cleared when the sequence ends.
            /// </summary>
            public object Current { get { return current; } }
            /// <summary>
            /// Same resumable loop as seq934_filter, with the test stopping at ProfitFrmRaceHorse.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: break;
        				case 2: goto label_2;
        				case 3: goto label_3;
        				default: continue;
        			}
        			// initialize using filter
        			state = 2;
                    // Built once, on the first call; state 2 is already set so later calls go
                    // straight to label_2.
                    var2_filter = new seq936_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    label_2:
        			while (true) {
        				state = 2;
        				// The inner stage ending is the only way this loop stops without yielding.
        				if (!var2_filter.MoveNext())
        				{
        					state = 3;
        					goto label_3;
        				}
        				// test filter
        				if (XF.Exists(XF.FilterElements(XF.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
        				{
        					// Only the first ScheduleCYLA child is tested, so a node whose
        					// ProfitFrmRaceHorse sits only under a second ScheduleCYLA is skipped.
        					break;		// continue for body
        				}
        				state = 2;
        			}
        			// body of for-expression
        			current = var2_filter.Current;
        			++pos;
                    // Returning here leaves the inner enumerator open for the next call.
                    return true;
        			label_3:
        			state = 0;		// release filter resource
                    // Inner enumerator released as soon as it is exhausted.
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
        			break;		// exit for
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator when enumeration stops before the end.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }

        }

        /// <summary>
        /// Base stage of the chain: reads the first item of the input, lists its ITR5 child
        /// elements, and keeps those with at least one ScheduleCYLA child.
        /// </summary>
        class seq936_filter : IEnumerable
        {
            /// <summary>
            /// Only its first item is used; any later items are never read.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq936_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq936_filter closure;
                IEnumerator var2_filter_elements_qname;
                int state = 1;
            public Enumerator(seq936_filter closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: break;
        				case 2: goto label_2;
        				case 3: goto label_3;
        				default: continue;
        			}
        			// initialize using filter
        			state = 2;
                    // The first input item is cast to IMFNode, so a first item of another type
                    // makes this throw on the first MoveNext rather than when the filter is built.
                    var2_filter_elements_qname = XF.FilterElements(XF.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)XF.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    label_2:
        			while (true) {
        				state = 2;
        				// Ends when the first node has no further ITR5 children; with no ITR5
        				// children at all, the first call returns false.
        				if (!var2_filter_elements_qname.MoveNext())
        				{
        					state = 3;
        					goto label_3;
        				}
        				// test filter
        				if (XF.Exists(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
        				{
        					// Example: three ITR5 children where only the second has ScheduleCYLA
        					// give one item, found on the first call, and the next call returns
        					// false.
        					break;		// continue for body
        				}
        				state = 2;
        			}
        			// body of for-expression
        			current = var2_filter_elements_qname.Current;
        			++pos;
                    // Position counts ITR5 elements kept, not ITR5 elements examined.
                    return true;
        			label_3:
        			state = 0;		// release filter resource
                    // Releases the element enumerator once all ITR5 children are examined.
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
        			break;		// exit for
                    }
                    return false;
                }
                /// <summary>
                /// Needed only when a caller stops before the end.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }

        }

        /// <summary>
        /// Three-item sequence in a fixed order: the attribute node it was given, a new attribute
        /// named by var2_create_qname with the value "n", and the HPlossCurYrSetoff amount found
        /// under var3_current as a number string.
        /// </summary>
        class seq937_seq_ : IEnumerable
        {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute created as the second item.
            /// </summary>
            Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node the amount path starts from, expected to be one of the nodes seq934_filter
            /// yields.
            /// </summary>
            IMFNode var3_current;
            public seq937_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq937_seq_ closure;
                int state = 1;
            public Enumerator(seq937_seq_ closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Each case sets the next state before returning, so calls yield items 1, 2 and 3 in
            /// order and the fourth finds state 0 and returns false.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: state = 2;
        	current = closure.var1_create_attribute_qname;
        			++pos;
        			return true;
        		case 2: state = 3;
        	// The attribute is created when the second item is requested, on every enumeration.
        	current = XF.CreateAttribute(closure.var2_create_qname, XF.Box("n"));
        			++pos;
        			return true;
        		case 3: state = 0;
        	// Follows the first match at every level: ScheduleCYLA, ProfitFrmRaceHorse, IncCYLA,
        	// HPlossCurYrSetoff. The text is parsed as a decimal and passed through integer,
        	// unsigned long, decimal and double before formatting, so only a whole number reaches
        	// the output. Example: text 2500 becomes decimal 2500, integer 2500, ulong 2500,
        	// decimal 2500, double 2500.0, then its string.
        	current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)XF.First(XF.FilterElements(XF.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
        			++pos;
        			return true;
                    }
                }
                // Reached after the third item, when state is 0.
                return false;
            }
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() { }
            }

        }

        /// <summary>
        /// Keeps the nodes from a seq939_filter whose first ScheduleCYLA, ProfitFrmRaceHorse and
        /// IncCYLA children lead to at least one BusLossSetoff element; the same chain as
        /// seq934_filter with a different last element.
        /// </summary>
        class seq938_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq938_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq938_filter closure;
                IEnumerator var2_filter;
                int state = 1;
            public Enumerator(seq938_filter closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: break;
        				case 2: goto label_2;
        				case 3: goto label_3;
        				default: continue;
        			}
        			// initialize using filter
        			state = 2;
                    // The inner stage is built once, on the first call; state is already 2 so
                    // later calls resume at label_2.
                    var2_filter = new seq939_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    label_2:
        			while (true) {
        				state = 2;
        				if (!var2_filter.MoveNext())
        				{
        					state = 3;
        					goto label_3;
        				}
        				// test filter
        				if (XF.Exists(XF.FilterElements(XF.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
        				{
        					// Nodes without BusLossSetoff are passed over inside this one call, so
        					// a call can test many nodes before yielding one.
        					break;		// continue for body
        				}
        				state = 2;
        			}
        			// body of for-expression
        			current = var2_filter.Current;
        			++pos;
                    // Returns with the inner enumerator still open at this node for the next call.
                    return true;
        			label_3:
        			state = 0;		// release filter resource
                    // Released at once when the inner stage is exhausted.
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
        			break;		// exit for
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator if enumeration stops before the end.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }

        }

        /// <summary>
        /// Same test as seq935_filter, ProfitFrmRaceHorse under the first ScheduleCYLA, fed by its
        /// own seq940_filter; it supplies candidates to seq938_filter.
        /// </summary>
        class seq939_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq939_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq939_filter closure;
                IEnumerator var2_filter;
                int state = 1;
            public Enumerator(seq939_filter closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: break;
        				case 2: goto label_2;
        				case 3: goto label_3;
        				default: continue;
        			}
        			// initialize using filter
        			state = 2;
                    // Created on the first call only, from the input this filter was given.
                    var2_filter = new seq940_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    label_2:
        			while (true) {
        				state = 2;
        				if (!var2_filter.MoveNext())
        				{
        					state = 3;
        					goto label_3;
        				}
        				// test filter
        				if (XF.Exists(XF.FilterElements(XF.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
        				{
        					// Only the first ScheduleCYLA child is examined.
        					break;		// continue for body
        				}
        				state = 2;
        			}
        			// body of for-expression
        			current = var2_filter.Current;
        			++pos;
                    return true;
        			label_3:
        			state = 0;		// release filter resource
                    // Cleanup on the end-of-input path; Dispose covers the early-exit path.
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
        			break;		// exit for
                    }
                    return false;
                }
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }

        }

        /// <summary>
        /// Base stage for the BusLossSetoff chain: the first input node's ITR5 children that have a
        /// ScheduleCYLA child.
        /// </summary>
        class seq940_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq940_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq940_filter closure;
                IEnumerator var2_filter_elements_qname;
                int state = 1;
            public Enumerator(seq940_filter closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: break;
        				case 2: goto label_2;
        				case 3: goto label_3;
        				default: continue;
        			}
        			// initialize using filter
        			state = 2;
                    // Reads only the first input item, cast to IMFNode on the first call.
                    var2_filter_elements_qname = XF.FilterElements(XF.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)XF.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    label_2:
        			while (true) {
        				state = 2;
        				if (!var2_filter_elements_qname.MoveNext())
        				{
        					state = 3;
        					goto label_3;
        				}
        				// test filter
        				if (XF.Exists(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
        				{
        					// ITR5 elements without ScheduleCYLA are skipped within the same call.
        					break;		// continue for body
        				}
        				state = 2;
        			}
        			// body of for-expression
        			current = var2_filter_elements_qname.Current;
        			++pos;
                    return true;
        			label_3:
        			state = 0;		// release filter resource
                    // Releases the element enumerator after the last ITR5 child is examined.
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
        			break;		// exit for
                    }
                    return false;
                }
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }

        }

        /// <summary>
        /// Three-item sequence like seq937_seq_, whose third item is the BusLossSetoff amount found
        /// under var3_current.
        /// </summary>
        class seq941_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            IMFNode var3_current;
            public seq941_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq941_seq_ closure;
                int state = 1;
            public Enumerator(seq941_seq_ closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: state = 2;
        	current = closure.var1_create_attribute_qname;
        			++pos;
        			return true;
        		case 2: state = 3;
        	// Second item: a new attribute named var2_create_qname with the value "n".
        	current = XF.CreateAttribute(closure.var2_create_qname, XF.Box("n"));
        			++pos;
        			return true;
        		case 3: state = 0;
        	// Same first-match path and whole-number conversion as seq937_seq_, ending at
        	// BusLossSetoff; for text 40, the steps hold 40, 40, 40, 40 and 40.0 before
        	// formatting.
        	current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)XF.First(XF.FilterElements(XF.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
        			++pos;
        			return true;
                    }
                }
                return false;
            }
                /// <summary>
                /// No inner enumerator to release.
                /// </summary>
                public void Dispose() { }
            }

        }

        /// <summary>
        /// Keeps the nodes from a seq943_filter whose first ScheduleCYLA child has a
        /// ProfitFrmRaceHorse child, the same test as seq935_filter over a chain of its own.
        /// </summary>
        class seq942_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq942_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq942_filter closure;
                IEnumerator var2_filter;
                int state = 1;
            public Enumerator(seq942_filter closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: break;
        				case 2: goto label_2;
        				case 3: goto label_3;
        				default: continue;
        			}
        			// initialize using filter
        			state = 2;
                    // Built on the first call; each enumeration of this filter builds a new
                    // seq943_filter chain.
                    var2_filter = new seq943_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    label_2:
        			while (true) {
        				state = 2;
        				if (!var2_filter.MoveNext())
        				{
        					state = 3;
        					goto label_3;
        				}
        				// test filter
        				if (XF.Exists(XF.FilterElements(XF.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
        				{
        					// Matching nodes leave the loop to be yielded; others are skipped in
        					// the same call.
        					break;		// continue for body
        				}
        				state = 2;
        			}
        			// body of for-expression
        			current = var2_filter.Current;
        			++pos;
                    return true;
        			label_3:
        			state = 0;		// release filter resource
                    // Released as soon as the inner stage is exhausted.
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
        			break;		// exit for
                    }
                    return false;
                }
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }

        }

        /// <summary>
        /// Base stage for this chain: the first input node's ITR5 children that have a ScheduleCYLA
        /// child.
        /// </summary>
        class seq943_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq943_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq943_filter closure;
                IEnumerator var2_filter_elements_qname;
                int state = 1;
            public Enumerator(seq943_filter closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: break;
        				case 2: goto label_2;
        				case 3: goto label_3;
        				default: continue;
        			}
        			// initialize using filter
        			state = 2;
                    // Only the first input item is used, cast to IMFNode on the first call.
                    var2_filter_elements_qname = XF.FilterElements(XF.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)XF.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    label_2:
        			while (true) {
        				state = 2;
        				if (!var2_filter_elements_qname.MoveNext())
        				{
        					state = 3;
        					goto label_3;
        				}
        				// test filter
        				if (XF.Exists(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
        				{
        					// At least one ScheduleCYLA child is enough for the element to pass.
        					break;		// continue for body
        				}
        				state = 2;
        			}
        			// body of for-expression
        			current = var2_filter_elements_qname.Current;
        			++pos;
                    return true;
        			label_3:
        			state = 0;		// release filter resource
                    // Releases the element enumerator after the last ITR5 child.
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
        			break;		// exit for
                    }
                    return false;
                }
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }

        }

        /// <summary>
        /// Three-item sequence like seq937_seq_, whose third item is the IncOfCurYrAfterSetOff
        /// amount found under var3_current.
        /// </summary>
        class seq944_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            IMFNode var3_current;
            public seq944_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq944_seq_ closure;
                int state = 1;
            public Enumerator(seq944_seq_ closure) {
                this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state) {
        				case 1: state = 2;
        	current = closure.var1_create_attribute_qname;
        			++pos;
        			return true;
        		case 2: state = 3;
        	current = XF.CreateAttribute(closure.var2_create_qname, XF.Box("n"));
        			++pos;
        			return true;
        		case 3: state = 0;
        	// Same first-match path and whole-number conversion as seq937_seq_, ending at
        	// IncOfCurYrAfterSetOff instead.
        	current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)XF.First(XF.FilterElements(XF.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XF.First(XF.FilterElements(XF.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
        			++pos;
        			return true;
                    }
                }
                return false;
            }
                /// <summary>
                /// Nothing to release; the sequence opens no inner enumerator.
                /// </summary>
                public void Dispose() { }
            }

        }

        partial class seq945_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence the enumerator reads through its closure reference.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq945_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call gives an independent enumerator over the same input.
            /// </summary>
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
            partial class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                seq945_filter closure;
                IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1, the not-started state used by the MoveNext switches in this file.
                /// </summary>
                int state = 1;
            public Enumerator(seq945_filter closure) {
                this.closure = closure;
            }
            /// <summary>
            /// Puts the enumerator in the finished state rather than restarting it, and sets
            /// Position back to 0.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            }

        }
    }
}
