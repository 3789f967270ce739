/*
 * Builds small fixed sequences for the mapping. Each nested class keeps two IMFNode values and,
 * when enumerated, yields three items: the first node, then the second node, then one fixed
 * string. The strings are FName, MName, LName, Dob, PAN, EmpStatus, Gender, Status, FlatNo,
 * ResName, Road, Area, City, State, Pin, Mobile, Email, Std and Phone. Each GetEnumerator call
 * creates a new Enumerator that holds a reference back to its sequence. That Enumerator runs a
 * state counter from 1 to 3 and then to 0, and reads the nodes from the sequence's fields at the
 * moment it produces them. Enumerators share no state with each other, so separate loops over one
 * sequence run independently.
 */
using System.Collections;
using System.Xml.Schema;
using System.Web;
using Altova.Mapforce;

namespace XmlToDataSet
{ public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
    {
        private partial class seq6_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    /// <summary>
                    /// Stores only a reference to the owning sequence and copies nothing, so the
                    /// nodes are read from the sequence when each item is produced. Every
                    /// GetEnumerator call builds a fresh instance starting at state 1, so two loops
                    /// over the same sequence keep separate progress.
                    /// </summary>
                    public Enumerator(seq6_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    /// <summary>
                    /// Counts the items produced so far. It is 0 before the first MoveNext, then 1,
                    /// 2 and 3 as the first node, the second node and the string come out. It stays
                    /// at 3 after the end, because the path that returns false does not change it.
                    /// </summary>
                    public int Position { get { return pos; } }
                    /// <summary>
                    /// Holds null until the first successful MoveNext. After the sequence ends it
                    /// still holds the last string, because returning false leaves current as it
                    /// was, so a caller should stop reading once MoveNext has returned false.
                    /// </summary>
                    public object Current { get { return current; } }

                    /// <summary>
                    /// Runs a three-step state machine in which state names the next item to
                    /// produce. Each case sets the state for the following call, stores its item,
                    /// increments the position and returns true, and state 0 marks the end. Trace:
                    /// calls one, two and three return true with the first node, the second node
                    /// and FName. Call four finds state 0, skips the loop and returns false, and so
                    /// does every later call.
                    /// </summary>
                    public bool MoveNext()
                    {
                        // Every case returns, so the loop body runs at most once per call and only
                        // chooses between producing the next item and falling through to the end.
                        while (state != 0)
                        {
                            switch (state)
                            {
                                // The first item is the first node held by the sequence, passed on
                                // as it is without a null check. A null node still counts as an
                                // item and makes MoveNext return true.
                                case 1:
                                  // The state must advance before returning; without this, the
                                  // next MoveNext would produce the same node again.
                                  state = 2;
                                  current = closure.var1_create_attribute_qname;
                                  pos++;
                                  return true;
                                // The second item is the second node, so the order is always first
                                // node, then second node, then string.
                                case 2:
                                  state = 3;
                                  current = closure.var2_create_attribute_qname;
                                  pos++;
                                  return true;
                                // Setting the state to 0 here makes this the last item, so the
                                // next call returns false without producing anything.
                                case 3:
                                  state = 0;
                                  // This third item is a string rather than an IMFNode, so a
                                  // consumer of this object-typed stream receives two node items
                                  // followed by a plain string.
                                  current = @"FName";
                                  pos++;
                                  return true;
                            }
                        }

                        // Reached only when the state is already 0, that is after all three items
                        // have been produced; every repeated call also ends here.
                        return false;
                    }
                    /// <summary>
                    /// Has nothing to release, because the enumerator holds only a reference to its
                    /// sequence and its own small fields.
                    /// </summary>
                    public void Dispose() { }

                    private object current;
                    /// <summary>
                    /// Starts at 1 so that the first MoveNext produces the first node; 0 means the
                    /// sequence is finished.
                    /// </summary>
                    private int state = 1;
                    /// <summary>
                    /// Incremented once for each item produced and exposed through Position.
                    /// </summary>
                    private int pos = 0;
                    /// <summary>
                    /// Source of the two nodes; the enumerator reads it at each step and never
                    /// writes to it.
                    /// </summary>
                    private seq6_seq_ closure;
                }
            }

