/*
 * Defines small enumerable sequence classes nested in the partial class MappingMapToExcel_file_5,
 * each holding two IMFNode values passed to its constructor. Every class from seq2485_seq_ through
 * seq2502_seq_ yields exactly three items: the first node, the second node, and then one fixed
 * string that differs from class to class. GetEnumerator creates a new Enumerator that keeps a
 * reference back to its sequence object and steps through a small state machine, producing one
 * item per MoveNext call. Each enumerator starts with its own fresh state, so the same sequence
 * object can be walked more than once and gives the same three items each time. The classes share
 * no state with one another, and none of them reads anything beyond its own two stored nodes.
 * seq2503_seq_ takes and stores the same pair of nodes in the same way.
 */
namespace XmlToDataSet
{
   using System.Collections;
   using System.Xml.Schema;
   using System.Xml.XPath;
   using Altova.Mapforce;
   using System.Web;
   using System.Collections.Generic;

   
   
   
   public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
   {
      #region Mapping methods
      
      /// <summary>
      /// seq2485_seq_ is a reusable three-item sequence: the first constructor node, then the
      /// second, then the string "Section44AF". No items are built up front. The enumerator from
      /// GetEnumerator produces them only when asked, so constructing the object costs just two
      /// field stores.
      /// </summary>
      private class seq2485_seq_ : System.Collections.IEnumerable
      {
         /// <summary>
         /// This node is the first item of every enumeration. Only the constructor writes it, so
         /// every enumerator of this object sees the same node.
         /// </summary>
         private IMFNode var1_create_attribute_qname;
         /// <summary>
         /// This node is the second item, yielded right after var1. Like var1, it is written only
         /// in the constructor.
         /// </summary>
         private IMFNode var2_create_attribute_qname;
         /// <summary>
         /// The constructor stores both nodes exactly as given and checks neither. A null node is
         /// therefore not rejected here; it comes back later as a null Current value.
         /// </summary>
         public seq2485_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// Each call makes a new Enumerator that starts at state 1 with pos 0. Two foreach loops
         /// over the same object therefore run independently, and each sees all three items.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         /// <summary>
         /// A state machine in which state names the item the next MoveNext will yield: 1 is the
         /// first node, 2 the second node, 3 the fixed string, and 0 means finished.
         /// </summary>
         private class Enumerator : IMFEnumerator
         {
            /// <summary>
            /// Holds the item from the latest successful MoveNext. It is null before the first
            /// call. It is not cleared when MoveNext returns false, so after the end it still holds
            /// the string.
            /// </summary>
            private object current;
            /// <summary>
            /// Counts the items yielded so far and rises once per true result. A full pass leaves
            /// it at 3, so it cannot grow large enough to need an overflow guard.
            /// </summary>
            private int pos;
            /// <summary>
            /// Reference to the owning sequence, read on each step to fetch the two stored nodes.
            /// </summary>
            private seq2485_seq_ closure;
            public Enumerator(seq2485_seq_ closure)
            {
               this.closure = closure;
            }
            /// <summary>
            /// Starts at 1, not 0, so that the first MoveNext enters the switch. With 0 the while
            /// loop would be skipped and the sequence would come out empty.
            /// </summary>
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            /// <summary>
            /// Reports how many items have been yielded so far; for example, it is 2 once the
            /// second node has been returned.
            /// </summary>
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Each call runs at most one switch case, moves state on and returns true; the loop
            /// never goes round twice because every case returns. Trace: call 1 gives var1 (pos 1),
            /// call 2 gives var2 (pos 2), call 3 gives "Section44AF" (pos 3, state 0). Call 4 finds
            /// state 0, skips the loop and returns false, and so does every later call.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        // State is advanced before returning so that the next call resumes at the
                        // second item.
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        // Moving to 3 makes the next call yield the fixed string.
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Setting 0 here marks the sequence as finished while this call still
                        // returns true for the last item.
                        state = 0;
                        current =
                           "Section44AF";
                        pos++;
                        return true;
                  }
               }
               // Reached only once state is 0, that is, after the third item has been given out.
               return false;
            }
            
