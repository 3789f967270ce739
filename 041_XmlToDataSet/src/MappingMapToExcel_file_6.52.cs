/*
 * Builds small fixed three-item sequences. Each nested enumerable type stores two IMFNode values
 * when it is constructed. When enumerated, it yields the first node, then the second node, then a
 * string constant that belongs to that type. GetEnumerator creates a new Enumerator that reads the
 * two nodes through a closure reference to the owning sequence, so every enumeration sees the
 * nodes held by that sequence at the moment each item is produced. The enumerator is a
 * hand-written state machine: state moves 1, 2, 3, then 0 for finished, and pos counts the items
 * delivered.
 */
using System.Collections;
using SysExceptions = System.Exception;
using System;

using Altova.Mapforce;

namespace XmlToDataSet
{
public partial class  MappingMapToExcel_file_6 : Altova.TraceProvider
{
  private partial class seq690_seq_ : System.Collections.IEnumerable
  {
    /// <summary>
    /// Stores both nodes for later enumerations. Nothing is checked here, so a null argument is
    /// kept and later yielded as the first or second item, with MoveNext still returning true.
    /// </summary>
    public seq690_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Returns a fresh Enumerator on every call, so two loops over the same sequence keep separate
    /// state and each one starts again at the first node.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    /// <summary>
    /// Reproduces the three items lazily. It keeps the owning sequence as closure and reads its
    /// fields inside MoveNext, not when the enumerator is built.
    /// </summary>
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      /// <summary>
      /// Last item produced. It is null before the first successful MoveNext and still holds the
      /// final string after MoveNext has returned false.
      /// </summary>
      private object current;
      /// <summary>
      /// Count of items delivered so far, from 0 up to 3. It is never incremented once state
      /// reaches 0.
      /// </summary>
      private int pos;
      /// <summary>
      /// Starts at 1 so the first MoveNext yields the first node. The values 2 and 3 select the
      /// next items, and 0 means nothing remains.
      /// </summary>
      private int state = 1;
      
      /// <summary>
      /// Reference back to the sequence whose two node fields are handed out as the first two
      /// items.
      /// </summary>
      private seq690_seq_ closure;
      public Enumerator(seq690_seq_ closure)
      {
        this.closure = closure;
      }
      
      /// <summary>
      /// Puts the enumerator into the finished state 0 and clears pos. A MoveNext after Reset
      /// therefore returns false at once, and a new enumeration starts from another GetEnumerator
      /// call.
      /// </summary>
      public void Reset()
      {
        state = 0;
        pos = 0;
      }
      
      /// <summary>
      /// Exposes pos. For example, after two successful MoveNext calls it is 2 and Current is the
      /// second node.
      /// </summary>
      public int Position
      {
        get
        {
          return pos;
        }
      }
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// Each case stores one item, moves state to the next step and returns true, so one call
      /// yields exactly one item. Trace: calls one to three return true with pos at 1, 2 and 3. The
      /// fourth call finds state 0, skips the loop and returns false without changing current or
      /// pos.
      /// </summary>
      public bool MoveNext()
      {
        // Every case shown returns, so the loop body runs at most once per call and only guards
        // against entering after the end.
        while (state != 0)
        {
          switch (state)
          {
            // First call: yields the node stored first in the constructor.
            case 1:
            state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
            // Second call: yields the other constructor node.
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // The third item is a plain string rather than a node, so code reading Current must
            // handle both IMFNode and string values.
            current = "ChngStockValMetFlg";
            pos++;
            return true;
          }
        }
        // Reached only when state is 0, that is, after the string has been yielded or after Reset.
        return false;
      }
      
      /// <summary>
      /// The enumerator holds no resources, so disposing it changes nothing, not even state or pos.
      /// </summary>
      public void Dispose()
      {
      }
      
    }
  }
  
  /// <summary>
  /// Same three-step shape as seq690_seq_; only the trailing constant differs, here "EffectOnPL".
  /// </summary>
  private class seq691_seq_ : System.Collections.IEnumerable
  {
    /// <summary>
    /// Yielded first by every enumeration of this sequence, read through the enumerator's closure
    /// at that moment.
    /// </summary>
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    /// <summary>
    /// Yielded second, on the second successful MoveNext.
    /// </summary>
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq691_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Each call builds an independent enumerator, so partial iteration elsewhere does not affect a
    /// new loop.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      /// <summary>
      /// The initial value is 1 because 0 is the terminal value that MoveNext's loop condition
      /// tests.
      /// </summary>
      private int state = 1;
      