        /// <summary>
        /// Yields the first node, the second node and then the string MName. It is three items per
        /// enumeration, built the same way as the FName sequence.
        /// </summary>
        private class seq7_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    /// <summary>
                    /// Each enumerator gets its own state and position but reads the nodes from
                    /// this shared sequence object.
                    /// </summary>
                    public Enumerator(seq7_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

                    /// <summary>
                    /// Trace: the first call returns true with var1_create_attribute_qname, the
                    /// second with var2_create_attribute_qname, and the third with MName while
                    /// setting the state to 0. The fourth call returns false.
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
                                  // The closing item is the literal MName, not a node, so this
                                  // step produces a string.
                                  current = @"MName";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq7_seq_ closure;
                }
            
/// <summary>
/// Stores the two nodes that become the first and second items. They are kept as given, so a null
/// argument is yielded as a null item and the sequence still produces exactly three items.
/// </summary>
public seq7_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields the two nodes given to its constructor and then the string LName.
        /// </summary>
        private class seq8_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq8_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

                    /// <summary>
                    /// Produces the three items in fixed order over successive calls, and returns
                    /// false from the fourth call onward.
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
                                  // Ends the sequence with LName and sets the state to 0 so that
                                  // no fourth item follows.
                                  current = @"LName";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq8_seq_ closure;
                }
            
/// <summary>
/// Keeps both nodes in private fields that nothing in this class reassigns after construction, so
/// every enumeration yields the same two nodes.
/// </summary>
public seq8_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Three-item sequence: the first node, the second node, then the string Dob.
        /// </summary>
        private class seq9_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq9_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

                    /// <summary>
                    /// Each call moves one step through states 1, 2 and 3; once the state is 0 the
                    /// loop is skipped and false is returned.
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
                                  // The third and last item is the literal Dob, and state 0 is set
                                  // just before so the next call ends the enumeration.
                                  current = @"Dob";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq9_seq_ closure;
                }
            
/// <summary>
/// Captures the nodes yielded first and second, with no null check, so null values pass through as
/// items.
/// </summary>
public seq9_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields its two stored nodes followed by the string PAN, always in that order.
        /// </summary>
        private class seq10_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq10_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // The final item is the string PAN. After it, Position reads 3
                                  // and MoveNext returns false.
                                  current = @"PAN";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq10_seq_ closure;
                }
            
/// <summary>
/// Stores the node pair used by every enumerator this sequence creates; the enumerators read the
/// fields when they produce each item.
/// </summary>
public seq10_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Three-item sequence ending with the string EmpStatus after the two stored nodes.
        /// </summary>
        private class seq11_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq11_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

                    /// <summary>
                    /// Like the other sequences, it returns true exactly three times per fresh
                    /// enumerator and false afterwards.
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
                                  // Produces EmpStatus as the third item and moves the state to 0,
                                  // which ends the sequence.
                                  current = @"EmpStatus";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq11_seq_ closure;
                }
            
/// <summary>
/// Holds the first and second items for every enumeration of this sequence.
/// </summary>
public seq11_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields the first node, the second node and then the string Gender.
        /// </summary>
        private class seq12_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq12_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // The third item is the literal Gender; Current keeps this value
                                  // even after MoveNext has returned false.
                                  current = @"Gender";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq12_seq_ closure;
                }
            
/// <summary>
/// Stores the two nodes yielded ahead of Gender, as given, without copying or checking them.
/// </summary>
public seq12_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Three-item sequence whose closing string is Status.
        /// </summary>
        private class seq13_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq13_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // Produces Status last and sets the state to 0, so the
                                  // enumerator is exhausted after this call.
                                  current = @"Status";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq13_seq_ closure;
                }
            
/// <summary>
/// The node pair stored here is read by each enumerator at the first and second steps.
/// </summary>
public seq13_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields its two nodes and then the string FlatNo.
        /// </summary>
        private class seq14_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq14_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

                    /// <summary>
                    /// The state advances 1, 2, 3 and then 0, producing one item per call, with no
                    /// way back to an earlier state.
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
                                  // FlatNo is yielded as the third item, and Position becomes 3.
                                  current = @"FlatNo";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq14_seq_ closure;
                }
            
/// <summary>
/// Stores the two nodes produced before FlatNo; null values would appear as null items.
/// </summary>
public seq14_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Three-item sequence: the first node, the second node, then ResName.
        /// </summary>
        private class seq15_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq15_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // Closes the sequence with the string ResName and sets the state
                                  // to 0.
                                  current = @"ResName";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq15_seq_ closure;
                }
            