            /// <summary>
            /// The enumerator holds no resources, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
         }
      }
      
      /// <summary>
      /// Yields the two constructor nodes and then "Section44B". It has the same fields and state
      /// machine as seq2485_seq_; only the final string differs.
      /// </summary>
      private class seq2486_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2486_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // Stored without any check, so whatever is passed, null included, comes back unchanged
            // as the first item.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2486_seq_ closure;
            public Enumerator(seq2486_seq_ closure)
            {
               this.closure = closure;
            }
            /// <summary>
            /// Starting at 1 is what lets the first MoveNext produce var1. MoveNext then moves it
            /// through 2 and 3 to 0.
            /// </summary>
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Three calls return true with var1, var2 and "Section44B" in turn, raising pos to 1,
            /// 2 and 3. A fourth call sees state 0 and returns false without touching current or
            /// pos.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Last item: state drops to 0 here, so this call still reports success but
                        // no later call will.
                        state = 0;
                        current =
                           "Section44B";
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
      /// Three-item sequence whose final item is the string "Section44BB", yielded after the two
      /// nodes given to the constructor.
      /// </summary>
      private class seq2487_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2487_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// Enumerators never share a position: each gets its own state and pos, while all of them
         /// read the same two stored nodes.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2487_seq_ closure;
            public Enumerator(seq2487_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// For an object built with nodes a and b, a foreach collects exactly a, b,
            /// "Section44BB" and then stops.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // The state machine ends here, so the string is always the third and last
                        // item.
                        state = 0;
                        current =
                           "Section44BB";
                        pos++;
                        return true;
                  }
               }
               // Every call after the third lands here, so calling MoveNext again is harmless and
               // keeps returning false.
               return false;
            }
            
            public void Dispose()
            {
            }
         }
      }
      
      /// <summary>
      /// Same pattern again, ending in "Section44BBA". The two nodes always come first, in
      /// constructor order.
      /// </summary>
      private class seq2488_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2488_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // Argument order matters: the first constructor argument is yielded before the second.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2488_seq_ closure;
            public Enumerator(seq2488_seq_ closure)
            {
               this.closure = closure;
            }
            /// <summary>
            /// Within MoveNext, state only ever runs 1, 2, 3, 0 and never goes back up.
            /// </summary>
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Position after each true result is 1 after var1, 2 after var2 and 3 after
            /// "Section44BBA". The loop body runs at most once per call because each case returns.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Closing step: the string is yielded and the machine is marked finished
                        // in the same call.
                        state = 0;
                        current =
                           "Section44BBA";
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
      /// Yields the two nodes and then "Section44BBB". The string is a literal inside MoveNext, so
      /// no constructor argument can change it.
      /// </summary>
      private class seq2489_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2489_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // Kept in a private field that nothing else writes, so every pass yields the same
            // first node.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2489_seq_ closure;
            public Enumerator(seq2489_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// On a fresh enumerator the calls give true with var1, true with var2, true with
            /// "Section44BBB", and then false for every later call. Current keeps "Section44BBB"
            /// after the end.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Final step: the string is yielded and state is set to 0.
                        state = 0;
                        current =
                           "Section44BBB";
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
      /// Sequence of var1, var2 and "Section44D". The items are of mixed types, so a consumer
      /// reading Current as object must handle both IMFNode and string values.
      /// </summary>
      private class seq2490_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2490_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            /// <summary>
            /// Set once by the constructor; the enumerator only reads the sequence it belongs to
            /// and never changes it.
            /// </summary>
            private seq2490_seq_ closure;
            public Enumerator(seq2490_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Each true result raises pos by one, so Position equals the number of items returned
            /// so far: 0, then 1, 2 and 3.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Setting state to 0 here closes the sequence after "Section44D".
                        state = 0;
                        current =
                           "Section44D";
                        pos++;
                        return true;
                  }
               }
               // Once finished, this enumerator stays finished; a new pass gets a fresh enumerator
               // from GetEnumerator.
               return false;
            }
            
            public void Dispose()
            {
            }
         }
      }
      
      /// <summary>
      /// Three-item sequence ending in "Section44DA", with the two nodes yielded before it.
      /// </summary>
      private class seq2491_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2491_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // Held as given; if both arguments are the same node, that node is simply yielded
            // twice.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2491_seq_ closure;
            public Enumerator(seq2491_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Trace: var1 with pos 1, var2 with pos 2, "Section44DA" with pos 3, then false.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Third and final case: the string is yielded and the state machine is
                        // ended.
                        state = 0;
                        current =
                           "Section44DA";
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
      /// Yields the constructor's two nodes followed by the fixed string "ChapterXIIG".
      /// </summary>
      private class seq2492_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2492_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// A fresh Enumerator per call keeps passes independent; nothing from an earlier pass
         /// carries over.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2492_seq_ closure;
            public Enumerator(seq2492_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Produces var1, var2 and "ChapterXIIG" on the first three calls; from the fourth call
            /// on it returns false.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // state 0 ends the sequence right after "ChapterXIIG" is handed out.
                        state = 0;
                        current =
                           "ChapterXIIG";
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
      /// Sequence of two nodes and then "FirstSchTAct", built the same way as the classes above.
      /// </summary>
      private class seq2493_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2493_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // The first item of every pass over this object.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2493_seq_ closure;
            public Enumerator(seq2493_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Three true results, in order var1, var2 and "FirstSchTAct", each adding one to pos;
            /// after that, false.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Last item; after this call Position reads 3.
                        state = 0;
                        current =
                           "FirstSchTAct";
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
      /// Yields the two stored nodes and then "TotDeemedProfitBusUs".
      /// </summary>
      private class seq2494_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2494_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// Each enumerator starts from state 1, so enumerating this object twice gives six items
         /// in total, three per pass.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2494_seq_ closure;
            public Enumerator(seq2494_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Trace: call 1 gives var1, call 2 gives var2, call 3 gives "TotDeemedProfitBusUs",
            /// and call 4 returns false with current left as that string.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Marks completion as the string is returned.
                        state = 0;
                        current =
                           "TotDeemedProfitBusUs";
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
      /// Three-item sequence ending in "ProfitLossBfrDeductUs10s".
      /// </summary>
      private class seq2495_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2495_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // Stored as given, without conversion or checks.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2495_seq_ closure;
            public Enumerator(seq2495_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// The switch picks the item by state and advances it, giving var1, var2 and
            /// "ProfitLossBfrDeductUs10s" in that order.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // The final state change; later calls skip the loop entirely.
                        state = 0;
                        current =
                           "ProfitLossBfrDeductUs10s";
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
      /// Yields the two nodes and then "Section10A".
      /// </summary>
      private class seq2496_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2496_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// Returns a new enumerator bound to this object; the two nodes are read through that link
         /// on each step.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2496_seq_ closure;
            public Enumerator(seq2496_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// After three true results pos is 3 and state is 0; any further call returns false.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // "Section10A" is always the third item, never the first or second.
                        state = 0;
                        current =
                           "Section10A";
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
      /// Same three-step sequence, with "Section10AA" as its last item.
      /// </summary>
      private class seq2497_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2497_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // Written only here, so the node yielded first cannot change between passes.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2497_seq_ closure;
            public Enumerator(seq2497_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Yields var1, var2 and "Section10AA", then stops; Position reads 0, 1, 2 and 3 across
            /// the calls.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Ends the sequence while still returning true for this last string.
                        state = 0;
                        current =
                           "Section10AA";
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
      /// Sequence of var1, var2 and then "Section10B".
      /// </summary>
      private class seq2498_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2498_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// Each call creates its own enumerator, so a partly consumed enumerator does not affect a
         /// new one.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2498_seq_ closure;
            public Enumerator(seq2498_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// On a fresh enumerator: var1 at Position 1, var2 at 2 and "Section10B" at 3, then
            /// false.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Last case: the string goes out and state becomes 0.
                        state = 0;
                        current =
                           "Section10B";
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
      /// Yields the two nodes and then "Section10BA".
      /// </summary>
      private class seq2499_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2499_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // Kept unchanged for the lifetime of the object.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2499_seq_ closure;
            public Enumerator(seq2499_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Each true result advances one state; the fourth and later calls return false.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Closing step of the sequence for "Section10BA".
                        state = 0;
                        current =
                           "Section10BA";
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
      /// Three-item sequence ending in the string "TotDeductionUs10s".
      /// </summary>
      private class seq2500_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2500_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// Separate enumerators keep separate state, so nested loops over the same object each get
         /// all three items.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2500_seq_ closure;
            public Enumerator(seq2500_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Trace: var1, var2, "TotDeductionUs10s", then false; after the end, current still
            /// holds the string.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // state 0 means no later call will yield anything.
                        state = 0;
                        current =
                           "TotDeductionUs10s";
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
      /// Yields the two nodes followed by "NetPLAftAdjBusOthThanSpec".
      /// </summary>
      private class seq2501_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2501_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            // Stored as passed; a null node is yielded as null.
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2501_seq_ closure;
            public Enumerator(seq2501_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Three true results in fixed order, then false on every later call; pos ends at 3.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Final item; the state machine is closed in this step.
                        state = 0;
                        current =
                           "NetPLAftAdjBusOthThanSpec";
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
      /// Sequence of var1, var2 and then "NetPLBusOthThanSpec7A7B7C", the last of the three-item
      /// classes here.
      /// </summary>
      private class seq2502_seq_ : System.Collections.IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         public seq2502_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// Fresh enumerator per call, each starting again at the first node.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq2502_seq_ closure;
            public Enumerator(seq2502_seq_ closure)
            {
               this.closure = closure;
            }
            private int state = 1;
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Produces var1, var2 and "NetPLBusOthThanSpec7A7B7C" on calls one to three; call four
            /// returns false and leaves pos at 3.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1: 
                        state = 2;
                        current =
                           closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2: 
                        state = 3;
                        current =
                           closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3: 
                        // Ends the sequence after the fixed string is handed out.
                        state = 0;
                        current =
                           "NetPLBusOthThanSpec7A7B7C";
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
      
      private partial class seq2503_seq_ : System.Collections.IEnumerable
      {
         /// <summary>
         /// First node given to the sequence. As in the other classes, only the constructor writes
         /// it.
         /// </summary>
         private IMFNode var1_create_attribute_qname;
         private IMFNode var2_create_attribute_qname;
         /// <summary>
         /// Takes the same two nodes as the classes above and stores them unchanged, with no null
         /// checks.
         /// </summary>
         public seq2503_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
         {
            
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            
         }
         /// <summary>
         /// Gives each caller its own Enumerator bound to this object, so separate passes keep
         /// separate positions.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
         private partial class Enumerator : IMFEnumerator
         {
            /// <summary>
            /// Latest item handed out; it stays at its default of null until it is first assigned.
            /// </summary>
            private object current;
            /// <summary>
            /// This enumerator's position counter, which starts at its default of 0.
            /// </summary>
            private int pos;
            /// <summary>
            /// Link back to the owning sequence, through which the enumerator reaches the two
            /// stored nodes.
            /// </summary>
            private seq2503_seq_ closure;
         }
      }
      #endregion // Mapping methods
   }
   
}
