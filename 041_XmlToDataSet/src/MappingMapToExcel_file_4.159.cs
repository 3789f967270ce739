/*
 * Builds, lazily, the element rows and child sequences that a mapping uses to turn tax-return XML
 * into output elements. A join enumerator walks seven blocks in a fixed order. Each block that
 * runs filters the ITR4 elements of the first input node down to those with a ScheduleEI child
 * holding one income field. For each match it yields a new element whose children are two
 * attribute nodes and the field's amount as a number string. Smaller sequence classes supply those
 * three children, or two attribute nodes plus a fixed label, and every enumerator is an explicit
 * state machine that starts at state 1 and ends at state 0.
 */
namespace XmlToDataSet { 
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Linq;
   using System.Web;
   using Altova;
   using Altova.Mapforce;
   using Altova.Functions;
   using CoreTypes = Altova.CoreTypes;

   
    public partial class MappingMapToExcel_file_4 : TraceProvider
    { 
        #region helper enumerators
        private partial class seq1728_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores references to the two attribute nodes; the enumerator reads them through its
            /// closure on each MoveNext call, not at construction, so later changes to the nodes
            /// show up in the sequence.
            /// </summary>
            public seq1728_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname; 
                this.var2_create_attribute_qname = var2_create_attribute_qname; 
            }
        
            /// <summary>
            /// Each call returns a new enumerator starting at state 1, so the same instance can be
            /// walked any number of times, and walks do not affect each other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Item last yielded; it is only meaningful after MoveNext has returned true, and
                /// it keeps the last value once the sequence has ended.
                /// </summary>
                private object current;
                /// <summary>
                /// 1 means nothing has been yielded yet, 2 and 3 select the next slot, and 0 is the
                /// end state; any value the switch does not list also ends the sequence.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Count of items yielded so far, exposed through Position.
                /// </summary>
                private int pos = 0;
                
                /// <summary>
                /// Owning sequence whose stored nodes are read on each step.
                /// </summary>
                private seq1728_seq_ closure;


