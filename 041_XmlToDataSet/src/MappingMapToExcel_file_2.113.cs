/*
 * Builds a series of small enumerable sequences, each yielding two caller-supplied IMFNode values
 * followed by one string literal that differs from class to class. Each seqNNNN_seq_ class keeps
 * the two nodes passed to its constructor, and GetEnumerator passes that instance to a new nested
 * Enumerator as its closure. The Enumerator is a state machine whose state field moves 1, 2, 3 and
 * then 0. Each MoveNext call emits one item, advances the position counter and returns true, and a
 * call made in state 0 returns false. The nodes are read from the closure at the moment they are
 * emitted, so every enumerator of one sequence yields the same two nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Xsl;
using Altova.Mapforce;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
{
   partial class seq1243_seq_ : System.Collections.IEnumerable 
   {
      partial class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         /// <summary>
         /// Produces the sequence one item per call by switching on state. Every case sets the next
         /// state and returns true before the loop could repeat, so the while condition mainly
         /// sends a finished enumerator straight to return false. Trace: the first call yields
         /// closure.var1_create_attribute_qname with pos 1, the second yields var2 with pos 2, the
         /// third yields "BSLSCF" with pos 3, and the fourth returns false.
         /// </summary>
         public bool MoveNext()
         {
            while (state != 0)
            {
               switch (state)
               {
               // Start state. The state is advanced before returning so that the next call moves
               // on to the second node instead of emitting the first one again.
               case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
               // The second item comes from the closure's second node. A null node is emitted as a
               // null item, because nothing here checks it.
               case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
               // The last item is a string, not a node, so a consumer reading Current as object
               // must handle both kinds. Setting state to 0 here is what ends the sequence after
               // three items.
               case 3:
                  state = 0;
                  current = "BSLSCF";
                  ++pos;
                  return true;
               }
            }
            // Reached only when state is 0 on entry. Current keeps the last emitted value and pos
            // stays at 3, so calls past the end keep returning false without changing anything.
            return false;
         }
         /// <summary>
         /// No resources are held, so the dispose that foreach performs has no effect.
         /// </summary>
         public void Dispose() {}
      }
   }
   /// <summary>
   /// Wraps two nodes plus the literal "SFLSTOT" as a three-item sequence. It can be enumerated any
   /// number of times, because each enumeration gets its own Enumerator.
   /// </summary>
   class seq1244_seq_ : System.Collections.IEnumerable 
   {
      /// <summary>
      /// The two nodes are assigned only in the constructor, so they stay fixed for the life of
      /// this instance and every enumerator sees the same pair.
      /// </summary>
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores the arguments as given, without null checks. The enumerators later read these
      /// fields, not the arguments.
      /// </summary>
      public seq1244_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      /// <summary>
      /// Each call creates a separate Enumerator starting at state 1 and position 0, so two loops
      /// over one sequence at the same time do not disturb each other. They share only the
      /// closure's node references.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         /// <summary>
         /// Drives MoveNext: 1, 2 and 3 mean the first, second or third item is next, and 0 means
         /// the sequence is finished.
         /// </summary>
         int state = 1;
         /// <summary>
         /// Holds the last item handed out. It is null until the first successful MoveNext.
         /// </summary>
         object current;
         /// <summary>
         /// Counts the items produced so far, from 0 before the first MoveNext up to 3 after the
         /// last.
         /// </summary>
         int pos = 0;
         /// <summary>
         /// Back reference to the owning sequence, read for the two nodes only at the moment they
         /// are emitted.
         /// </summary>
         seq1244_seq_ closure;
         public Enumerator(seq1244_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         /// <summary>
         /// One-based index of the item now in Current. For example, it reads 2 right after the
         /// second node has been emitted, and 0 before enumeration begins.
         /// </summary>
         public int Position { get { return pos; } }
         /// <summary>
         /// Returns the stored item without side effects, so reading it repeatedly between MoveNext
         /// calls gives the same value.
         /// </summary>
         public object Current { get { return current; } }
         /// <summary>
         /// Same three-step machine as in the neighbouring sequences; only the final literal
         /// differs. With nodes a and b, successive calls give a, b, then "SFLSTOT", then false.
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
               // The literal is assigned directly as the third item, so this sequence's last
               // position never depends on the nodes passed in.
               case 3:
                  state = 0;
                  current = "SFLSTOT";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Same shape as the neighbouring sequences: its two nodes, then the literal "SFLSA".
   /// </summary>
   class seq1245_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1245_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      /// <summary>
      /// Enumerator over one seq1245_seq_ instance. Its state, current and pos fields belong to
      /// this enumerator alone, while the nodes come from the shared closure.
      /// </summary>
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1245_seq_ closure;
         public Enumerator(seq1245_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Each call advances exactly one step, and pos is incremented before every true return.
         /// Position therefore always matches the item in Current and reads 3 once "SFLSA" has been
         /// emitted.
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
                  current = "SFLSA";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Three-item sequence of the two constructor nodes followed by "SFLSCU".
   /// </summary>
   class seq1246_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Nodes are kept by reference. Whatever the caller passes, including null, is what
      /// enumeration yields as the first two items.
      /// </summary>
      public seq1246_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1246_seq_ closure;
         public Enumerator(seq1246_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// The switch on state picks the single item to emit. The loop does not make a second
         /// pass, because each case returns.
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
                  current = "SFLSCU";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Yields its two nodes and then "SFLSCF". Apart from that literal, it behaves like
   /// seq1246_seq_.
   /// </summary>
   class seq1247_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1247_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1247_seq_ closure;
         public Enumerator(seq1247_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Three calls exhaust the sequence. A fourth call finds state 0, skips the loop and
         /// returns false.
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
               // Final transition. State 0 is the terminal value that the loop condition tests.
               case 3:
                  state = 0;
                  current = "SFLSCF";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "STLSTOT".
   /// </summary>
   class seq1248_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1248_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      /// <summary>
      /// Returns the non-generic IEnumerator, so foreach over this type yields object items. The
      /// caller must treat positions 1 and 2 as nodes and position 3 as a string.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1248_seq_ closure;
         public Enumerator(seq1248_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Positions 1 and 2 carry the nodes and position 3 carries "STLSTOT". The counter rises
         /// by one on each true return, so after the full run Position is 3.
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
                  current = "STLSTOT";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "STLSA".
   /// </summary>
   class seq1249_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Both nodes are required parameters but are not validated. The sequence has three items
      /// whatever their values are.
      /// </summary>
      public seq1249_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1249_seq_ closure;
         public Enumerator(seq1249_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Emits var1, var2 and "STLSA" on the first three calls, then reports the end. Each call
         /// returns after a single state change.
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
                  current = "STLSA";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "STLSCU".
   /// </summary>
   class seq1250_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1250_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         // A fresh enumerator per call means a partly consumed enumeration does not affect a new
         // one started on the same instance.
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1250_seq_ closure;
         public Enumerator(seq1250_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Case 1 leads to 2, 2 leads to 3, and 3 leads to 0. The state only moves forward, so no
         /// item is emitted twice within one enumerator.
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
                  current = "STLSCU";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "STLSCF".
   /// </summary>
   class seq1251_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1251_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1251_seq_ closure;
         public Enumerator(seq1251_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Trace with nodes a and b: calls one to three return true with Current set to a, b and
         /// "STLSCF" and Position set to 1, 2 and 3; call four returns false and leaves both values
         /// unchanged.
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
                  current = "STLSCF";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "LTLSTOT".
   /// </summary>
   class seq1252_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1252_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1252_seq_ closure;
         public Enumerator(seq1252_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Walks state 1 to 3, emitting one item per call, and ends with "LTLSTOT" as the third
         /// and last item.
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
                  current = "LTLSTOT";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "LTLSA".
   /// </summary>
   class seq1253_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1253_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1253_seq_ closure;
         public Enumerator(seq1253_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// After the third item, state is 0 and every further call returns false at once.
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
                  current = "LTLSA";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "LTLSCU".
   /// </summary>
   class seq1254_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1254_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1254_seq_ closure;
         public Enumerator(seq1254_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// The node items are read from the closure when emitted, not captured when the enumerator
         /// is built. Since the closure's fields are set only in its constructor, the result is the
         /// same either way.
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
                  current = "LTLSCU";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "LTLSCF".
   /// </summary>
   class seq1255_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1255_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1255_seq_ closure;
         public Enumerator(seq1255_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Returns true exactly three times per enumerator: for the two nodes and then for
         /// "LTLSCF".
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
                  current = "LTLSCF";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "RACELSTOT".
   /// </summary>
   class seq1256_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1256_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1256_seq_ closure;
         public Enumerator(seq1256_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Each true result carries one item in Current. The string in state 3 is the only item
         /// not taken from the closure.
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
                  current = "RACELSTOT";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "RACELSA".
   /// </summary>
   class seq1257_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1257_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1257_seq_ closure;
         public Enumerator(seq1257_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Same progression as the other enumerators, ending with "RACELSA" at Position 3 and
         /// false on the following call.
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
                  current = "RACELSA";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "RACELSCU".
   /// </summary>
   class seq1258_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1258_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1258_seq_ closure;
         public Enumerator(seq1258_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Advances one state per call and emits the first node, the second node, then "RACELSCU".
         /// The two node slots may hold the same node if the caller passed it twice, since nothing
         /// compares them.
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
                  current = "RACELSCU";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }

   /// <summary>
   /// Sequence of the two constructor nodes followed by "RACELSCF", the last of this run of
   /// three-item sequences.
   /// </summary>
   class seq1259_seq_ : System.Collections.IEnumerable 
   {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq1259_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
      {
         this.var1_create_attribute_qname = var1_create_attribute_qname;
         this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() 
      {
         return new Enumerator(this);
      }
      class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
      {
         int state = 1;
         object current;
         int pos = 0;
         seq1259_seq_ closure;
         public Enumerator(seq1259_seq_ closure)
         {
            this.closure = closure;
         }
         public void Reset()
         {
            state = 0; pos = 0;
         }
         public int Position { get { return pos; } }
         public object Current { get { return current; } }
         /// <summary>
         /// Yields var1, var2 and "RACELSCF" in that order, then returns false on every later call,
         /// because state stays at 0.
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
                  current = "RACELSCF";
                  ++pos;
                  return true;
               }
            }
            return false;
         }
         public void Dispose() {}
      }
   }
}
}
