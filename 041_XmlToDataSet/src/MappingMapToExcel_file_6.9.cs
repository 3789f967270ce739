/*
 * Builds parts of an element tree lazily, one item per MoveNext call, through small enumerable
 * sequence classes. Each sequence class stores the names and nodes passed to its constructor. Its
 * GetEnumerator hands that object to a fresh Enumerator, which reads the fields through its
 * closure reference. MoveNext is a state machine: each case sets the next state, stores one item
 * in current, increments pos and returns true, and state 0 ends the walk. seq57_seq_ nests
 * seq58_seq_ and seq85_join as element content, and seq58_seq_ nests seq59_seq_ through
 * seq84_seq_, so the tree is only built as far as a consumer enumerates it.
 */
using System;
using Altova.Types;
using System.Collections;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
	   private partial class seq56_join : IEnumerable
	   {
	      private partial class Enumerator : IMFEnumerator
	      {
	         /// <summary>
	         /// Releases the filter enumerators held by the join enumerator. Each is passed to
	         /// MFEnumerator.Dispose and then its field is set to null, so the enumerator keeps no
	         /// reference to it after disposal.
	         /// </summary>
	         public void Dispose()
	         {
	            // Each line pairs a dispose with a null assignment. A filter field added to this
	            // enumerator needs a matching line here, or it is not released when the join
	            // enumerator is disposed.
	            MFEnumerator.Dispose(var46_filter_elements_qname); var46_filter_elements_qname = null;
	            MFEnumerator.Dispose(var115_filter); var115_filter = null;
	            MFEnumerator.Dispose(var116_filter); var116_filter = null;
	            MFEnumerator.Dispose(var117_filter); var117_filter = null;
	            MFEnumerator.Dispose(var118_filter); var118_filter = null;
	            MFEnumerator.Dispose(var136_filter); var136_filter = null;
	            MFEnumerator.Dispose(var137_filter); var137_filter = null;
	            MFEnumerator.Dispose(var138_filter); var138_filter = null;
	            MFEnumerator.Dispose(var139_filter); var139_filter = null;
	            MFEnumerator.Dispose(var140_filter); var140_filter = null;
	            MFEnumerator.Dispose(var141_filter); var141_filter = null;
	            MFEnumerator.Dispose(var142_filter); var142_filter = null;
	            MFEnumerator.Dispose(var143_filter); var143_filter = null;
	            MFEnumerator.Dispose(var144_filter); var144_filter = null;
	            MFEnumerator.Dispose(var145_filter); var145_filter = null;
	            MFEnumerator.Dispose(var146_filter); var146_filter = null;
	            MFEnumerator.Dispose(var147_filter); var147_filter = null;
	            MFEnumerator.Dispose(var148_filter); var148_filter = null;
	            MFEnumerator.Dispose(var149_filter_elements_qname); var149_filter_elements_qname = null;
	            MFEnumerator.Dispose(var150_filter); var150_filter = null;
	            MFEnumerator.Dispose(var151_filter); var151_filter = null;
	            MFEnumerator.Dispose(var152_filter); var152_filter = null;
	            MFEnumerator.Dispose(var153_filter); var153_filter = null;
	            MFEnumerator.Dispose(var154_filter); var154_filter = null;
	            MFEnumerator.Dispose(var155_filter); var155_filter = null;
	            MFEnumerator.Dispose(var156_filter); var156_filter = null;
	            MFEnumerator.Dispose(var161_filter); var161_filter = null;
	         }
	      }
	   }
	
	   /// <summary>
	   /// Four-item sequence: an attribute holding "PM", a prebuilt element node, then two elements
	   /// that share the name var3_create_qname. The first of those takes its content from
	   /// seq58_seq_ and the second from seq85_join.
	   /// </summary>
	   private class seq57_seq_ : IEnumerable
	   {
	      /// <summary>
	      /// Name of the attribute built in the first item. Its value is the boxed string "PM".
	      /// </summary>
	      private QName var1_create_qname;
	      /// <summary>
	      /// Returned unchanged as the second item. The stored reference itself is yielded, not a
	      /// newly built node.
	      /// </summary>
	      private IMFNode var2_create_element_qname;
	      /// <summary>
	      /// Element name used for both the third and the fourth item, so the two yielded elements
	      /// share it.
	      /// </summary>
	      private QName var3_create_qname;
	      /// <summary>
	      /// Forwarded as the first argument of seq58_seq_ and as the second argument of
	      /// seq85_join. It is the only name both nested sequences receive.
	      /// </summary>
	      private QName var4_create_qname;
	      private IMFNode var5_create_attribute_qname;
	      private IMFNode var6_create_attribute_qname;
	      private IMFNode var7_create_attribute_qname;
	      /// <summary>
	      /// var8, var9 and var12 reach only seq58_seq_. seq85_join gets var34 and var35 in their
	      /// places instead.
	      /// </summary>
	      private IMFNode var8_create_attribute_qname;
	      private IMFNode var9_create_attribute_qname;
	      private IMFNode var10_create_attribute_qname;
	      private IMFNode var11_create_attribute_qname;
	      private IMFNode var12_create_element_qname;
	      private IMFNode var13_create_attribute_qname;
	      private IMFNode var14_create_attribute_qname;
	      private IMFNode var15_create_attribute_qname;
	      private IMFNode var16_create_attribute_qname;
	      private IMFNode var17_create_attribute_qname;
	      private IMFNode var18_create_attribute_qname;
	      private IMFNode var19_create_attribute_qname;
	      private IMFNode var20_create_attribute_qname;
	      private IMFNode var21_create_attribute_qname;
	      private IMFNode var22_create_attribute_qname;
	      private IMFNode var23_create_attribute_qname;
	      private IMFNode var24_create_attribute_qname;
	      private IMFNode var25_create_attribute_qname;
	      private IMFNode var26_create_attribute_qname;
	      private IMFNode var27_create_attribute_qname;
	      private IMFNode var28_create_attribute_qname;
	      private IMFNode var29_create_attribute_qname;
	      private IMFNode var30_create_attribute_qname;
	      private IMFNode var31_create_attribute_qname;
	      private IMFNode var32_create_attribute_qname;
	      /// <summary>
	      /// Input enumerable for seq85_join. It is used only in the fourth item and is not read or
	      /// disposed by this class.
	      /// </summary>
	      private IEnumerable var33_filter_elements_qname;
	      /// <summary>
	      /// Used only by seq85_join, in the slot where seq58_seq_ would see var8 and var9.
	      /// </summary>
	      private QName var34_create_qname;
	      private IMFNode var35_create_attribute_qname;
	
	      /// <summary>
	      /// Stores each argument as given, with no null or duplicate checks. A null only takes
	      /// effect when MoveNext passes it on.
	      /// </summary>
	      public seq57_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_element_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IEnumerable var33_filter_elements_qname, QName var34_create_qname, IMFNode var35_create_attribute_qname)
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
	         this.var12_create_element_qname = var12_create_element_qname;
	         this.var13_create_attribute_qname = var13_create_attribute_qname;
	         this.var14_create_attribute_qname = var14_create_attribute_qname;
	         this.var15_create_attribute_qname = var15_create_attribute_qname;
	         this.var16_create_attribute_qname = var16_create_attribute_qname;
	         this.var17_create_attribute_qname = var17_create_attribute_qname;
	         this.var18_create_attribute_qname = var18_create_attribute_qname;
	         this.var19_create_attribute_qname = var19_create_attribute_qname;
	         this.var20_create_attribute_qname = var20_create_attribute_qname;
	         this.var21_create_attribute_qname = var21_create_attribute_qname;
	         this.var22_create_attribute_qname = var22_create_attribute_qname;
	         this.var23_create_attribute_qname = var23_create_attribute_qname;
	         this.var24_create_attribute_qname = var24_create_attribute_qname;
	         this.var25_create_attribute_qname = var25_create_attribute_qname;
	         this.var26_create_attribute_qname = var26_create_attribute_qname;
	         this.var27_create_attribute_qname = var27_create_attribute_qname;
	         this.var28_create_attribute_qname = var28_create_attribute_qname;
	         this.var29_create_attribute_qname = var29_create_attribute_qname;
	         this.var30_create_attribute_qname = var30_create_attribute_qname;
	         this.var31_create_attribute_qname = var31_create_attribute_qname;
	         this.var32_create_attribute_qname = var32_create_attribute_qname;
	         this.var33_filter_elements_qname = var33_filter_elements_qname;
	         this.var34_create_qname = var34_create_qname;
	         this.var35_create_attribute_qname = var35_create_attribute_qname;
	      }
	      
	      /// <summary>
	      /// Each call returns a new Enumerator starting at state 1, so the sequence can be walked
	      /// more than once. Items 1, 3 and 4 are built again on every walk, while item 2 is the
	      /// same stored node each time.
	      /// </summary>
	      public System.Collections.IEnumerator GetEnumerator()
	      {
	         return new Enumerator(this);
	      }
	      
	      /// <summary>
	      /// Walks the four items of seq57_seq_ by reading the captured fields through closure.
	      /// </summary>
	      private class Enumerator : IMFEnumerator
	      {
	         /// <summary>
	         /// Last item yielded. It stays null until the first MoveNext and keeps the fourth item
	         /// after the walk ends.
	         /// </summary>
	         private Object current;
	         /// <summary>
	         /// Number of items yielded so far. It is exposed through Position and reaches 4 after
	         /// a full walk.
	         /// </summary>
	         private int pos = 0;
	         private seq57_seq_ closure = null;
	         /// <summary>
	         /// Case number of the next item to produce. It starts at 1, and 0 means the sequence
	         /// is finished.
	         /// </summary>
	         private int state = 1;
	         
	         public Enumerator(seq57_seq_ closure)
	         {
	            this.closure = closure;
	         }
	         
	         public void Reset()
	         {
	            state = 0;
	            pos = 0;
	         }
	         
	         /// <summary>
	         /// Reports how many items have been yielded. For example, it reads 2 right after the
	         /// prebuilt element node is returned.
	         /// </summary>
	         public int Position
	         {
	            get
	            {
	               return this.pos;
	            }
	         }
	         
	         public Object Current
	         {
	            get
	            {
	               return this.current;
	            }
	         }
	         
	         /// <summary>
	         /// Runs exactly one case per call and returns at its end, so the while loop never
	         /// repeats inside one call. Trace: calls 1 to 4 return true with pos 1 to 4. The fifth
	         /// call finds state 0, skips the loop and returns false, leaving pos at 4 and current
	         /// unchanged.
	         /// </summary>
	         public bool MoveNext()
	         {
	            while (state != 0)
	            {
	               switch (state)
	               {
	               // The state is advanced before the item is built. If CreateAttribute throws,
	               // the next call continues at case 2 instead of repeating this item.
	               case 1:
	                  state = 2;
	                  current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("PM"));
	                  pos++;
	                  return true;
	               // Yields the stored node reference directly, with nothing created here.
	               case 2:
	                  state = 3;
	                  current = closure.var2_create_element_qname;
	                  pos++;
	                  return true;
	               // The seq58_seq_ object is only constructed here. Its 27 items are not produced
	               // until CreateElement or whatever consumes the element enumerates it.
	               case 3:
	                  state = 4;
	                  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq58_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname));
	                  pos++;
	                  return true;
	               // State is set to 0 before the item is built, which makes this the last item.
	               // The arguments to seq85_join are not in the seq58_seq_ order: var6 comes
	               // before var5, and var34 and var35 replace var8, var9 and var12.
	               case 4:
	                  state = 0;
	                  current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq85_join(closure.var33_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var34_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var35_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname));
	                  pos++;
	                  return true;
	               }
	            }
	            // Reached only when a call starts with state already 0, either after the fourth
	            // item or after Reset.
	            return false;
	         }
	         
	         /// <summary>
	         /// The enumerator owns no enumerators of its own. The nested sequences handed to
	         /// CreateElement are not disposed here.
	         /// </summary>
	         public void Dispose()
	         {
	         }
	      }
	   }
	
	   /// <summary>
	   /// Twenty-seven-item sequence. It holds 26 elements named var1_create_qname, each filled by
	   /// its own small sequence, with the prebuilt node var9_create_element_qname as the seventh
	   /// item.
	   /// </summary>
	   private class seq58_seq_ : IEnumerable
	   {
	      /// <summary>
	      /// Name given to every element this sequence creates.
	      /// </summary>
	      private QName var1_create_qname;
	      /// <summary>
	      /// First argument to every nested sequence from seq59_seq_ to seq84_seq_. Each nested
	      /// sequence pairs it with one other attribute from this class.
	      /// </summary>
	      private IMFNode var2_create_attribute_qname;
	      private IMFNode var3_create_attribute_qname;
	      private IMFNode var4_create_attribute_qname;
	      private IMFNode var5_create_attribute_qname;
	      private IMFNode var6_create_attribute_qname;
	      private IMFNode var7_create_attribute_qname;
	      private IMFNode var8_create_attribute_qname;
	      /// <summary>
	      /// Yielded as is at position 7. It is the only field of this class not passed into a
	      /// nested sequence.
	      /// </summary>
	      private IMFNode var9_create_element_qname;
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
	      private IMFNode var22_create_attribute_qname;
	      private IMFNode var23_create_attribute_qname;
	      private IMFNode var24_create_attribute_qname;
	      private IMFNode var25_create_attribute_qname;
	      private IMFNode var26_create_attribute_qname;
	      private IMFNode var27_create_attribute_qname;
	      private IMFNode var28_create_attribute_qname;
	      private IMFNode var29_create_attribute_qname;
	
	      /// <summary>
	      /// Stores the 29 arguments in order without checks. The parameter order matches the slots
	      /// seq57_seq_ fills when it creates this sequence.
	      /// </summary>
	      public seq58_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_element_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname)
	      {
	         this.var1_create_qname = var1_create_qname;
	         this.var2_create_attribute_qname = var2_create_attribute_qname;
	         this.var3_create_attribute_qname = var3_create_attribute_qname;
	         this.var4_create_attribute_qname = var4_create_attribute_qname;
	         this.var5_create_attribute_qname = var5_create_attribute_qname;
	         this.var6_create_attribute_qname = var6_create_attribute_qname;
	         this.var7_create_attribute_qname = var7_create_attribute_qname;
	         this.var8_create_attribute_qname = var8_create_attribute_qname;
	         this.var9_create_element_qname = var9_create_element_qname;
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
	         this.var22_create_attribute_qname = var22_create_attribute_qname;
	         this.var23_create_attribute_qname = var23_create_attribute_qname;
	         this.var24_create_attribute_qname = var24_create_attribute_qname;
	         this.var25_create_attribute_qname = var25_create_attribute_qname;
	         this.var26_create_attribute_qname = var26_create_attribute_qname;
	         this.var27_create_attribute_qname = var27_create_attribute_qname;
	         this.var28_create_attribute_qname = var28_create_attribute_qname;
	         this.var29_create_attribute_qname = var29_create_attribute_qname;
	      }
	      
	      /// <summary>
	      /// Each enumeration starts over at case 1 and builds the 26 elements again.
	      /// </summary>
	      public System.Collections.IEnumerator GetEnumerator()
	      {
	         return new Enumerator(this);
	      }
	      
	      private class Enumerator : IMFEnumerator
	      {
	         /// <summary>
	         /// Holds the item from the latest MoveNext call, starting at null.
	         /// </summary>
	         private Object current;
	         private int pos = 0;
	         private seq58_seq_ closure = null;
	         /// <summary>
	         /// Next case to run. It starts at 1, and 0 stops the walk after 27 items.
	         /// </summary>
	         private int state = 1;
	         
	         public Enumerator(seq58_seq_ closure)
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
	               return this.pos;
	            }
	         }
	         
	         public Object Current
	         {
	            get
	            {
	               return this.current;
	            }
	         }
	         
	         /// <summary>
	         /// One call per item, using this mapping. Cases 1 to 6 use seq(58+n) with var(n+2), so
	         /// case 3 builds seq61_seq_ from var2 and var5. Case 7 yields var9 unchanged. Cases 8
	         /// to 27 use seq(57+n) with var(n+2), so case 8 uses seq65_seq_ with var10 and case 27
	         /// uses seq84_seq_ with var29.
	         /// </summary>
	         public bool MoveNext()
	         {
	            while (state != 0)
	            {
	               switch (state)
	               {
	               // First of the 26 created elements. Its content sequence gets var2 and var3, so
	               // it yields var2, var3 and then a fixed value.
	               case 1:
	                  state = 2;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq59_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 2:
	                  state = 3;
	                  // Same pattern as case 1, but with var4 as the second attribute and
	                  // seq60_seq_ as the content.
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq60_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 3:
	                  state = 4;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq61_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 4:
	                  state = 5;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq62_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 5:
	                  state = 6;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq63_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 6:
	                  state = 7;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq64_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
	                  pos++;
	                  return true;
	               // The prebuilt element breaks the pairing of case number and sequence number.
	               // From case 8 on, the sequence number is 57+n instead of 58+n.
	               case 7:
	                  state = 8;
	                  current = closure.var9_create_element_qname;
	                  pos++;
	                  return true;
	               case 8:
	                  state = 9;
	                  // Resumes the element pattern after the prebuilt node. var10 pairs with var2
	                  // here, and var9 has no sequence of its own.
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq65_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 9:
	                  state = 10;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq66_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 10:
	                  state = 11;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq67_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 11:
	                  state = 12;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq68_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 12:
	                  state = 13;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq69_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 13:
	                  state = 14;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq70_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 14:
	                  state = 15;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq71_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 15:
	                  state = 16;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq72_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 16:
	                  state = 17;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq73_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 17:
	                  state = 18;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq74_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 18:
	                  state = 19;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq75_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 19:
	                  state = 20;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq76_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 20:
	                  state = 21;
	                  // At case 20 the mapping gives seq77_seq_ and var22, following 57+n and n+2.
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq77_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 21:
	                  state = 22;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq78_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 22:
	                  state = 23;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq79_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 23:
	                  state = 24;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq80_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 24:
	                  state = 25;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq81_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 25:
	                  state = 26;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq82_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
	                  pos++;
	                  return true;
	               case 26:
	                  state = 27;
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq83_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
	                  pos++;
	                  return true;
	               // The final case sets state to 0 before building, so the 28th call returns
	               // false.
	               case 27:
	                  state = 0;
	                  // Last created element, whose content is var2, var29 and whatever seq84_seq_
	                  // appends.
	                  current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq84_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
	                  pos++;
	                  return true;
	               }
	            }
	            // Reached only once state is 0, after case 27 has run or after Reset.
	            return false;
	         }
	         
	         /// <summary>
	         /// Holds no enumerators. The 26 nested sequences are not released here.
	         /// </summary>
	         public void Dispose()
	         {
	         }
	      }
	   }
	
	   /// <summary>
	   /// Three-item sequence used as element content: two attribute nodes followed by the string
	   /// "FormName".
	   /// </summary>
	   private class seq59_seq_ : IEnumerable
	   {
	      /// <summary>
	      /// Yielded first. seq58_seq_ passes its shared var2 here.
	      /// </summary>
	      private IMFNode var1_create_attribute_qname;
	      /// <summary>
	      /// Yielded second. This is the attribute that differs between the sibling sequence
	      /// classes.
	      /// </summary>
	      private IMFNode var2_create_attribute_qname;
	
	      /// <summary>
	      /// Keeps both node references as given, with no null checks.
	      /// </summary>
	      public seq59_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
	      {
	         this.var1_create_attribute_qname = var1_create_attribute_qname;
	         this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }
	      
	      /// <summary>
	      /// A fresh Enumerator starts at case 1 on every call, so the three items can be read
	      /// repeatedly.
	      /// </summary>
	      public System.Collections.IEnumerator GetEnumerator()
	      {
	         return new Enumerator(this);
	      }
	      
	      private class Enumerator : IMFEnumerator
	      {
	         /// <summary>
	         /// Holds either an IMFNode or a string, depending on the case that ran last.
	         /// </summary>
	         private Object current;
	         /// <summary>
	         /// Counts yielded items. It ends at 3 after a full walk.
	         /// </summary>
	         private int pos = 0;
	         private seq59_seq_ closure = null;
	         /// <summary>
	         /// Starts at 1. It moves through 2 and 3 to 0, where MoveNext stops returning items.
	         /// </summary>
	         private int state = 1;
	         
	         public Enumerator(seq59_seq_ closure)
	         {
	            this.closure = closure;
	         }
	         
	         public void Reset()
	         {
	            state = 0;
	            pos = 0;
	         }
	         
	         /// <summary>
	         /// Returns the count of items handed out. It reads 3 once "FormName" has been
	         /// produced.
	         /// </summary>
	         public int Position
	         {
	            get
	            {
	               return this.pos;
	            }
	         }
	         
	         public Object Current
	         {
	            get
	            {
	               return this.current;
	            }
	         }
	         
	         /// <summary>
	         /// Trace: the first call yields var1 with pos 1, the second var2 with pos 2, the third
	         /// the string with pos 3. The fourth call returns false.
	         /// </summary>
	         public bool MoveNext()
	         {
	            while (state != 0)
	            {
	               switch (state)
	               {
	               case 1:
	                  state = 2;
	                  // The stored attribute reference is returned, not a copy made here.
	                  current = closure.var1_create_attribute_qname;
	                  pos++;
	                  return true;
	               case 2:
	                  state = 3;
	                  current = closure.var2_create_attribute_qname;
	                  pos++;
	                  return true;
	               // The third item is a plain string, not an IMFNode. Code reading Current must
	               // accept both kinds of object.
	               case 3:
	                  state = 0;
	                  current = "FormName";
	                  pos++;
	                  return true;
	               }
	            }
	            return false;
	         }
	         
	         /// <summary>
	         /// Nothing to release, because every item is a stored reference or a literal.
	         /// </summary>
	         public void Dispose()
	         {
	         }
	      }
	   }
	
	   private partial class seq60_seq_ : IEnumerable
	   {
	      /// <summary>
	      /// Yielded first in the seq60_seq_ walk. seq58_seq_ passes its shared var2 here, as it
	      /// does for seq59_seq_.
	      /// </summary>
	      private IMFNode var1_create_attribute_qname;
	      /// <summary>
	      /// Holds var4 from seq58_seq_, the attribute that sets this content apart from the first
	      /// element's.
	      /// </summary>
	      private IMFNode var2_create_attribute_qname;
	
	      /// <summary>
	      /// Stores both node references without checks, matching the two-argument call in case 2
	      /// of seq58_seq_.
	      /// </summary>
	      public seq60_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
	      {
	         this.var1_create_attribute_qname = var1_create_attribute_qname;
	         this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }
	      
	      /// <summary>
	      /// Returns a new Enumerator bound to this object, so separate walks do not share position
	      /// or state.
	      /// </summary>
	      public System.Collections.IEnumerator GetEnumerator()
	      {
	         return new Enumerator(this);
	      }
	      
	      private partial class Enumerator : IMFEnumerator
	      {
	         /// <summary>
	         /// Latest item handed out. It is null until a value is assigned.
	         /// </summary>
	         private Object current;
	         /// <summary>
	         /// Count of items handed out, read through Position.
	         /// </summary>
	         private int pos = 0;
	         /// <summary>
	         /// Reference back to the sequence whose two attributes the enumerator reads.
	         /// </summary>
	         private seq60_seq_ closure = null;
	         /// <summary>
	         /// Starts at 1, following the same convention as the other enumerators, where 0 marks
	         /// the end.
	         /// </summary>
	         private int state = 1;
	         
	         public Enumerator(seq60_seq_ closure)
	         {
	            this.closure = closure;
	         }
	         
	         public void Reset()
	         {
	            state = 0;
	            pos = 0;
	         }
	         
	         /// <summary>
	         /// Exposes pos, the count of items produced so far by this enumerator.
	         /// </summary>
	         public int Position
	         {
	            get
	            {
	               return this.pos;
	            }
	         }
	         
	         public Object Current
	         {
	            get
	            {
	               return this.current;
	            }
	         }
	      }
	   }
	}
}