                public Enumerator(seq1728_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Clears the yielded count and sets state 0, which MoveNext treats as finished, so
                /// later calls return false.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Grows by one per yielded item: 1 after the first attribute node, 2 after the
                /// second, 3 after the label.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                public object Current { get { return current; } }
                        
                /// <summary>
                /// Yields exactly three items: first attribute node, second attribute node, then
                /// the literal label. The fourth call and every later call return false. The loop
                /// is only left by the default branch jumping to the label below; each listed case
                /// returns directly.
                /// </summary>
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         // First call: moves to state 2 before returning, so the next call resumes
                         // at the second slot.
                         case 1:
                         {
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 2:
                         {
                            state = 3;
                             current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 3:
                         {
                             state = 0;
                             // The third item is a plain string, not a node, so code that reads
                             // Current must accept both item kinds in one sequence.
                             current = "Dividend";
                             pos++;
                             return true;
                         }
                         // Reached for state 0 or any unlisted value; jumps past the loop to
                         // report the end.
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// Holds no inner enumerators, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Same three-item shape as the Dividend sequence: two attribute nodes, then the fixed
        /// label Agriculture.
        /// </summary>
        private class seq1729_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Attribute nodes yielded first and second; set once by the constructor and never
            /// changed.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq1729_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname; 
                this.var2_create_attribute_qname = var2_create_attribute_qname; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first attribute node.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                
                private seq1729_seq_ closure;


                public Enumerator(seq1729_seq_ closure)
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

                public object Current { get { return current; } }
                        
                /// <summary>
                /// Three calls return true (node, node, label), and from the fourth on the result
                /// is false.
                /// </summary>
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 2:
                         {
                            state = 3;
                             current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 3:
                         {
                             state = 0;
                             // Label yielded as a string after the two nodes; setting state 0
                             // first makes the next call end the sequence.
                             current = "Agriculture";
                             pos++;
                             return true;
                         }
                         // Handles state 0 and anything unexpected by leaving the loop with false.
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// Nothing to release; the sequence holds only node references.
                /// </summary>
                public void Dispose()
                {
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Three-item sequence ending with the fixed label Total after the two attribute nodes.
        /// </summary>
        private class seq1730_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Nodes yielded in the first two slots, in constructor order.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq1730_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname; 
                this.var2_create_attribute_qname = var2_create_attribute_qname; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int state = 1;
                /// <summary>
                /// Position counter; reaches 3 once the label has been yielded.
                /// </summary>
                private int pos = 0;
                
                private seq1730_seq_ closure;


                public Enumerator(seq1730_seq_ closure)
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

                public object Current { get { return current; } }
                        
                /// <summary>
                /// Yields node, node, then the Total label, and returns false on every call after
                /// that.
                /// </summary>
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 2:
                         {
                            state = 3;
                             current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 3:
                         {
                             state = 0;
                             // The string label is the last item; state 0 routes the next call to
                             // the default branch.
                             current = "Total";
                             pos++;
                             return true;
                         }
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// No inner enumerators to dispose.
                /// </summary>
                public void Dispose()
                {
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Concatenates seven blocks of generated elements. Each block runs only when the input
        /// sequence has an item. It walks one filter chain over that input and wraps each surviving
        /// ITR4 node in a new element named by var3_create_qname.
        /// </summary>
        private class seq1731_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence. Its Exists check gates every block, and the filter chains read only
            /// its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Name given to every element this join creates, whatever block produced it.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// First attribute child for elements of block one; each of the other odd-numbered
            /// attribute fields plays this role for one later block.
            /// </summary>
            private IMFNode var4_create_attribute_qname;
            /// <summary>
            /// Second attribute child, shared by the elements of all seven blocks.
            /// </summary>
            private IMFNode var5_create_attribute_qname;
            /// <summary>
            /// First attribute child for block two (LTCGWhereSTTPaid amounts).
            /// </summary>
            private IMFNode var7_create_attribute_qname;
            /// <summary>
            /// First attribute child for block three.
            /// </summary>
            private IMFNode var9_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            private IMFNode var13_create_attribute_qname;
            private IMFNode var15_create_attribute_qname;
            private IMFNode var17_create_attribute_qname;
            /// <summary>
            /// Stores the input, the element name and the eight attribute nodes. Nothing is
            /// evaluated until an enumerator is created and advanced.
            /// </summary>
            public seq1731_join( System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname; 
                this.var3_create_qname = var3_create_qname; 
                this.var4_create_attribute_qname = var4_create_attribute_qname; 
                this.var5_create_attribute_qname = var5_create_attribute_qname; 
                this.var7_create_attribute_qname = var7_create_attribute_qname; 
                this.var9_create_attribute_qname = var9_create_attribute_qname; 
                this.var11_create_attribute_qname = var11_create_attribute_qname; 
                this.var13_create_attribute_qname = var13_create_attribute_qname; 
                this.var15_create_attribute_qname = var15_create_attribute_qname; 
                this.var17_create_attribute_qname = var17_create_attribute_qname; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int state = 1;
                private int pos = 0;
                
                private seq1731_join closure;
                /// <summary>
                /// Filter enumerators, one per block. Each is created on entering its block, and is
                /// disposed and set to null when the block finishes, so at most one is live during
                /// normal iteration.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private System.Collections.IEnumerator var6_filter;
                private System.Collections.IEnumerator var8_filter;
                private System.Collections.IEnumerator var10_filter;
                private System.Collections.IEnumerator var12_filter;
                private System.Collections.IEnumerator var14_filter;
                private System.Collections.IEnumerator var16_filter;


                public Enumerator(seq1731_join closure)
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

                public object Current { get { return current; } }
                        
                /// <summary>
                /// States come in groups of three per block: entry (1, 6, 11, 16, 21, 26, 31)
                /// checks the input and opens the filter, loop (3, 8, 13, 18, 23, 28, 33) yields
                /// one element per match, and close (4, 9, 14, 19, 24, 29, 34) disposes the filter
                /// and jumps into the next entry. Example: if block one's filter yields two nodes
                /// and all others yield none, MoveNext returns true twice with block-one elements,
                /// then false.
                /// </summary>
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 3;
                            // With no input item the whole block is skipped and no filter is
                            // built.
                            if (!Core.Exists(closure.var1_filter_elements_qname))
                            {
                               state = 6;
                               goto case 6;
                            }
                            else
                            {
                               // Opens the InterestInc filter chain over the input; its enumerator
                               // is kept so later calls can resume it.
                               var2_filter = new seq1732_filter(closure.var1_filter_elements_qname).GetEnumerator();
                               goto case 3;
                            }
                         }
                         case 3:
                         {
                            // Set again on each pass so a call that returns here resumes the same
                            // filter next time.
                            state = 3;
                            if (!var2_filter.MoveNext())
                            {
                                state = 4;
                                goto case 4;
                            }
                            else
                            {
                                // One new element per matching ITR4 node. Its children come from
                                // seq1734_seq_: block one's attribute, the shared attribute, and
                                // the InterestInc amount read from that node.
                                current = Core.CreateElement(closure.var3_create_qname, new seq1734_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current)); 
                                pos++;
                                return true;
                            }
                         }
                         case 4:
                         {
                            state = 6;
                            // Runs only once the filter is exhausted; if the caller stops early,
                            // Dispose below releases the filter instead.
                            MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            goto case 6;
                         }
                         case 6:
                         {
                             state = 8;
                             // Second block: same input check, so an absent input skips it just as
                             // it skipped the first block.
                             if (!Core.Exists(closure.var1_filter_elements_qname))
                             {
                                state = 11;
                                goto case 11;
                             }
                             else
                             {
                                // Opens the LTCGWhereSTTPaid filter chain over the same input.
                                var6_filter = new seq1735_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 8;
                             }
                         }
                         case 8:
                         {
                            state = 8;
                            if (!var6_filter.MoveNext())
                            {
                                state = 9;
                                goto case 9;
                            }
                            else
                            {
                                // Elements for LTCGWhereSTTPaid matches use block two's attribute
                                // and seq1737_seq_ for their children.
                                current = Core.CreateElement(closure.var3_create_qname, new seq1737_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current)); 
                                pos++;
                                return true;
                            }
                         }
                         case 9:
                         {
                            state = 11;
                            // Closes block two's filter before the third block opens its own.
                            MFEnumerator.Dispose(var6_filter);
                            var6_filter = null;
                            goto case 11;
                         }
                         case 11:
                         {
                             state = 13;
                             if (!Core.Exists(closure.var1_filter_elements_qname))
                             {
                                state = 16;
                                goto case 16;
                             }
                             else
                             {
                                // Third block repeats the pattern with seq1738_filter and, below,
                                // seq1740_seq_.
                                var8_filter = new seq1738_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 13;
                             }
                         }
                         case 13:
                         {
                            state = 13;
                            if (!var8_filter.MoveNext())
                            {
                                state = 14;
                                goto case 14;
                            }
                            else
                            {
                                // Each element pairs block three's attribute with the shared
                                // second attribute and the current ITR4 node.
                                current = Core.CreateElement(closure.var3_create_qname, new seq1740_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current)); 
                                pos++;
                                return true;
                            }
                         }
                         case 14:
                         {
                            state = 16;
                            MFEnumerator.Dispose(var8_filter);
                            var8_filter = null;
                            goto case 16;
                         }
                         case 16:
                         {
                             state = 18;
                             if (!Core.Exists(closure.var1_filter_elements_qname))
                             {
                                state = 21;
                                goto case 21;
                             }
                             else
                             {
                                // Fourth block: filter seq1741_filter, children from seq1743_seq_.
                                var10_filter = new seq1741_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 18;
                             }
                         }
                         case 18:
                         {
                            state = 18;
                            if (!var10_filter.MoveNext())
                            {
                                state = 19;
                                goto case 19;
                            }
                            else
                            {
                                // Elements of block four take var11 as their first attribute.
                                current = Core.CreateElement(closure.var3_create_qname, new seq1743_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var10_filter.Current)); 
                                pos++;
                                return true;
                            }
                         }
                         case 19:
                         {
                            state = 21;
                            MFEnumerator.Dispose(var10_filter);
                            var10_filter = null;
                            goto case 21;
                         }
                         case 21:
                         {
                             state = 23;
                             if (!Core.Exists(closure.var1_filter_elements_qname))
                             {
                                state = 26;
                                goto case 26;
                             }
                             else
                             {
                                // Fifth block: filter seq1744_filter, children from seq1746_seq_.
                                var12_filter = new seq1744_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 23;
                             }
                         }
                         case 23:
                         {
                            state = 23;
                            if (!var12_filter.MoveNext())
                            {
                                state = 24;
                                goto case 24;
                            }
                            else
                            {
                                // Elements of block five take var13 as their first attribute.
                                current = Core.CreateElement(closure.var3_create_qname, new seq1746_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter.Current)); 
                                pos++;
                                return true;
                            }
                         }
                         case 24:
                         {
                            state = 26;
                            MFEnumerator.Dispose(var12_filter);
                            var12_filter = null;
                            goto case 26;
                         }
                         case 26:
                         {
                             state = 28;
                             if (!Core.Exists(closure.var1_filter_elements_qname))
                             {
                                state = 31;
                                goto case 31;
                             }
                             else
                             {
                                // Sixth block: filter seq1747_filter, children from seq1749_seq_.
                                var14_filter = new seq1747_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 28;
                             }
                         }
                         case 28:
                         {
                            state = 28;
                            if (!var14_filter.MoveNext())
                            {
                                state = 29;
                                goto case 29;
                            }
                            else
                            {
                                // Elements of block six take var15 as their first attribute.
                                current = Core.CreateElement(closure.var3_create_qname, new seq1749_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var14_filter.Current)); 
                                pos++;
                                return true;
                            }
                         }
                         case 29:
                         {
                            state = 31;
                            MFEnumerator.Dispose(var14_filter);
                            var14_filter = null;
                            goto case 31;
                         }
                         case 31:
                         {
                             state = 33;
                             // Last block: with no input it ends the join directly, because there
                             // is no later block to fall into.
                             if (!Core.Exists(closure.var1_filter_elements_qname))
                             {
                                state = 0;
                                return false;
                             }
                             else
                             {
                                // Seventh filter, seq1750_filter, whose elements get their
                                // children from seq1751_seq_.
                                var16_filter = new seq1750_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 33;
                             }
                         }
                         case 33:
                         {
                            state = 33;
                            if (!var16_filter.MoveNext())
                            {
                                state = 34;
                                goto case 34;
                            }
                            else
                            {
                                // Elements of block seven take var17 as their first attribute.
                                current = Core.CreateElement(closure.var3_create_qname, new seq1751_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter.Current)); 
                                pos++;
                                return true;
                            }
                         }
                         case 34:
                         {
                            // End of the whole join: releases the last filter and reports no more
                            // items.
                            state = 0;
                            MFEnumerator.Dispose(var16_filter);
                            var16_filter = null;
                            return false;
                         }
                         // State 0, after the end, or any unlisted state returns false without
                         // touching the filters.
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// Passes all seven filter fields to MFEnumerator.Dispose and clears them, so it
                /// covers a join abandoned inside any block. Fields already nulled by a finished
                /// block are passed as null.
                /// </summary>
                public void Dispose()
                {
                   MFEnumerator.Dispose(var2_filter);
                   var2_filter = null;
                   MFEnumerator.Dispose(var6_filter);
                   var6_filter = null;
                   MFEnumerator.Dispose(var8_filter);
                   var8_filter = null;
                   MFEnumerator.Dispose(var10_filter);
                   var10_filter = null;
                   MFEnumerator.Dispose(var12_filter);
                   var12_filter = null;
                   MFEnumerator.Dispose(var14_filter);
                   var14_filter = null;
                   MFEnumerator.Dispose(var16_filter);
                   var16_filter = null;
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Narrows the ITR4 nodes produced by seq1733_filter to those whose first ScheduleEI child
        /// has at least one InterestInc child.
        /// </summary>
        private class seq1732_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input passed through unchanged to the inner seq1733_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1732_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int state = 1;
                private int pos = 0;
                
                private seq1732_filter closure;
                /// <summary>
                /// Inner enumerator over ITR4 nodes that have a ScheduleEI child; it is created on
                /// the first MoveNext, not in the constructor.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;


                public Enumerator(seq1732_filter closure)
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

                public object Current { get { return current; } }
                        
                /// <summary>
                /// Returns the next ITR4 node that passes the InterestInc test. Nodes that fail are
                /// skipped inside the same call, so one call may consume several inner items.
                /// </summary>
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 2;
                            // Builds the inner chain lazily, so an enumerator that is never
                            // advanced does no XML work.
                            var2_filter = new seq1733_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            goto case 2;
                         }
                         case 2:
                         {
                            state = 2;
                            if (!var2_filter.MoveNext())
                            {
                                state = 3;
                                goto case 3;
                            }
                            else
                            {
                                // Takes the first ScheduleEI child and checks it for an
                                // InterestInc child. A failing node jumps back to case 2 instead
                                // of returning, which moves on to the next candidate.
                                if (!Core.Exists(Core.FilterElements(Core.CreateQName("InterestInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) goto case 2;

                                // The yielded item is the ITR4 node itself, not the InterestInc
                                // element; the amount is read again later by seq1734_seq_.
                                current = var2_filter.Current; 
                                pos++;
                                return true;
                            }
                         }
                         case 3:
                         {
                             state = 0;
                             // Inner items are exhausted: the inner enumerator is released and
                             // state 0 makes further calls return false.
                             MFEnumerator.Dispose(var2_filter);
                             var2_filter = null;
                             return false;
                         }
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// Releases the inner enumerator if iteration stopped before it was exhausted.
                /// </summary>
                public void Dispose()
                {
                   MFEnumerator.Dispose(var2_filter);
                   var2_filter = null;
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Yields the ITR4 children of the input's first item that have at least one ScheduleEI
        /// child; both filters on ScheduleEI build on this.
        /// </summary>
        private class seq1733_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1733_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int state = 1;
                private int pos = 0;
                
                private seq1733_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 child elements, opened on the first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;


                public Enumerator(seq1733_filter closure)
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

                public object Current { get { return current; } }
                        
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 2;
                            // Only the first item of the input is used and any later items are
                            // ignored; the join's Exists check runs before this chain is built.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            goto case 2;
                         }
                         case 2:
                         {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                goto case 3;
                            }
                            else
                            {
                                // ITR4 nodes without a ScheduleEI child are skipped. This is why
                                // the outer filter's Core.First on ScheduleEI always has a node to
                                // take.
                                if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) goto case 2;

                                // Yields the ITR4 node, so later stages can reach ScheduleEI and
                                // its amount fields from it.
                                current = var2_filter_elements_qname.Current; 
                                pos++;
                                return true;
                            }
                         }
                         case 3:
                         {
                             state = 0;
                             // Releases the child-element enumerator once every ITR4 child has
                             // been examined.
                             MFEnumerator.Dispose(var2_filter_elements_qname);
                             var2_filter_elements_qname = null;
                             return false;
                         }
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// Covers the case where the caller stops before the ITR4 children run out.
                /// </summary>
                public void Dispose()
                {
                   MFEnumerator.Dispose(var2_filter_elements_qname);
                   var2_filter_elements_qname = null;
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Children for one block-one element: two attribute nodes, then the InterestInc amount of
        /// the given ITR4 node as text.
        /// </summary>
        private class seq1734_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// ITR4 node chosen by the InterestInc filter; the amount is read from it on the third
            /// step.
            /// </summary>
            private IMFNode var3_current;
            public seq1734_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname; 
                this.var2_create_attribute_qname = var2_create_attribute_qname; 
                this.var3_current = var3_current; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int state = 1;
                private int pos = 0;
                
                private seq1734_seq_ closure;


                public Enumerator(seq1734_seq_ closure)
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

                public object Current { get { return current; } }
                        
                /// <summary>
                /// Yields the two attribute nodes and then the converted amount, and returns false
                /// from the fourth call on.
                /// </summary>
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 2:
                         {
                            state = 3;
                             current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 3:
                         {
                             state = 0;
                             // Reads the text of the first InterestInc under the first ScheduleEI
                             // and parses it as decimal. It then passes the value through integer
                             // and unsigned-long conversions, back to decimal, then to double, and
                             // formats the result as a string. Example: text 1500 stays 1500
                             // through every step before formatting. Any fractional part does not
                             // survive the integer step.
                             current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("InterestInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                             pos++;
                             return true;
                         }
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// Nothing to release; the amount is computed on demand and held only in current.
                /// </summary>
                public void Dispose()
                {
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Narrows the ITR4 nodes from seq1736_filter to those whose first ScheduleEI child has at
        /// least one LTCGWhereSTTPaid child.
        /// </summary>
        private class seq1735_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1735_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int state = 1;
                private int pos = 0;
                
                private seq1735_filter closure;
                /// <summary>
                /// Inner enumerator over ITR4 nodes with a ScheduleEI child, created on the first
                /// MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;


                public Enumerator(seq1735_filter closure)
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

                public object Current { get { return current; } }
                        
                /// <summary>
                /// Advances the inner enumerator until a node passes the LTCGWhereSTTPaid test or
                /// the inner items run out.
                /// </summary>
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 2;
                            var2_filter = new seq1736_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            goto case 2;
                         }
                         case 2:
                         {
                            state = 2;
                            if (!var2_filter.MoveNext())
                            {
                                state = 3;
                                goto case 3;
                            }
                            else
                            {
                                // Same test shape as the InterestInc filter but on
                                // LTCGWhereSTTPaid; failing nodes loop back to case 2 without
                                // returning.
                                if (!Core.Exists(Core.FilterElements(Core.CreateQName("LTCGWhereSTTPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) goto case 2;

                                // Yields the ITR4 node; seq1737_seq_ reads the LTCGWhereSTTPaid
                                // amount from it.
                                current = var2_filter.Current; 
                                pos++;
                                return true;
                            }
                         }
                         case 3:
                         {
                             state = 0;
                             // Inner items are exhausted: the enumerator is released and the
                             // sequence ends.
                             MFEnumerator.Dispose(var2_filter);
                             var2_filter = null;
                             return false;
                         }
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// Releases the inner enumerator if iteration stopped early.
                /// </summary>
                public void Dispose()
                {
                   MFEnumerator.Dispose(var2_filter);
                   var2_filter = null;
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Same selection as seq1733_filter (ITR4 children of the first input item that have a
        /// ScheduleEI child), used here to feed the LTCGWhereSTTPaid filter.
        /// </summary>
        private class seq1736_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1736_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int state = 1;
                private int pos = 0;
                
                private seq1736_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 child elements, opened lazily.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;


                public Enumerator(seq1736_filter closure)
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

                public object Current { get { return current; } }
                        
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 2;
                            // Reads only the first input item, as seq1733_filter does.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            goto case 2;
                         }
                         case 2:
                         {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                goto case 3;
                            }
                            else
                            {
                                // Skips ITR4 nodes that lack ScheduleEI, so the outer filter's
                                // Core.First on ScheduleEI finds a node.
                                if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) goto case 2;

                                current = var2_filter_elements_qname.Current; 
                                pos++;
                                return true;
                            }
                         }
                         case 3:
                         {
                             state = 0;
                             // Releases the child enumerator once all ITR4 children are examined.
                             MFEnumerator.Dispose(var2_filter_elements_qname);
                             var2_filter_elements_qname = null;
                             return false;
                         }
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// Releases the child enumerator if the walk stops early.
                /// </summary>
                public void Dispose()
                {
                   MFEnumerator.Dispose(var2_filter_elements_qname);
                   var2_filter_elements_qname = null;
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// Children for one block-two element: two attribute nodes, then the LTCGWhereSTTPaid
        /// amount of the given ITR4 node as text.
        /// </summary>
        private class seq1737_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// ITR4 node chosen by the LTCGWhereSTTPaid filter.
            /// </summary>
            private IMFNode var3_current;
            public seq1737_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname; 
                this.var2_create_attribute_qname = var2_create_attribute_qname; 
                this.var3_current = var3_current; 
            }
        
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int state = 1;
                private int pos = 0;
                
                private seq1737_seq_ closure;


                public Enumerator(seq1737_seq_ closure)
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

                public object Current { get { return current; } }
                        
                /// <summary>
                /// Three items, node, node, amount string, then false on every later call.
                /// </summary>
                public bool MoveNext()
                {
                   while (true)
                   {
                      switch(state)
                      {
                         case 1:
                         {
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 2:
                         {
                            state = 3;
                             current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                         }
                         case 3:
                         {
                             state = 0;
                             // Same conversion chain as the InterestInc amount, applied to the
                             // first LTCGWhereSTTPaid under the first ScheduleEI. Example: text
                             // 2000 parses to 2000 and passes the integer, unsigned-long, decimal
                             // and double steps unchanged before formatting; fractional digits are
                             // lost at the integer step.
                             current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGWhereSTTPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                             pos++;
                             return true;
                         }
                         default:
                         {
                             goto state0;
                         }
                      }
                   }

                   state0: 
                   {
                       return false;
                   }
                }

                #region IDisposable Members
                
                /// <summary>
                /// No inner enumerators to release.
                /// </summary>
                public void Dispose()
                {
                }
                
                #endregion
            }
        }
        
        private partial class seq1738_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence for block three's filter, stored by the constructor below.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Stores the input reference only; no filtering happens until an enumerator is
            /// advanced.
            /// </summary>
            public seq1738_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname; 
            }
        }
        #endregion
    } 
}