/// <summary>
/// Holds the nodes for the first two steps of every enumerator this sequence creates.
/// </summary>
public seq15_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields the two stored nodes followed by the string Road.
        /// </summary>
        private class seq16_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq16_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // The last item is the literal Road; a fourth call to MoveNext
                                  // returns false.
                                  current = @"Road";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq16_seq_ closure;
                }
            
/// <summary>
/// Keeps the node pair in private fields that only this constructor assigns.
/// </summary>
public seq16_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Three-item sequence ending with the string Area.
        /// </summary>
        private class seq17_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq17_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

                    /// <summary>
                    /// Same state machine: items one and two come from the stored nodes, and item
                    /// three is a fixed string.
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
                                  // Yields Area as the third item and ends the sequence by setting
                                  // the state to 0.
                                  current = @"Area";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq17_seq_ closure;
                }
            
/// <summary>
/// Captures the two nodes yielded before Area, exactly as they are passed in.
/// </summary>
public seq17_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields the first node, the second node and then the string City.
        /// </summary>
        private class seq18_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq18_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // City is the closing string; Position reaches 3 here and no
                                  // further item follows.
                                  current = @"City";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq18_seq_ closure;
                }
            
/// <summary>
/// Stores the node pair that every fresh enumerator of this sequence hands out first.
/// </summary>
public seq18_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Three-item sequence whose final item is the string State.
        /// </summary>
        private class seq19_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq19_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // Produces the literal State as the third item, then moves the
                                  // state to 0 so that MoveNext returns false next time.
                                  current = @"State";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq19_seq_ closure;
                }
            
/// <summary>
/// Holds the two nodes read at steps one and two of each enumeration.
/// </summary>
public seq19_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields its two nodes followed by the string Pin.
        /// </summary>
        private class seq20_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq20_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // Ends with Pin as the third item, and Current still shows Pin
                                  // after the sequence is exhausted.
                                  current = @"Pin";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq20_seq_ closure;
                }
            
/// <summary>
/// Keeps both nodes as given; a null argument becomes a null first or second item.
/// </summary>
public seq20_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Three-item sequence: the first node, the second node, then Mobile.
        /// </summary>
        private class seq21_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq21_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

                    /// <summary>
                    /// Returns true with one item per call for three calls and false from then on.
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
                                  // The third item is the string Mobile, and setting the state to
                                  // 0 here stops the enumeration.
                                  current = @"Mobile";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq21_seq_ closure;
                }
            
/// <summary>
/// Stores the node pair yielded before Mobile for every enumerator created by GetEnumerator.
/// </summary>
public seq21_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields the two stored nodes and then the string Email.
        /// </summary>
        private class seq22_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq22_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // Produces Email last; after this the state is 0 and Position
                                  // stays at 3.
                                  current = @"Email";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq22_seq_ closure;
                }
            
/// <summary>
/// Holds the first and second items of this sequence, which no code in this class changes after
/// construction.
/// </summary>
public seq22_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Three-item sequence closing with the string Std.
        /// </summary>
        private class seq23_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq23_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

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
                                  // Yields the literal Std as the third item and finishes the
                                  // sequence.
                                  current = @"Std";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq23_seq_ closure;
                }
            
/// <summary>
/// Captures the two nodes produced before Std, without validating them.
/// </summary>
public seq23_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
        /// <summary>
        /// Yields the first node, the second node and then the string Phone, following the same
        /// pattern as the other sequences.
        /// </summary>
        private class seq24_seq_ : IEnumerable
  {public System.Collections.IEnumerator GetEnumerator()
  {return new Enumerator(this);}    private class Enumerator : IMFEnumerator
                {
                    public Enumerator(seq24_seq_ closure)
                    { this.closure = closure; }
                    public void Reset() { state = 0; pos = 0; }

                    public int Position { get { return pos; } }
                    public object Current { get { return current; } }

                    /// <summary>
                    /// Trace: fresh enumerator, then true with the first node, true with the second
                    /// node, true with Phone, and then false on every later call.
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
                                  // The final item is the string Phone; the state set to 0 just
                                  // before makes the following MoveNext return false.
                                  current = @"Phone";
                                  pos++;
                                  return true;
                            }
                        }

                        return false;
                    }
                    public void Dispose() { }

                    private object current;
                    private int state = 1;
                    private int pos = 0;
                    private seq24_seq_ closure;
                }
            
/// <summary>
/// Stores the node pair read at the first two steps of every enumeration of this sequence.
/// </summary>
public seq24_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }  private Altova.Mapforce.IMFNode var1_create_attribute_qname; private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
    }
}
