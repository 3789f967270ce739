/*
 * Lazily produces a run of generated elements, one per call to MoveNext, without building a list
 * up front. The outer enumerator of seq476_seq_ walks an integer state from 1 to 95. At each step
 * it chooses one of the content sequences seq477_seq_ to seq571_seq_, and gives each the shared
 * closure.var2_create_attribute_qname plus one node that differs per step. It then passes that
 * content, with closure.var1_create_qname as the name, to Altova.Functions.Core.CreateElement. The
 * small content sequences use the same state-machine pattern: constructor arguments are stored as
 * fields, and an Enumerator reads them back through its closure reference. Callers must call
 * MoveNext and get true before reading Current.
 */
using System;
using System.Collections;
using System.Web;
using Altova;

using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq476_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Gives the next element of the outer sequence, so state 1 gives the first element
                /// and state 95 the last. The field state holds the step still to be produced, and
                /// 0 means the sequence is finished. Only one element is built per call, so the seq
                /// nested content objects are created lazily. Each content object is created only
                /// when its element is reached, and a fresh one is made on every call.
                /// </summary>
                public bool MoveNext()
                {
                    // Once the last step has set state to 0, every later call stops here and
                    // leaves current and pos as they were, so Current still returns the last
                    // element.
                    if (state == 0)
                        return false;

                    // Holds the content sequence chosen for this step. It is handed on to
                    // CreateElement as is, and is not enumerated here.
                    System.Collections.IEnumerable content;
                    // The state number picks both the content class and the varying closure field:
                    // state n uses seq(476+n)_seq_ with closure.var(n+2)_create_attribute_qname.
                    // Closure.var2_create_attribute_qname is always the first argument. For
                    // example, state 1 gives seq477_seq_(var2, var3), and state 95 gives
                    // seq571_seq_(var2, var97).
                    switch (state)
                    {
                        // The only content class shown here, seq477_seq_, yields var2, then var3,
                        // then the text "BusinessReceipts". That makes these three items the
                        // content of the first element.
                        case 1: content = new seq477_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname); break;
                        case 2: content = new seq478_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname); break;
                        case 3: content = new seq479_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname); break;
                        case 4: content = new seq480_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname); break;
                        case 5: content = new seq481_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname); break;
                        case 6: content = new seq482_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname); break;
                        case 7: content = new seq483_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname); break;
                        case 8: content = new seq484_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname); break;
                        case 9: content = new seq485_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname); break;
                        case 10: content = new seq486_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname); break;
                        case 11: content = new seq487_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname); break;
                        case 12: content = new seq488_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname); break;
                        case 13: content = new seq489_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname); break;
                        case 14: content = new seq490_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname); break;
                        case 15: content = new seq491_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname); break;
                        case 16: content = new seq492_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname); break;
                        case 17: content = new seq493_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname); break;
                        case 18: content = new seq494_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname); break;
                        case 19: content = new seq495_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname); break;
                        case 20: content = new seq496_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname); break;
                        case 21: content = new seq497_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname); break;
                        case 22: content = new seq498_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname); break;
                        case 23: content = new seq499_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname); break;
                        case 24: content = new seq500_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname); break;
                        case 25: content = new seq501_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname); break;
                        case 26: content = new seq502_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname); break;
                        case 27: content = new seq503_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname); break;
                        case 28: content = new seq504_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname); break;
                        case 29: content = new seq505_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname); break;
                        case 30: content = new seq506_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname); break;
                        case 31: content = new seq507_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname); break;
                        case 32: content = new seq508_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname); break;
                        case 33: content = new seq509_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname); break;
                        case 34: content = new seq510_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname); break;
                        case 35: content = new seq511_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname); break;
                        case 36: content = new seq512_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname); break;
                        case 37: content = new seq513_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname); break;
                        case 38: content = new seq514_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname); break;
                        case 39: content = new seq515_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname); break;
                        case 40: content = new seq516_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname); break;
                        case 41: content = new seq517_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname); break;
                        case 42: content = new seq518_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname); break;
                        case 43: content = new seq519_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname); break;
                        case 44: content = new seq520_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname); break;
                        case 45: content = new seq521_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname); break;
                        case 46: content = new seq522_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname); break;
                        case 47: content = new seq523_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname); break;
                        case 48: content = new seq524_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname); break;
                        case 49: content = new seq525_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname); break;
                        case 50: content = new seq526_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname); break;
                        case 51: content = new seq527_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname); break;
                        case 52: content = new seq528_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname); break;
                        case 53: content = new seq529_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname); break;
                        case 54: content = new seq530_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname); break;
                        case 55: content = new seq531_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname); break;
                        case 56: content = new seq532_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname); break;
                        case 57: content = new seq533_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname); break;
                        case 58: content = new seq534_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname); break;
                        case 59: content = new seq535_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname); break;
                        case 60: content = new seq536_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname); break;
                        case 61: content = new seq537_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname); break;
                        case 62: content = new seq538_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname); break;
                        case 63: content = new seq539_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname); break;
                        case 64: content = new seq540_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname); break;
                        case 65: content = new seq541_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname); break;
                        case 66: content = new seq542_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname); break;
                        case 67: content = new seq543_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname); break;
                        case 68: content = new seq544_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname); break;
                        case 69: content = new seq545_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname); break;
                        case 70: content = new seq546_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname); break;
                        case 71: content = new seq547_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname); break;
                        case 72: content = new seq548_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname); break;
                        case 73: content = new seq549_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname); break;
                        case 74: content = new seq550_seq_(closure.var2_create_attribute_qname, closure.var76_create_attribute_qname); break;
                        case 75: content = new seq551_seq_(closure.var2_create_attribute_qname, closure.var77_create_attribute_qname); break;
                        case 76: content = new seq552_seq_(closure.var2_create_attribute_qname, closure.var78_create_attribute_qname); break;
                        case 77: content = new seq553_seq_(closure.var2_create_attribute_qname, closure.var79_create_attribute_qname); break;
                        case 78: content = new seq554_seq_(closure.var2_create_attribute_qname, closure.var80_create_attribute_qname); break;
                        case 79: content = new seq555_seq_(closure.var2_create_attribute_qname, closure.var81_create_attribute_qname); break;
                        case 80: content = new seq556_seq_(closure.var2_create_attribute_qname, closure.var82_create_attribute_qname); break;
                        case 81: content = new seq557_seq_(closure.var2_create_attribute_qname, closure.var83_create_attribute_qname); break;
                        case 82: content = new seq558_seq_(closure.var2_create_attribute_qname, closure.var84_create_attribute_qname); break;
                        case 83: content = new seq559_seq_(closure.var2_create_attribute_qname, closure.var85_create_attribute_qname); break;
                        case 84: content = new seq560_seq_(closure.var2_create_attribute_qname, closure.var86_create_attribute_qname); break;
                        case 85: content = new seq561_seq_(closure.var2_create_attribute_qname, closure.var87_create_attribute_qname); break;
                        case 86: content = new seq562_seq_(closure.var2_create_attribute_qname, closure.var88_create_attribute_qname); break;
                        case 87: content = new seq563_seq_(closure.var2_create_attribute_qname, closure.var89_create_attribute_qname); break;
                        case 88: content = new seq564_seq_(closure.var2_create_attribute_qname, closure.var90_create_attribute_qname); break;
                        case 89: content = new seq565_seq_(closure.var2_create_attribute_qname, closure.var91_create_attribute_qname); break;
                        case 90: content = new seq566_seq_(closure.var2_create_attribute_qname, closure.var92_create_attribute_qname); break;
                        case 91: content = new seq567_seq_(closure.var2_create_attribute_qname, closure.var93_create_attribute_qname); break;
                        case 92: content = new seq568_seq_(closure.var2_create_attribute_qname, closure.var94_create_attribute_qname); break;
                        case 93: content = new seq569_seq_(closure.var2_create_attribute_qname, closure.var95_create_attribute_qname); break;
                        case 94: content = new seq570_seq_(closure.var2_create_attribute_qname, closure.var96_create_attribute_qname); break;
                        case 95: content = new seq571_seq_(closure.var2_create_attribute_qname, closure.var97_create_attribute_qname); break;
                        // A state outside 1 to 95, such as a negative value, returns false without
                        // changing state, pos or current. It therefore ends the enumeration the
                        // same way the finished state 0 does.
                        default: return false;
                    }

                    // The state moves forward after the content is chosen, so the next call builds
                    // the next element. After step 95 it goes to 0 rather than 96, so the
                    // following call exits at the state == 0 test. For example, state 94 becomes
                    // 95, and state 95 becomes 0.
                    state = state < 95 ? state + 1 : 0;
                    // The element gets the same name node, closure.var1_create_qname, at every
                    // step. Only the content differs between steps. The result is stored in
                    // current, which Current returns until the next successful MoveNext.
                    current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, content);
                    // The pos counter goes up only when an element is produced. After the full run
                    // it is 95, as long as it began at 0.
                    pos++;
                    // Returning true tells the caller that current now holds a fresh element. The
                    // state has already moved forward, so calling again gives the next one.
                    return true;
                }

                /// <summary>
                /// Has nothing to release. The enumerator holds only managed references and
                /// counters, and it builds nothing it must close.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Holds the content of the first outer element: two IMFNode values given at construction,
        /// followed by the constant text "BusinessReceipts". Every GetEnumerator call returns a new
        /// Enumerator starting at state 1. So the same instance can be enumerated several times,
        /// and each pass yields the same three items.
        /// </summary>
        private class seq477_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Set once in the constructor. The Enumerator returns it as the first item, and the
            /// outer enumerator passes closure.var2_create_attribute_qname here.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Set once in the constructor and returned as the second item. The outer enumerator
            /// passes the node that differs per step, which for this class is
            /// closure.var3_create_attribute_qname.
            /// </summary>
            IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Only stores the two nodes. Nothing is read or enumerated until GetEnumerator is
            /// called and MoveNext runs.
            /// </summary>
            public seq477_seq_(IMFNode var1_create_attribute_qname,
                               IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call returns an independent enumerator with its own state and pos, and all of
            /// them share this instance as their closure. Several passes therefore read the same
            /// two node fields without changing them.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// A hand-written state machine that yields exactly three items in a fixed order. State
            /// 1 is var1, state 2 is var2, state 3 is the text, and state 0 means finished.
            /// </summary>
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Holds the last item yielded. It is null before the first successful MoveNext,
                /// and it keeps its last value after the sequence ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items yielded so far, from 0 up to 3. Position exposes it.
                /// </summary>
                private int pos;
                /// <summary>
                /// Points back to the owning seq477_seq_, and the node fields are read through it
                /// at each step.
                /// </summary>
                private seq477_seq_ closure;
                /// <summary>
                /// Starts at 1, so the first MoveNext yields var1_create_attribute_qname without
                /// any extra setup call.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Only keeps the reference to the owning sequence. The starting state comes from
                /// the field initializer.
                /// </summary>
                public Enumerator(seq477_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Puts state back to 1 and pos back to 0, so the next MoveNext starts again at the
                /// first item. Current is left holding the old item until that call.
                /// </summary>
                public void Reset()
                {
                    state = 1;
                    pos = 0;
                }

                /// <summary>
                /// Gives the number of items produced so far: 1 after the first MoveNext, and 3
                /// after all three.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Returns the value stored by the last successful MoveNext. This is either one of
                /// the two IMFNode fields or the string "BusinessReceipts".
                /// </summary>
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Each call runs one case and returns at once, so the loop never goes round a
                /// second time for states 1 to 3. After the third item, state is 0. The loop
                /// condition then fails on the next call, and false is returned.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 skips the loop, so a finished or ended enumerator returns false
                    // right away.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // The first step sets state to 2 before returning. The next call then
                            // goes on to the second node instead of repeating this one.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            // The second step yields the node passed second to the constructor.
                            // For the outer enumerator's first step, that is
                            // closure.var3_create_attribute_qname.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            // The last step sets state to 0 first. The item returned now is
                            // therefore the final one, and the next call returns false.
                            case 3:
                                state = 0;
                                // A fixed text item that comes after the two nodes. It is stored
                                // as a plain string, not as an IMFNode.
                                current = "BusinessReceipts";
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when state is already 0. It leaves current and pos unchanged.
                    return false;
                }

                /// <summary>
                /// Has no resources to free, so disposing does not affect a later Reset or
                /// MoveNext.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        private partial class seq478_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Set in the constructor from the outer enumerator's first argument,
            /// closure.var2_create_attribute_qname.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Used by the outer enumerator at state 2, which passes
            /// closure.var2_create_attribute_qname and closure.var4_create_attribute_qname. The
            /// constructor only stores the two nodes.
            /// </summary>
            public seq478_seq_(IMFNode var1_create_attribute_qname,
                               IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        }
    }
}