      private seq691_seq_ closure;
      public Enumerator(seq691_seq_ closure)
      {
        this.closure = closure;
      }
      
      /// <summary>
      /// Afterwards MoveNext reports no items and Position reads 0, even if items were produced
      /// before.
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// Yields first node, second node, then "EffectOnPL", so three true results, followed by
      /// false on every further call.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // Setting state to 0 before returning means the next call exits immediately.
            current = "EffectOnPL";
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
  /// Three-item sequence ending with the constant "Amt5a" after its two nodes.
  /// </summary>
  private class seq692_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// The sequence only keeps the two references; it builds no list, so nothing is produced until
    /// enumeration.
    /// </summary>
    public seq692_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      /// <summary>
      /// The step counter begins at 1; each successful MoveNext advances it, and case 3 sets it to
      /// 0.
      /// </summary>
      private int state = 1;
      
      private seq692_seq_ closure;
      public Enumerator(seq692_seq_ closure)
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// After the third true result, Current stays "Amt5a" and further calls return false.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            // Final step: it is the only case that sets state to 0 rather than to the next step.
            case 3:
            state = 0;
            current = "Amt5a";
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
  /// Three-item sequence whose closing constant is "Amt5b".
  /// </summary>
  private class seq693_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// The order of the parameters is the order of the items: the first argument is yielded before
    /// the second.
    /// </summary>
    public seq693_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      private int state = 1;
      
      private seq693_seq_ closure;
      public Enumerator(seq693_seq_ closure)
      {
        this.closure = closure;
      }
      
      /// <summary>
      /// Reset does not rewind to state 1; it marks the enumeration as finished and zeroes the
      /// count.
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// pos equals the number of true results returned so far: 1 after the first node, 3 after
      /// "Amt5b".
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // The trailing string is the same object on every enumeration, unlike the nodes, which
            // come from the constructor.
            current = "Amt5b";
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
  /// Three-item sequence ending with "Amt5c".
  /// </summary>
  private class seq694_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq694_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    /// <summary>
    /// A new instance is needed for each pass, because state never returns to 1 once it has left
    /// it.
    /// </summary>
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      private int state = 1;
      
      private seq694_seq_ closure;
      public Enumerator(seq694_seq_ closure)
      {
        this.closure = closure;
      }
      
      public void Reset()
      {
        state = 0;
        pos = 0;
      }
      
      /// <summary>
      /// Read-only; only MoveNext and Reset change pos.
      /// </summary>
      public int Position
      {
        get
        {
          return pos;
        }
      }
      
