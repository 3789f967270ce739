/*
 * Builds lazily evaluated sequences of XML nodes and values for a mapping that selects input
 * elements and reshapes them into new elements. Each nested class is an IEnumerable whose
 * Enumerator is a small state machine: state picks the step at which MoveNext resumes, current
 * holds the item that Current returns, and pos counts the items produced so far. The seq_ classes
 * yield two stored attribute nodes followed by a fixed text value. The join class walks fourteen
 * filtered views of one input and wraps each match in a new element. The filter classes chain,
 * each keeping only items that contain a deeper element path. Nothing is computed until MoveNext
 * is called, and once state reaches 0 the enumerator stays finished.
 */
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
    /// <summary>
    /// MapForce transformation code for mapping 'MapToExcel'
    /// </summary>
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq3597_seq_ : System.Collections.IEnumerable
        {
           private partial class Enumerator : IMFEnumerator
           {
              /// <summary>
              /// Sets state to 0, the step at which MoveNext returns false at once, and sets the
              /// item count back to 0.
              /// </summary>
              public void Reset()
              {
                 state = 0; pos = 0;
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
               /// Yields three items in order, one per call: the first stored attribute node, then
               /// the second, then the text LA80; the state value records which of them comes next.
               /// </summary>
               public bool MoveNext()
               {
                  // The loop runs only while state is nonzero; state 0 means all three items have
                  // been produced, so any further call falls through to false.
                  while (state != 0 )
                  {
                     switch (state)
                     {
                        case 1:
                           // Advancing state before returning means the next call resumes at the
                           // second item.
                           state = 2;
                           current = closure.var1_create_attribute_qname;
                           // pos becomes 1 after the first item, 2 after the second and 3 after
                           // the text, so Position reports how many items this enumerator has
                           // produced.
                           pos++;
                           return true;

                        case 2:
                           state = 3;
                           current = closure.var2_create_attribute_qname;
                           pos++;
                           return true;

                        case 3:
                           // Moving to state 0 here makes this the last item; the fourth call
                           // returns false.
                           state = 0;
                           current = @"LA80";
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

        /// <summary>
        /// Sequence of exactly three items: the two attribute nodes given to the constructor,
        /// followed by the text P80.
        /// </summary>
        private class seq3598_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only stores the two nodes; they are read when an enumerator reaches states 1 and 2,
            /// not at construction time.
            /// </summary>
            public seq3598_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
               // Each call returns a fresh enumerator that starts at state 1 and reads this
               // object's fields, so the sequence can be walked more than once, each walk
               // independent of the others.
               return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
               object current;
               int pos = 0;
               /// <summary>
               /// The owning sequence, through which the enumerator reaches the two stored nodes.
               /// </summary>
               seq3598_seq_ closure;
              /// <summary>
              /// 1 is the starting step and 0 marks the end; steps 1 to 3 each produce one item.
              /// </summary>
              int state = 1;

               public Enumerator(seq3598_seq_ closure)
               {
                  this.closure = closure;
               }
 
              public void Reset()
              {
                 state = 0; pos = 0;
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
               /// Each call produces the next of the three items and moves state one step on: 1
               /// gives the first node, 2 the second node, 3 the text P80 and then sets state to 0.
               /// </summary>
               public bool MoveNext()
               {
                  while (state != 0 )
                  {
                     switch (state)
                     {
                        case 1:
                           state = 2;
                           current = closure.var1_create_attribute_qname;
                           pos++;
                           // Returning leaves state at 2, so the following call takes the branch
                           // for the second node.
                           return true;

                        case 2:
                           state = 3;
                           current = closure.var2_create_attribute_qname;
                           pos++;
                           return true;

                        case 3:
                           // State 0 ends the loop condition, so the call after this one returns
                           // false without producing an item.
                           state = 0;
                           current = @"P80";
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
            /// <summary>
            /// First attribute node, yielded as item 1 of every enumeration.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second attribute node, yielded as item 2 of every enumeration.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// Sequence of three items: the two constructor nodes followed by the text ID80, in that
        /// fixed order.
        /// </summary>
        private class seq3599_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Keeps the two nodes for its enumerators to read; no work is done here.
            /// </summary>
            public seq3599_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
               // A new enumerator per call, starting at state 1, so concurrent walks do not share
               // a position.
               return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
               object current;
               int pos = 0;
               seq3599_seq_ closure;
              /// <summary>
              /// Starting step 1; the step value always equals the index of the next item to
              /// produce, and 0 means done.
              /// </summary>
              int state = 1;

               public Enumerator(seq3599_seq_ closure)
               {
                  this.closure = closure;
               }
 
              public void Reset()
              {
                 state = 0; pos = 0;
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
               /// Yields node one, node two and then ID80, one per call; after the third call state
               /// is 0 and every later call returns false.
               /// </summary>
               public bool MoveNext()
               {
                  while (state != 0 )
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
                           // The third and final item is this fixed text rather than a node, so
                           // callers must accept both node and string items from Current.
                           current = @"ID80";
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
            /// <summary>
            /// Read by state 1 of each enumerator.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Read by state 2 of each enumerator.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// Sequence of three items: the two constructor nodes and then the text TotalDed.
        /// </summary>
        private class seq3600_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the nodes; they are only read once an enumerator runs.
            /// </summary>
            public seq3600_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
               object current;
               int pos = 0;
               seq3600_seq_ closure;
              /// <summary>
              /// 1 is the first step; 0 is the finished state that stops the loop.
              /// </summary>
              int state = 1;

               public Enumerator(seq3600_seq_ closure)
               {
                  this.closure = closure;
               }
 
              public void Reset()
              {
                 state = 0; pos = 0;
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
               /// Produces the items in the order node one, node two, TotalDed; Position is 3 after
               /// the last one and the fourth call returns false.
               /// </summary>
               public bool MoveNext()
               {
                  while (state != 0 )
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
                           // Fixed text yielded as the last item of this sequence.
                           current = @"TotalDed";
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
            /// <summary>
            /// Yielded first.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded second.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// Concatenates fourteen blocks of created elements: each block filters the same input with
        /// its own filter class and wraps every kept item in a new element, and the blocks run
        /// strictly one after another.
        /// </summary>
        private class seq3601_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only stores the inputs; filtering and element creation wait until an enumerator's
            /// MoveNext runs.
            /// </summary>
            public seq3601_join(System.Collections.IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname)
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
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
               return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
               object current;
               int pos = 0;
               seq3601_join closure;
               /// <summary>
               /// One enumerator field per block; each is created when its block starts and cleared
               /// when that block ends, so at most one of them is open at any time.
               /// </summary>
               System.Collections.IEnumerator var2_filter;
               System.Collections.IEnumerator var6_filter;
               System.Collections.IEnumerator var8_filter;
               System.Collections.IEnumerator var10_filter;
               System.Collections.IEnumerator var12_filter;
               System.Collections.IEnumerator var14_filter;
               System.Collections.IEnumerator var16_filter;
               System.Collections.IEnumerator var18_filter;
               System.Collections.IEnumerator var20_filter;
               System.Collections.IEnumerator var22_filter;
               System.Collections.IEnumerator var24_filter;
               System.Collections.IEnumerator var26_filter;
               System.Collections.IEnumerator var28_filter;
               System.Collections.IEnumerator var30_filter;
              /// <summary>
              /// Step numbers come in groups of three per block (start, loop, end), beginning at 1,
              /// 6, 11 and so on up to 66; 0 means finished.
              /// </summary>
              int state = 1;

               public Enumerator(seq3601_join closure)
               {
                  this.closure = closure;
               }
 
              public void Reset()
              {
                 state = 0; pos = 0;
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
               /// Runs the fourteen blocks in a fixed order. Each block has a start step that skips
               /// the block when the input has no items and otherwise opens that block's filter, a
               /// loop step that yields one created element per filtered item, and an end step that
               /// disposes the filter and jumps to the next block's start. Example: if the first
               /// filter keeps two items and the second keeps one, calls 1 and 2 return elements
               /// built from the first filter, call 3 one from the second, and Position then reads
               /// 3.
               /// </summary>
               public bool MoveNext()
               {
                  while (state != 0 )
                  {
                     switch (state)
                     {
                        case 1:
                           // state is set to the loop step first, so that after falling into case
                           // 3 and returning, a later call resumes inside this block.
                           state = 3;
                           // With an empty input the block is skipped without creating its filter;
                           // if the input is empty, every block is skipped this way and the goto
                           // chain reaches case 66, so the very first call returns false.
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 6;
                               goto case 6;
                           }
                           // The filter wraps the whole input; its own enumerator decides which
                           // items this block uses.
                           var2_filter = new seq3602_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 3;

  	                     case 3:
                           state = 3;
                           if (!var2_filter.MoveNext())
                           {
                               state = 4;
                               goto case 4;
                           }
                           // Each yielded element is built from the element name shared by all
                           // blocks and a child sequence made of this block's attribute node, the
                           // shared var5 name and the matched input node.
                           current = Core.CreateElement(closure.var3_create_qname, new seq3605_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
                           pos++;
                           // Returning here leaves state at 3, so the next call asks the same
                           // filter for its next item.
                           return true;

                        case 4:
                           state = 6;
                           // The exhausted filter is disposed and cleared before moving on, so the
                           // enumerator holds only the block currently running.
                           MFEnumerator.Dispose(var2_filter);
                           var2_filter = null;
                           goto case 6;

                        // Second block: the same three steps as the first, using seq3606_filter,
                        // seq3609_seq_ and the second attribute node.
                        case 6:
                           state = 8;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 11;
                               goto case 11;
                           }
                           var6_filter = new seq3606_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 8;

  	                     case 8:
                           state = 8;
                           if (!var6_filter.MoveNext())
                           {
                               state = 9;
                               goto case 9;
                           }
                           // The element name and var5 name are the same as in the first block;
                           // only the attribute node, the filter and the child sequence class
                           // change.
                           current = Core.CreateElement(closure.var3_create_qname, new seq3609_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
                           pos++;
                           return true;

                        case 9:
                           state = 11;
                           MFEnumerator.Dispose(var6_filter);
                           var6_filter = null;
                           goto case 11;

                        // Third block, pairing seq3610_filter with var9.
                        case 11:
                           state = 13;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 16;
                               goto case 16;
                           }
                           var8_filter = new seq3610_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 13;

  	                     case 13:
                           state = 13;
                           if (!var8_filter.MoveNext())
                           {
                               state = 14;
                               goto case 14;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3613_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
                           pos++;
                           return true;

                        case 14:
                           state = 16;
                           MFEnumerator.Dispose(var8_filter);
                           var8_filter = null;
                           goto case 16;

                        // Fourth block, pairing seq3614_filter with var11.
                        case 16:
                           state = 18;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 21;
                               goto case 21;
                           }
                           var10_filter = new seq3614_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 18;

  	                     case 18:
                           state = 18;
                           if (!var10_filter.MoveNext())
                           {
                               state = 19;
                               goto case 19;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3617_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
                           pos++;
                           return true;

                        case 19:
                           state = 21;
                           MFEnumerator.Dispose(var10_filter);
                           var10_filter = null;
                           goto case 21;

                        // Fifth block, pairing seq3618_filter with var13.
                        case 21:
                           state = 23;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 26;
                               goto case 26;
                           }
                           var12_filter = new seq3618_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 23;

  	                     case 23:
                           state = 23;
                           if (!var12_filter.MoveNext())
                           {
                               state = 24;
                               goto case 24;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3621_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
                           pos++;
                           return true;

                        case 24:
                           state = 26;
                           MFEnumerator.Dispose(var12_filter);
                           var12_filter = null;
                           goto case 26;

                        // Sixth block, pairing seq3622_filter with var15.
                        case 26:
                           state = 28;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 31;
                               goto case 31;
                           }
                           var14_filter = new seq3622_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 28;

  	                     case 28:
                           state = 28;
                           if (!var14_filter.MoveNext())
                           {
                               state = 29;
                               goto case 29;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3625_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
                           pos++;
                           return true;

                        case 29:
                           state = 31;
                           MFEnumerator.Dispose(var14_filter);
                           var14_filter = null;
                           goto case 31;

                        // Seventh block, pairing seq3626_filter with var17.
                        case 31:
                           state = 33;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 36;
                               goto case 36;
                           }
                           var16_filter = new seq3626_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 33;

  	                     case 33:
                           state = 33;
                           if (!var16_filter.MoveNext())
                           {
                               state = 34;
                               goto case 34;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3629_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current));
                           pos++;
                           return true;

                        case 34:
                           state = 36;
                           MFEnumerator.Dispose(var16_filter);
                           var16_filter = null;
                           goto case 36;

                        // Eighth block, pairing seq3630_filter with var19.
                        case 36:
                           state = 38;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 41;
                               goto case 41;
                           }
                           var18_filter = new seq3630_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 38;

  	                     case 38:
                           state = 38;
                           if (!var18_filter.MoveNext())
                           {
                               state = 39;
                               goto case 39;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3633_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
                           pos++;
                           return true;

                        case 39:
                           state = 41;
                           MFEnumerator.Dispose(var18_filter);
                           var18_filter = null;
                           goto case 41;

                        // Ninth block, pairing seq3634_filter with var21.
                        case 41:
                           state = 43;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 46;
                               goto case 46;
                           }
                           var20_filter = new seq3634_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 43;

  	                     case 43:
                           state = 43;
                           if (!var20_filter.MoveNext())
                           {
                               state = 44;
                               goto case 44;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3637_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter.Current));
                           pos++;
                           return true;

                        case 44:
                           state = 46;
                           MFEnumerator.Dispose(var20_filter);
                           var20_filter = null;
                           goto case 46;

                        // Tenth block, pairing seq3638_filter with var23.
                        case 46:
                           state = 48;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 51;
                               goto case 51;
                           }
                           var22_filter = new seq3638_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 48;

  	                     case 48:
                           state = 48;
                           if (!var22_filter.MoveNext())
                           {
                               state = 49;
                               goto case 49;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3641_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
                           pos++;
                           return true;

                        case 49:
                           state = 51;
                           MFEnumerator.Dispose(var22_filter);
                           var22_filter = null;
                           goto case 51;

                        // Eleventh block, pairing seq3642_filter with var25.
                        case 51:
                           state = 53;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 56;
                               goto case 56;
                           }
                           var24_filter = new seq3642_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 53;

  	                     case 53:
                           state = 53;
                           if (!var24_filter.MoveNext())
                           {
                               state = 54;
                               goto case 54;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3645_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
                           pos++;
                           return true;

                        case 54:
                           state = 56;
                           MFEnumerator.Dispose(var24_filter);
                           var24_filter = null;
                           goto case 56;

                        // Twelfth block, pairing seq3646_filter with var27.
                        case 56:
                           state = 58;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 61;
                               goto case 61;
                           }
                           var26_filter = new seq3646_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 58;

  	                     case 58:
                           state = 58;
                           if (!var26_filter.MoveNext())
                           {
                               state = 59;
                               goto case 59;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3649_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
                           pos++;
                           return true;

                        case 59:
                           state = 61;
                           MFEnumerator.Dispose(var26_filter);
                           var26_filter = null;
                           goto case 61;

                        // Thirteenth block, pairing seq3650_filter with var29.
                        case 61:
                           state = 63;
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 66;
                               goto case 66;
                           }
                           var28_filter = new seq3650_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 63;

  	                     case 63:
                           state = 63;
                           if (!var28_filter.MoveNext())
                           {
                               state = 64;
                               goto case 64;
                           }
                           current = Core.CreateElement(closure.var3_create_qname, new seq3653_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
                           pos++;
                           return true;

                        case 64:
                           state = 66;
                           MFEnumerator.Dispose(var28_filter);
                           var28_filter = null;
                           goto case 66;

                        // Last block, pairing seq3654_filter with var31; unlike the others it has
                        // no next block to jump to.
                        case 66:
                           state = 68;
                           // When the input is empty the whole sequence ends here at once, setting
                           // state to 0 so later calls also return false.
                           if (!Core.Exists(closure.var1_filter_elements_qname))
                           {
                               state = 0;
                               return false;
                           }
                           var30_filter = new seq3654_filter(closure.var1_filter_elements_qname).GetEnumerator();
 
                           goto case 68;

  	                     case 68:
                           state = 68;
                           if (!var30_filter.MoveNext())
                           {
                               state = 69;
                               goto case 69;
                           }
                           // Elements from this block come after every element of the earlier
                           // thirteen blocks.
                           current = Core.CreateElement(closure.var3_create_qname, new seq3657_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
                           pos++;
                           return true;

                        case 69:
                           // Setting state to 0 before returning false makes every later call
                           // return false without touching any filter.
                           state = 0;
                           MFEnumerator.Dispose(var30_filter);
                           var30_filter = null;
                           return false;

                     }
                  }
                  // Reached only when the loop is entered with state already 0, that is after the
                  // sequence has ended.
                  return false;
               }

               /// <summary>
               /// Disposes and clears all fourteen filter fields, so stopping enumeration part way
               /// through still releases the filter of the block that was open at that point.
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
                    MFEnumerator.Dispose(var18_filter);
                    var18_filter = null;
                    MFEnumerator.Dispose(var20_filter);
                    var20_filter = null;
                    MFEnumerator.Dispose(var22_filter);
                    var22_filter = null;
                    MFEnumerator.Dispose(var24_filter);
                    var24_filter = null;
                    MFEnumerator.Dispose(var26_filter);
                    var26_filter = null;
                    MFEnumerator.Dispose(var28_filter);
                    var28_filter = null;
                    MFEnumerator.Dispose(var30_filter);
                    var30_filter = null;
               }
            }
            /// <summary>
            /// Input sequence read by all fourteen blocks; it is tested with Core.Exists before
            /// each block and passed whole to each block's filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Name given to every element this sequence creates, in all blocks.
            /// </summary>
            private QName var3_create_qname;
            /// <summary>
            /// Attribute node used only by the first block.
            /// </summary>
            private IMFNode var4_create_attribute_qname;
            /// <summary>
            /// Passed to every block's child sequence together with that block's attribute node and
            /// the matched input node.
            /// </summary>
            private QName var5_create_qname;
            /// <summary>
            /// One attribute node per block from here on: var7 goes with the second block, var9
            /// with the third, and so on up to var31 with the fourteenth.
            /// </summary>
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
        }

        /// <summary>
        /// Keeps, in input order, the items produced by seq3603_filter whose first ScheduleVIA
        /// element, found by Core.FilterElements, has a first DeductUndChapVIA element containing
        /// at least one Section80G element.
        /// </summary>
        private class seq3602_filter : System.Collections.IEnumerable
        {
            public seq3602_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
               // The raw input, handed unchanged to seq3603_filter when enumeration starts.
               this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
               return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
               object current;
               int pos = 0;
               seq3602_filter closure;
               /// <summary>
               /// Enumerator over the inner seq3603_filter; it keeps its place between calls so no
               /// item is tested twice.
               /// </summary>
               System.Collections.IEnumerator var2_filter;
              int state = 1;

               public Enumerator(seq3602_filter closure)
               {
                  this.closure = closure;
               }
 
              public void Reset()
              {
                 state = 0; pos = 0;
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
               /// Opens the inner filter on the first call, then scans it, skipping items that fail
               /// the test and returning the first one that passes; each later call continues the
               /// scan after the item returned last.
               /// </summary>
               public bool MoveNext()
               {
                  while (state != 0 )
                  {
                     switch (state)
                     {
                        // State 1 runs only once per enumerator, so the inner filter is created a
                        // single time.
                        case 1:
                           state = 2;
                           var2_filter = new seq3603_filter(closure.var1_filter_elements_qname).GetEnumerator();

                           goto case 2;

                        case 2:
                           // The loop ends either by break on a matching item or by jumping to
                           // case 3 when the inner sequence runs out.
                           while (true)
                           {
                              state = 2;
                              if (!var2_filter.MoveNext())
                              {
                                 state = 3;
                                 goto case 3;
                              }

                              // Core.First takes only the first ScheduleVIA and then only the
                              // first DeductUndChapVIA, so a Section80G under a later one of
                              // either is not seen. Example: an item whose first ScheduleVIA has a
                              // DeductUndChapVIA holding a Section80G passes; an item whose
                              // DeductUndChapVIA has no Section80G is skipped and the loop moves
                              // on.
                              if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80G", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
                                  break;

                              state = 2;

                           }
                           // current is taken from the inner enumerator while state is still 2, so
                           // the next call resumes scanning after this item.
                           current = var2_filter.Current;
                           pos++;
                           return true;

                        case 3:
                           state = 0;
                           // When the inner sequence ends it is disposed and cleared here, and
                           // state 0 keeps every later call returning false.
                           MFEnumerator.Dispose(var2_filter);
                           var2_filter = null;
                           return false;

                     }
                  }
                  return false;
               }

               /// <summary>
               /// Releases the inner enumerator if enumeration stops before the input runs out.
               /// </summary>
               public void Dispose()
               {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
               }
            }
            /// <summary>
            /// Source sequence; read only when an enumerator starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }

        private partial class seq3603_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the source; seq3604_filter is applied to it only when an enumerator starts.
            /// </summary>
            public seq3603_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
               this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
               // A new enumerator per call, so each walk opens its own seq3604_filter.
               return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator
            {
               object current;
               int pos = 0;
               seq3603_filter closure;
               /// <summary>
               /// Enumerator over seq3604_filter, kept open across calls until it runs out.
               /// </summary>
               System.Collections.IEnumerator var2_filter;
              int state = 1;

               public Enumerator(seq3603_filter closure)
               {
                  this.closure = closure;
               }
 
              public void Reset()
              {
                 state = 0; pos = 0;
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
               /// The same scan as seq3602_filter, one level lower: keeps, in order, the items from
               /// seq3604_filter whose first ScheduleVIA element has at least one DeductUndChapVIA
               /// element, returning one per call.
               /// </summary>
               public bool MoveNext()
               {
                  while (state != 0 )
                  {
                     switch (state)
                     {
                        case 1:
                           state = 2;
                           // Created once, on the first call, and then read item by item.
                           var2_filter = new seq3604_filter(closure.var1_filter_elements_qname).GetEnumerator();

                           goto case 2;

                        case 2:
                           while (true)
                           {
                              state = 2;
                              if (!var2_filter.MoveNext())
                              {
                                 state = 3;
                                 goto case 3;
                              }

                              // Only the first ScheduleVIA of the item is examined; an item with
                              // no ScheduleVIA, or whose first one lacks DeductUndChapVIA, is
                              // skipped.
                              if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                  break;

                              state = 2;

                           }
                           // The matching item itself is returned, not the element found inside
                           // it, so seq3602_filter can test the same item more deeply.
                           current = var2_filter.Current;
                           pos++;
                           return true;

                        // Inner sequence exhausted: dispose it and finish, so later calls return
                        // false.
                        case 3:
                           state = 0;
                           MFEnumerator.Dispose(var2_filter);
                           var2_filter = null;
                           return false;

                     }
                  }
                  return false;
               }
            }
            /// <summary>
            /// Source sequence passed unchanged to seq3604_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
    }
}
