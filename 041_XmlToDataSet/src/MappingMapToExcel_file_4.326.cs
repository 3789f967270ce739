/*
 * Builds a lazily evaluated sequence of output elements from an XML input, using nested enumerator
 * classes that each run as an explicit state machine over Altova.Functions.Core calls.
 * seq3650_join walks fourteen blocks in a fixed order. Each block checks that the input sequence
 * is non-empty, opens its own filter enumerator, and for every node that filter yields produces
 * one element named by a shared QName, whose content comes from a three-item seq_ class. The
 * filter classes select ITR4 elements under the first input node that have a Schedule80_IB child.
 * Each seq_ class yields two prebuilt attribute nodes followed by a number read from one named
 * child of Schedule80_IB. All inputs are captured in closure fields by the constructors, and
 * nothing is evaluated until MoveNext is called.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using Altova;


namespace XmlToDataSet
{
   public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
   {
      /// <summary>
      /// Holds the inputs for the outer join: the input node sequence, the QName given to every
      /// yielded element, fourteen per-block attribute nodes (var4, then var7 through var31 in
      /// steps of two), and var5, the one attribute node shared by every block.
      /// </summary>
      private class seq3650_join : System.Collections.IEnumerable    
      {
         /// <summary>
         /// The constructor only stores references. var1_filter_elements_qname is enumerated again
         /// by every block's Exists check and by every filter, so it must give the same nodes on
         /// each pass for all fourteen blocks to see the same input.
         /// </summary>
         public seq3650_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname)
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
             this.var19_create_attribute_qname = var19_create_attribute_qname;
             this.var21_create_attribute_qname = var21_create_attribute_qname;
             this.var23_create_attribute_qname = var23_create_attribute_qname;
             this.var25_create_attribute_qname = var25_create_attribute_qname;
             this.var27_create_attribute_qname = var27_create_attribute_qname;
             this.var29_create_attribute_qname = var29_create_attribute_qname;
             this.var31_create_attribute_qname = var31_create_attribute_qname;
         }
         /// <summary>
         /// Each call returns a new Enumerator that starts at state 1, so several passes can run
         /// independently over the same captured inputs.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
             return new Enumerator(this);
         }
         /// <summary>
         /// Block n of the fourteen uses three states: 5n-4 checks the input and opens its filter,
         /// 5n-2 steps that filter, and 5n-1 disposes it and moves on. For example, block 2 uses 6,
         /// 8 and 9, and block 14 uses 66, 68 and 69. State 0 marks the end.
         /// </summary>
         class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            public Enumerator(seq3650_join closure)
            {
               this.closure = closure;
            }
            /// <summary>
            /// Setting state to 0 makes the while loop in MoveNext exit immediately, so later calls
            /// return false. No filter is reopened, and pos restarts at 0.
            /// </summary>
            public void Reset()
            {
               state = 0;
               pos = 0;
            }
            /// <summary>
            /// pos goes up by one for each element yielded, counted across all blocks together, so
            /// Position is the running count of the whole join.
            /// </summary>
            public int                 Position { get { return pos; } }
            public object              Current  { get { return current; } }
            /// <summary>
            /// Cases that use break only change state and let the loop pick the next case. A case
            /// that returns true hands back one element and leaves the enumerator in that block's
            /// step state. The method returns false only once the last block is exhausted or empty.
            /// </summary>
            public bool MoveNext()
            {
               // The loop lets several states run in a single call, for example skipping a block
               // with empty input and then opening the next one, until an element is produced or
               // state reaches 0.
               while (state != 0)
               {
                  switch (state)
                  {
                      // Block 1 start. state is set to 3 before the Exists check so that the step
                      // state is already recorded when the goto below jumps into it.
                      case 1: 
                      state = 3;
                      // Empty input sequence: the block is skipped by moving straight to state 6,
                      // the next block's start. No filter is opened, so cleanup case 4 is never
                      // needed for this block.
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 6;
                         break;
                      }
                      // BeginForEach
                      var2_filter = new seq3651_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      // Jumping straight into the step case lets the first filtered node be
                      // produced in this same call, instead of needing another turn of the loop.
                      goto case 3;
                      case 3: 
                      // When the filter has no more nodes, the block moves to its cleanup state 4
                      // instead of ending the whole enumeration.
                      if (! var2_filter.MoveNext())
                      {
                         state = 4;
                         break;
                      }
                      // One output element is made per filtered node. It is named by
                      // var3_create_qname, and its content is the sequence from seq3652_seq_ built
                      // from this block's attribute node var4, the shared var5 and the current
                      // ITR4 node.
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3652_seq_(closure.var4_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
                      // state stays 3, so the next MoveNext resumes by stepping the same filter
                      // rather than reopening it.
                      ++pos;
                      return true;
                      // Cleanup for block 1. It runs only after the filter is exhausted, and it
                      // sets state 6 so the loop continues into block 2 in the same call.
                      case 4: 
                      state = 6;
                      // The finished filter is disposed before the next block opens its own, and
                      // its field is nulled so it holds only a filter that is still open.
                      Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                      var2_filter = null;
                      break;
                      // Block 2 repeats block 1 with seq3653_filter and seq3654_seq_, and uses
                      // var7 in place of var4. Every later block follows this pattern with its own
                      // states, filter class, seq class and attribute node.
                      case 6: 
                      state = 8;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 11;
                         break;
                      }
                      // BeginForEach
                      var6_filter = new seq3653_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 8;
                      case 8: 
                      if (! var6_filter.MoveNext())
                      {
                         state = 9;
                         break;
                      }
                      // Same element QName and shared var5 as block 1. Only the first attribute
                      // node and the seq class that computes the third item differ.
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3654_seq_(closure.var7_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
                      ++pos;
                      return true;
                      case 9: 
                      state = 11;
                      Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                      var6_filter = null;
                      break;
                      // Block 3 (states 11, 13, 14) pairs seq3655_filter with seq3656_seq_ and
                      // var9.
                      case 11: 
                      state = 13;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 16;
                         break;
                      }
                      // BeginForEach
                      var8_filter = new seq3655_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 13;
                      case 13: 
                      if (! var8_filter.MoveNext())
                      {
                         state = 14;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3656_seq_(closure.var9_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
                      ++pos;
                      return true;
                      case 14: 
                      state = 16;
                      Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                      var8_filter = null;
                      break;
                      // Block 4 (states 16, 18, 19) pairs seq3657_filter with seq3658_seq_ and
                      // var11.
                      case 16: 
                      state = 18;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 21;
                         break;
                      }
                      // BeginForEach
                      var10_filter = new seq3657_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 18;
                      case 18: 
                      if (! var10_filter.MoveNext())
                      {
                         state = 19;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3658_seq_(closure.var11_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
                      ++pos;
                      return true;
                      case 19: 
                      state = 21;
                      Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
                      var10_filter = null;
                      break;
                      // Block 5 (states 21, 23, 24) pairs seq3659_filter with seq3660_seq_ and
                      // var13.
                      case 21: 
                      state = 23;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 26;
                         break;
                      }
                      // BeginForEach
                      var12_filter = new seq3659_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 23;
                      case 23: 
                      if (! var12_filter.MoveNext())
                      {
                         state = 24;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3660_seq_(closure.var13_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
                      ++pos;
                      return true;
                      case 24: 
                      state = 26;
                      Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
                      var12_filter = null;
                      break;
                      // Block 6 (states 26, 28, 29) pairs seq3661_filter with seq3662_seq_ and
                      // var15.
                      case 26: 
                      state = 28;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 31;
                         break;
                      }
                      // BeginForEach
                      var14_filter = new seq3661_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 28;
                      case 28: 
                      if (! var14_filter.MoveNext())
                      {
                         state = 29;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3662_seq_(closure.var15_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
                      ++pos;
                      return true;
                      case 29: 
                      state = 31;
                      Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
                      var14_filter = null;
                      break;
                      // Block 7 (states 31, 33, 34) pairs seq3663_filter with seq3664_seq_ and
                      // var17.
                      case 31: 
                      state = 33;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 36;
                         break;
                      }
                      // BeginForEach
                      var16_filter = new seq3663_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 33;
                      case 33: 
                      if (! var16_filter.MoveNext())
                      {
                         state = 34;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3664_seq_(closure.var17_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
                      ++pos;
                      return true;
                      case 34: 
                      state = 36;
                      Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
                      var16_filter = null;
                      break;
                      // Block 8 (states 36, 38, 39) pairs seq3665_filter with seq3666_seq_ and
                      // var19.
                      case 36: 
                      state = 38;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 41;
                         break;
                      }
                      // BeginForEach
                      var18_filter = new seq3665_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 38;
                      case 38: 
                      if (! var18_filter.MoveNext())
                      {
                         state = 39;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3666_seq_(closure.var19_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
                      ++pos;
                      return true;
                      case 39: 
                      state = 41;
                      Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
                      var18_filter = null;
                      break;
                      // Block 9 (states 41, 43, 44) pairs seq3667_filter with seq3668_seq_ and
                      // var21.
                      case 41: 
                      state = 43;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 46;
                         break;
                      }
                      // BeginForEach
                      var20_filter = new seq3667_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 43;
                      case 43: 
                      if (! var20_filter.MoveNext())
                      {
                         state = 44;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3668_seq_(closure.var21_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
                      ++pos;
                      return true;
                      case 44: 
                      state = 46;
                      Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
                      var20_filter = null;
                      break;
                      // Block 10 (states 46, 48, 49) pairs seq3669_filter with seq3670_seq_ and
                      // var23.
                      case 46: 
                      state = 48;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 51;
                         break;
                      }
                      // BeginForEach
                      var22_filter = new seq3669_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 48;
                      case 48: 
                      if (! var22_filter.MoveNext())
                      {
                         state = 49;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3670_seq_(closure.var23_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
                      ++pos;
                      return true;
                      case 49: 
                      state = 51;
                      Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
                      var22_filter = null;
                      break;
                      // Block 11 (states 51, 53, 54) pairs seq3671_filter with seq3672_seq_ and
                      // var25.
                      case 51: 
                      state = 53;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 56;
                         break;
                      }
                      // BeginForEach
                      var24_filter = new seq3671_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 53;
                      case 53: 
                      if (! var24_filter.MoveNext())
                      {
                         state = 54;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3672_seq_(closure.var25_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
                      ++pos;
                      return true;
                      case 54: 
                      state = 56;
                      Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
                      var24_filter = null;
                      break;
                      // Block 12 (states 56, 58, 59) pairs seq3673_filter with seq3674_seq_ and
                      // var27.
                      case 56: 
                      state = 58;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 61;
                         break;
                      }
                      // BeginForEach
                      var26_filter = new seq3673_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 58;
                      case 58: 
                      if (! var26_filter.MoveNext())
                      {
                         state = 59;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3674_seq_(closure.var27_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
                      ++pos;
                      return true;
                      case 59: 
                      state = 61;
                      Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
                      var26_filter = null;
                      break;
                      // Block 13 (states 61, 63, 64) pairs seq3675_filter with seq3676_seq_ and
                      // var29. Its empty-input and cleanup paths both lead to state 66, the last
                      // block.
                      case 61: 
                      state = 63;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         state = 66;
                         break;
                      }
                      // BeginForEach
                      var28_filter = new seq3675_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 63;
                      case 63: 
                      if (! var28_filter.MoveNext())
                      {
                         state = 64;
                         break;
                      }
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3676_seq_(closure.var29_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
                      ++pos;
                      return true;
                      case 64: 
                      state = 66;
                      Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
                      var28_filter = null;
                      break;
                      // Block 14 (states 66, 68, 69) pairs seq3677_filter with seq3678_seq_ and
                      // var31. Unlike the earlier blocks, an empty input here ends the enumeration
                      // directly.
                      case 66: 
                      state = 68;
                      if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                      {
                         // There is no later block to skip to, so state 0 with return false ends
                         // the join. Because every block tests the same input, an empty input
                         // means no block yields anything and this is where the first call
                         // finishes.
                         state = 0;
                         return false;
                      }
                      // BeginForEach
                      var30_filter = new seq3677_filter(closure.var1_filter_elements_qname).GetEnumerator();
                      goto case 68;
                      case 68: 
                      if (! var30_filter.MoveNext())
                      {
                         state = 69;
                         break;
                      }
                      // The last block's elements use var31 as their first attribute node, with
                      // the same QName and var5 as every other block.
                      current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3678_seq_(closure.var31_create_attribute_qname,closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
                      ++pos;
                      return true;
                      // The final cleanup sets state 0 before breaking, so the while loop stops
                      // and the return false below reports the end.
                      case 69: 
                      state = 0;
                      Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
                      var30_filter = null;
                      break;
                  }
               }

               // Reached once state is 0, either after the last block's cleanup or after Reset.
               // Every later call comes straight here.
               return false;
            }
            /// <summary>
            /// Holds the element from the latest successful MoveNext. It is not cleared when the
            /// enumeration ends.
            /// </summary>
            private object             current;
            private int                pos;
            private   seq3650_join       closure;
            /// <summary>
            /// One filter field per block. In normal stepping at most one is non-null at a time,
            /// because each block's cleanup nulls its field before the next block opens its filter.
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

            /// <summary>
            /// Starts at 1 so the first MoveNext enters block 1.
            /// </summary>
            private int                state = 1;
            /// <summary>
            /// Every one of the fourteen filter fields is disposed whatever the current state, so
            /// stopping part-way still releases the filter of the block in progress.
            /// </summary>
            public void Dispose()
            {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                  var6_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                  var8_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
                  var10_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
                  var12_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
                  var14_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
                  var16_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
                  var18_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
                  var20_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
                  var22_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
                  var24_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
                  var26_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
                  var28_filter= null;
                  Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
                  var30_filter= null;
            }
         }
      /// <summary>
      /// Closure fields are set once by the constructor and only read by the enumerators. The
      /// enumerators reach them through their closure reference.
      /// </summary>
      private   System.Collections.IEnumerable  var1_filter_elements_qname;
      private   Altova.Types.QName var3_create_qname;
      private   Altova.Mapforce.IMFNode var4_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var11_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var13_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var15_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var17_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var19_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var21_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var23_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var25_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var27_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var29_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var31_create_attribute_qname;
      }
      /// <summary>
      /// Yields the ITR4 elements found under the first node of the input sequence that have at
      /// least one Schedule80_IB element. Any further nodes in the input sequence are not searched.
      /// </summary>
      private class seq3651_filter : System.Collections.IEnumerable    
      {
         /// <summary>
         /// Only stores the sequence. It is read when the first MoveNext runs state 1, not here.
         /// </summary>
         public seq3651_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
             this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         public System.Collections.IEnumerator GetEnumerator()
         {
             return new Enumerator(this);
         }
         /// <summary>
         /// States: 1 opens the ITR4 search, 2 advances to the next candidate that passes, 3
         /// disposes the search, and 0 is finished.
         /// </summary>
         class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            public Enumerator(seq3651_filter closure)
            {
               this.closure = closure;
            }
            public void Reset()
            {
               state = 0;
               pos = 0;
            }
            public int                 Position { get { return pos; } }
            public object              Current  { get { return current; } }
            /// <summary>
            /// Each call that returns true gives exactly one ITR4 element that passed the
            /// Schedule80_IB check. The loop keeps going through break cases until such an element
            /// is found or state reaches 0.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                      case 1: 
                      state = 2;
                      // BeginForEach
                      var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR4" , "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                      // Falls into the step case at once, so the first matching element can be
                      // returned by this same call.
                      goto case 2;
                      case 2: 
                      // AssignBegin

                      if (! var2_filter_elements_qname.MoveNext())
                      {
                         // No candidates remain: move to cleanup state 3, which then ends the
                         // enumeration.
                         state = 3;
                         break;
                      }
                      // Candidates without a Schedule80_IB element are skipped. The goto jumps
                      // back to case 2, which advances the enumerator again, so the loop body
                      // never repeats on its own. For example, with candidates A (no
                      // Schedule80_IB) then B (has one), a single call moves to A, jumps back,
                      // moves to B, and yields B.
                      while (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Schedule80_IB" , "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
                      {
                         state = 2;
                         goto case 2;
                      }
                      // AssignEnd
                      current = var2_filter_elements_qname.Current;
                      // pos counts only the elements that passed the check, not the skipped ones.
                      ++pos;
                      return true;
                      // Runs once the candidates run out. It sets state 0 first, so the break ends
                      // the loop and the method returns false.
                      case 3: 
                      state = 0;
                      Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                      var2_filter_elements_qname= null;
                      break;
                  }
               }

               // Reached after cleanup, or at once if Reset set state to 0.
               return false;
            }
            private object             current;
            private int                pos;
            private seq3651_filter       closure;
            /// <summary>
            /// The open enumerator over ITR4 candidates. It is non-null only between state 1 and
            /// cleanup.
            /// </summary>
            private System.Collections.IEnumerator var2_filter_elements_qname;

            private int                state = 1;
            /// <summary>
            /// Releases the candidate enumerator if enumeration stopped before cleanup ran.
            /// </summary>
            public void Dispose()
            {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname= null;
            }
         }
      /// <summary>
      /// Read through the closure reference by each Enumerator, once, when its search starts.
      /// </summary>
      private   System.Collections.IEnumerable  var1_filter_elements_qname;
      }
      /// <summary>
      /// Three-item content sequence for one block-1 element: the first attribute node, the second
      /// attribute node, then a numeric text read from the DeductSSIUs80_IB_3 element under the
      /// first Schedule80_IB of var3_current.
      /// </summary>
      private class seq3652_seq_ : System.Collections.IEnumerable    
      {
         /// <summary>
         /// var3_current is the ITR4 node chosen by the filter. The number is read from it only
         /// when the third item is requested.
         /// </summary>
         public seq3652_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
             this.var1_create_attribute_qname = var1_create_attribute_qname;
             this.var2_create_attribute_qname = var2_create_attribute_qname;
             this.var3_current = var3_current;
         }
         public System.Collections.IEnumerator GetEnumerator()
         {
             return new Enumerator(this);
         }
         class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            public Enumerator(seq3652_seq_ closure)
            {
               this.closure = closure;
            }
            public void Reset()
            {
               state = 0;
               pos = 0;
            }
            public int                 Position { get { return pos; } }
            public object              Current  { get { return current; } }
            /// <summary>
            /// States 1, 2 and 3 each yield one item and advance to the next. Case 3 sets state 0,
            /// so a fourth call leaves the loop and returns false.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                      case 1: 
                      state = 2;
                      // The first item is the attribute node passed first, which is the
                      // block-specific one (var4) in seq3650_join.
                      current = closure.var1_create_attribute_qname;
                      ++pos;
                      return true;
                      case 2: 
                      state = 3;
                      // The second item is the attribute node shared by all blocks (var5) in
                      // seq3650_join.
                      current = closure.var2_create_attribute_qname;
                      ++pos;
                      return true;
                      // state becomes 0 before the value is computed, so this is the last item
                      // whatever the conversion returns.
                      case 3: 
                      state = 0;
                      // Takes the text of the first DeductSSIUs80_IB_3 element under the first
                      // Schedule80_IB element and parses it as a decimal. The value then goes to
                      // an integer, to an unsigned long, back to decimal, then to double, and that
                      // double is formatted as text. Whenever these conversions succeed, the
                      // result is the text of a whole number.
                      current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductSSIUs80_IB_3" , "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Schedule80_IB" , "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current)))))))))));
                      ++pos;
                      return true;
                  }
               }

               return false;
            }
            private object             current;
            private int                pos;
            private seq3652_seq_       closure;

            /// <summary>
            /// Starts at 1 so the first MoveNext yields the first attribute node.
            /// </summary>
            private int                state = 1;
            /// <summary>
            /// This enumerator opens no inner enumerator, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
         }
      /// <summary>
      /// Captured by the constructor and read by the Enumerator in states 1, 2 and 3 respectively.
      /// </summary>
      private   Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var3_current;
      }
      /// <summary>
      /// Applies the same selection as seq3651_filter: ITR4 elements under the first input node
      /// that have a Schedule80_IB child. Block 2 gets its own instance, so it runs its own pass
      /// over the input.
      /// </summary>
      private class seq3653_filter : System.Collections.IEnumerable    
      {
         public seq3653_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
             this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         public System.Collections.IEnumerator GetEnumerator()
         {
             return new Enumerator(this);
         }
         class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            public Enumerator(seq3653_filter closure)
            {
               this.closure = closure;
            }
            public void Reset()
            {
               state = 0;
               pos = 0;
            }
            public int                 Position { get { return pos; } }
            public object              Current  { get { return current; } }
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                      case 1: 
                      state = 2;
                      // BeginForEach
                      var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR4" , "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                      // As in seq3651_filter, the first matching candidate is sought in this same
                      // call.
                      goto case 2;
                      case 2: 
                      // AssignBegin

                      if (! var2_filter_elements_qname.MoveNext())
                      {
                         state = 3;
                         break;
                      }
                      // Same skip rule as seq3651_filter: a candidate lacking Schedule80_IB sends
                      // control back to case 2 to advance again.
                      while (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Schedule80_IB" , "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
                      {
                         state = 2;
                         goto case 2;
                      }
                      // AssignEnd
                      current = var2_filter_elements_qname.Current;
                      ++pos;
                      return true;
                      // Cleanup disposes the candidate enumerator and ends this filter.
                      // seq3650_join then moves to block 2's own cleanup.
                      case 3: 
                      state = 0;
                      Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                      var2_filter_elements_qname= null;
                      break;
                  }
               }

               return false;
            }
            private object             current;
            private int                pos;
            private seq3653_filter       closure;
            private System.Collections.IEnumerator var2_filter_elements_qname;

            private int                state = 1;
            public void Dispose()
            {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname= null;
            }
         }
      private   System.Collections.IEnumerable  var1_filter_elements_qname;
      }
      /// <summary>
      /// Content sequence for block-2 elements. It has the same three-item shape as seq3652_seq_,
      /// but its number comes from the DeductJKLocUs80_IB_4 element.
      /// </summary>
      private class seq3654_seq_ : System.Collections.IEnumerable    
      {
         public seq3654_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
             this.var1_create_attribute_qname = var1_create_attribute_qname;
             this.var2_create_attribute_qname = var2_create_attribute_qname;
             this.var3_current = var3_current;
         }
         public System.Collections.IEnumerator GetEnumerator()
         {
             return new Enumerator(this);
         }
         class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            public Enumerator(seq3654_seq_ closure)
            {
               this.closure = closure;
            }
            public void Reset()
            {
               state = 0;
               pos = 0;
            }
            public int                 Position { get { return pos; } }
            public object              Current  { get { return current; } }
            /// <summary>
            /// Yields the first attribute node, the second attribute node, then the number, and
            /// returns false on any later call.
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
                      ++pos;
                      return true;
                      case 2: 
                      state = 3;
                      current = closure.var2_create_attribute_qname;
                      ++pos;
                      return true;
                      case 3: 
                      state = 0;
                      // Same conversion chain as seq3652_seq_, applied to the text of the first
                      // DeductJKLocUs80_IB_4 element under the first Schedule80_IB of the current
                      // ITR4 node, so it produces the text of a whole number whenever the
                      // conversions succeed.
                      current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DeductJKLocUs80_IB_4" , "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Schedule80_IB" , "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current)))))))))));
                      ++pos;
                      return true;
                  }
               }

               return false;
            }
            private object             current;
            private int                pos;
            private seq3654_seq_       closure;

            private int                state = 1;
            /// <summary>
            /// This enumerator holds no inner enumerator, so there is nothing to dispose.
            /// </summary>
            public void Dispose()
            {
            }
         }
      /// <summary>
      /// Captured by the constructor and read by the Enumerator in states 1, 2 and 3 respectively.
      /// </summary>
      private   Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private   Altova.Mapforce.IMFNode var3_current;
      }
      private partial class seq3655_filter : System.Collections.IEnumerable    
      {
         /// <summary>
         /// Stores the input sequence for block 3's filter. It is read when enumeration starts.
         /// </summary>
         public seq3655_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
             this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         /// <summary>
         /// Each call starts a new pass through a new Enumerator instance.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
             return new Enumerator(this);
         }
      /// <summary>
      /// The input sequence, shared by reference with seq3650_join's closure field.
      /// </summary>
      private   System.Collections.IEnumerable  var1_filter_elements_qname;
      }
   }
}