      public object Current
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
            // Produced on the third successful call, after which state 0 ends the sequence.
            current = "Amt5c";
            pos++;
            return true;
          }
        }
        // Also the result of calling MoveNext on a freshly reset enumerator.
        return false;
      }
      
      public void Dispose()
      {
      }
      
    }
  }
  
  /// <summary>
  /// Three-item sequence ending with "Amt5d".
  /// </summary>
  private class seq695_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq695_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    /// <summary>
    /// The enumerator receives this sequence, not copies of its fields, and reads the nodes from it
    /// in MoveNext.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      /// <summary>
      /// Lets Position report how far the enumeration has got, for example 1 while Current is the
      /// first node.
      /// </summary>
      private object current;
      private int pos;
      private int state = 1;
      
      private seq695_seq_ closure;
      public Enumerator(seq695_seq_ closure)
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
      
      public object Current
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
            // The constant follows the two nodes; changing this literal changes only the last item
            // of the sequence.
            current = "Amt5d";
            pos++;
            return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// Does not reset or finish the enumeration; a disposed enumerator keeps its state.
      /// </summary>
      public void Dispose()
      {
      }
      
    }
  }
  
  /// <summary>
  /// Three-item sequence ending with "Amt5e".
  /// </summary>
  private class seq696_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// Both arguments are kept as given; a null passed here appears later as a null Current with
    /// MoveNext still returning true.
    /// </summary>
    public seq696_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      /// <summary>
      /// Only the values 1, 2, 3 and 0 are ever assigned to it in this type.
      /// </summary>
      private int state = 1;
      
      private seq696_seq_ closure;
      public Enumerator(seq696_seq_ closure)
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// The state changes before each return, so the same item is never yielded twice in one
      /// enumeration.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // Last of three items; the count reaches 3 here.
            current = "Amt5e";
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
  /// Three-item sequence ending with "Amt5f".
  /// </summary>
  private class seq697_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq697_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      // Because enumerators are cheap and independent, the sequence can be iterated any number of
      // times with the same result.
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      /// <summary>
      /// Not cleared by Reset, so after Reset it still returns whatever item was produced last.
      /// </summary>
      private object current;
      private int pos;
      private int state = 1;
      
      private seq697_seq_ closure;
      public Enumerator(seq697_seq_ closure)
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// Call order: first node, second node, "Amt5f", then false on every further call.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            current = "Amt5f";
            pos++;
            return true;
          }
        }
        // Returns false without changing current, so Current keeps the final string after the end.
        return false;
      }
      
      public void Dispose()
      {
      }
      
    }
  }
  
  /// <summary>
  /// Three-item sequence ending with "Amt6a".
  /// </summary>
  private class seq698_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// The nodes are stored in separate fields, so the first and second items can be the same node
    /// if the caller passes it twice.
    /// </summary>
    public seq698_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      private int state = 1;
      
      private seq698_seq_ closure;
      public Enumerator(seq698_seq_ closure)
      {
        this.closure = closure;
      }
      
      public void Reset()
      {
        // Zeroing state is what makes this enumerator report itself as exhausted.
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// Example: with nodes A and B, successive calls give A, B and "Amt6a" with Position 1, 2 and
      /// 3, then false.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            current = "Amt6a";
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
  /// Three-item sequence ending with "Amt6b".
  /// </summary>
  private class seq699_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq699_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      // Passing this as closure ties the enumerator to this instance's two node fields.
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      /// <summary>
      /// Any state other than 0 makes MoveNext enter its loop; 1 selects the first node.
      /// </summary>
      private int state = 1;
      
      private seq699_seq_ closure;
      public Enumerator(seq699_seq_ closure)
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// The switch picks the item for the current step; the while loop exits once state is 0.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // The string is always the last item; nodes never follow it.
            current = "Amt6b";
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
  /// Three-item sequence ending with "Amt6c".
  /// </summary>
  private class seq700_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq700_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      /// <summary>
      /// Advanced inside MoveNext: 1 becomes 2, 2 becomes 3, and 3 becomes 0.
      /// </summary>
      private int state = 1;
      
      private seq700_seq_ closure;
      public Enumerator(seq700_seq_ closure)
      {
        this.closure = closure;
      }
      
      public void Reset()
      {
        state = 0;
        pos = 0;
      }
      
      /// <summary>
      /// After the sequence is exhausted this stays at 3, because the final false result does not
      /// increment it.
      /// </summary>
      public int Position
      {
        get
        {
          return pos;
        }
      }
      
      public object Current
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
            // Third and final item of this sequence.
            current = "Amt6c";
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
  /// Three-item sequence ending with "Amt6d".
  /// </summary>
  private class seq701_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// The constructor does no work beyond storing the nodes, so creating the sequence is cheap
    /// even if it is never enumerated.
    /// </summary>
    public seq701_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      private int state = 1;
      
      private seq701_seq_ closure;
      public Enumerator(seq701_seq_ closure)
      {
        this.closure = closure;
      }
      
      public void Reset()
      {
        // After this, Position returns 0 and MoveNext returns false.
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// The nodes are read from the closure at the first and second calls, not when GetEnumerator
      /// runs.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // The sequence ends with this fixed string; setting state to 0 stops further items.
            current = "Amt6d";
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
  /// Three-item sequence ending with "Amt6e".
  /// </summary>
  private class seq702_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq702_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      // Each call returns a new state machine that starts at state 1.
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      /// <summary>
      /// 1 means the first node has not been produced yet.
      /// </summary>
      private int state = 1;
      
      private seq702_seq_ closure;
      public Enumerator(seq702_seq_ closure)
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// Produces one item per call and returns false only after all three are out.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // The same literal is produced on every enumeration.
            current = "Amt6e";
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
  /// Three-item sequence ending with "Amt6f".
  /// </summary>
  private class seq703_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq703_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      // Iterating twice with foreach gives the same three items twice, because each loop gets its
      // own enumerator.
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      private int state = 1;
      
      private seq703_seq_ closure;
      public Enumerator(seq703_seq_ closure)
      {
        this.closure = closure;
      }
      
      public void Reset()
      {
        // Moves straight to the end state, so no item is produced again from this instance.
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// State 1 gives the first node, state 2 the second, state 3 "Amt6f", and state 0 returns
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
            current = "Amt6f";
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
  /// Three-item sequence ending with "Amt6g".
  /// </summary>
  private class seq704_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// Only the references are stored; the nodes themselves are not inspected or changed.
    /// </summary>
    public seq704_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      private int state = 1;
      
      private seq704_seq_ closure;
      public Enumerator(seq704_seq_ closure)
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
      
      /// <summary>
      /// Until the first MoveNext returns true, this returns null.
      /// </summary>
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// Step order is fixed: both nodes always come before the string.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // Third result; pos becomes 3.
            current = "Amt6g";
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
  /// Three-item sequence ending with "Amt6h".
  /// </summary>
  private class seq705_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq705_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      /// <summary>
      /// Overwritten by each successful MoveNext and left as it is by a false result.
      /// </summary>
      private object current;
      private int pos;
      private int state = 1;
      
      private seq705_seq_ closure;
      public Enumerator(seq705_seq_ closure)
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// Four calls give true, true, true, false, with pos at 1, 2, 3, 3.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // The closing constant of this sequence.
            current = "Amt6h";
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
  /// Three-item sequence ending with "Amt6i".
  /// </summary>
  private class seq706_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq706_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      // Hands the enumerator this sequence so that it can read both node fields later.
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      private int state = 1;
      
      private seq706_seq_ closure;
      public Enumerator(seq706_seq_ closure)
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// Each true result corresponds to exactly one increment of pos.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // Final item; state 0 set just above ends the enumeration.
            current = "Amt6i";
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
  /// Three-item sequence ending with "Amt6j".
  /// </summary>
  private class seq707_seq_ : System.Collections.IEnumerable
  {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    public seq707_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator()
    {
      // Starting a new loop always yields the first node again, whatever older enumerators did.
      return new Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      private int state = 1;
      
      private seq707_seq_ closure;
      public Enumerator(seq707_seq_ closure)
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
      
      public object Current
      {
        get
        {
          return current;
        }
      }
      
      /// <summary>
      /// First node, second node, "Amt6j", then false from then on.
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
            pos++;
            return true;
            case 2:
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
            case 3:
            state = 0;
            // Last item produced by this sequence.
            current = "Amt6j";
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
  
  private partial class seq708_seq_ : System.Collections.IEnumerable
  {
    /// <summary>
    /// Provided by the constructor and read through the enumerator's closure, like the second node
    /// below.
    /// </summary>
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// Stores the two nodes unchanged for later enumerators; null values are accepted as they are.
    /// </summary>
    public seq708_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Creates a separate enumerator per call, so enumerations of this sequence do not share state.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    private partial class Enumerator : Altova.Mapforce.IMFEnumerator
    {
      private object current;
      private int pos;
      /// <summary>
      /// Starts at 1, the first step of the sequence; 0 is the finished state.
      /// </summary>
      private int state = 1;
      
      private seq708_seq_ closure;
      public Enumerator(seq708_seq_ closure)
      {
        this.closure = closure;
      }
      
      /// <summary>
      /// Clears pos and sets the finished state 0 instead of returning to step 1.
      /// </summary>
      public void Reset()
      {
        state = 0;
        pos = 0;
      }
      
      /// <summary>
      /// Number of items produced so far; it is 0 for a new or reset enumerator.
      /// </summary>
      public int Position
      {
        get
        {
          return pos;
        }
      }
      
      /// <summary>
      /// Holds the most recent item, and is null before any item has been produced.
      /// </summary>
      public object Current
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
