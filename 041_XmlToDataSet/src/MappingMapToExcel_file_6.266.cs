/*
 * Produces a set of small fixed-length sequences, each yielding two IMFNode values and then one
 * string literal. Each seqNNNN_seq_ class keeps two nodes, and GetEnumerator hands out a fresh
 * Enumerator bound to that instance through its closure field. The Enumerator holds three pieces
 * of state: a state number that picks the next item, a pos count of items yielded, and the current
 * item. MoveNext moves through states 1, 2 and 3 and then 0, yielding the first node, the second
 * node and the literal, and returns false after that. Callers must call MoveNext before reading
 * Current. Because Current is typed object, a consumer receives nodes and strings from the same
 * sequence and must tell them apart.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using System.Resources;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2933_seq_ : System.Collections.IEnumerable
                {

                  /// <summary>
                  /// Each call builds a new Enumerator tied to this instance. Two loops over the
                  /// same object therefore advance independently while reading the same two nodes.
                  /// </summary>
                  public System.Collections.IEnumerator GetEnumerator()
                  {
                    return new Enumerator(this);
                  }

                  /// <summary>
                  /// Yields three items per pass: the first node, the second node, then the string
                  /// "SF6". IMFEnumerator adds the Position count beside Current and MoveNext.
                  /// </summary>
                  private class Enumerator : Altova.Mapforce.IMFEnumerator
                  {
                    /// <summary>
                    /// state names the item to yield next (1, 2 or 3), and 0 marks the end. pos
                    /// counts the items yielded so far, so it reads 3 after the third successful
                    /// MoveNext.
                    /// </summary>
                    private int state = 1, pos = 0;
                    /// <summary>
                    /// Null until the first successful MoveNext. It keeps the last yielded item
                    /// after the sequence ends.
                    /// </summary>
                    private object current;
                    /// <summary>
                    /// A nested class may read the private fields of the class that contains it,
                    /// which is how MoveNext reaches the two nodes through this reference.
                    /// </summary>
                    private MappingMapToExcel_file_6.seq2933_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2933_seq_ closure)
                    {
                      this.closure = closure;
                    }

                    public void Reset()
                    {
                      state = 0;
                      pos = 0;
                    }

                    /// <summary>
                    /// One-based index of the item now in Current. It is 0 before the first
                    /// MoveNext.
                    /// </summary>
                    public int Position
                    {
                      get { return pos; }
                    }

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Trace: call 1 sets state 2, pos 1 and Current to the first node. Call 2 sets
                    /// state 3, pos 2 and Current to the second node. Call 3 sets state 0, pos 3
                    /// and Current to "SF6". Call 4 finds state 0, skips the loop and returns
                    /// false, leaving pos and Current unchanged.
                    /// </summary>
                    public bool MoveNext()
                    {
                      // Every case returns, so the loop body runs at most once per call. The loop
                      // test alone turns state 0 into the false result.
                      while (state != 0)
                      {
                        switch(state)
                        {
                          case 1:
                            state = 2;
                            // The node is read from the owning object when this step runs, not
                            // when the enumerator was built.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                          case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                          case 3:
                            // State is set to 0 before returning true. This call still delivers
                            // the literal, and the next call reports the end.
                            state = 0;
                            current = "SF6";
                            pos++;
                            return true;
                        }
                      }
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
		/// Holds two nodes given to the constructor and enumerates them followed by "ST6". The
		/// mechanics match the neighbouring seq classes.
		/// </summary>
		private class seq2934_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  /// <summary>
                  /// Both arguments are stored as given without a null check. A null node therefore
                  /// comes out as a null Current rather than being rejected.
                  /// </summary>
                  public seq2934_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    /// Starting at state 1 makes the first MoveNext yield the first node. pos
                    /// starts at 0 because nothing has been yielded yet.
                    /// </summary>
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2934_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2934_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Returns true three times and then false. Current becomes the first node, the
                    /// second node and then "ST6", with pos at 1, 2 and 3.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Last item of this sequence. Because state is already 0, the
                            // following call skips the loop and returns false.
                            current = "ST6";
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
		/// Same three-step shape as its neighbours, with "LT6" as the fixed last item after the two
		/// stored nodes.
		/// </summary>
		private class seq2935_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2935_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
                    {
                      this.var1_create_attribute_qname = var1_create_attribute_qname;
                      this.var2_create_attribute_qname = var2_create_attribute_qname;
                    }

                  /// <summary>
                  /// A fresh enumerator per call means a finished pass does not block a later
                  /// foreach over the same instance.
                  /// </summary>
                  public System.Collections.IEnumerator GetEnumerator()
                  {
                    return new Enumerator(this);
                  }

                  private class Enumerator : Altova.Mapforce.IMFEnumerator
                  {
                    /// <summary>
                    /// The state and pos fields belong to this enumerator alone. Several
                    /// enumerators over one instance do not disturb each other's progress.
                    /// </summary>
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2935_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2935_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// For a consumer counting items, pos equals the number of true results so far,
                    /// so the full pass ends at 3.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // The string literal is the third item, placed after both nodes, and
                            // Current holds a string rather than an IMFNode at this point.
                            current = "LT6";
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
		/// Pairs two stored nodes with the trailing literal "RACE6". The three items come out in a
		/// fixed order.
		/// </summary>
		private class seq2936_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  /// <summary>
                  /// The nodes are kept in private fields that only the nested Enumerator reads.
                  /// </summary>
                  public seq2936_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2936_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2936_seq_ closure)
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

                    /// <summary>
                    /// Returns whatever the last successful MoveNext stored. Reading it before any
                    /// MoveNext gives null.
                    /// </summary>
                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Three calls yield the first node, the second node and "RACE6". Any further
                    /// call returns false because state 0 fails the loop test.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
                        {
                          case 1:
                            state = 2;
                            // The first item is the first constructor argument, read through the
                            // closure reference.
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
                            current = "RACE6";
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
		/// Yields the two stored nodes and then "DT5", three items in all, through the shared
		/// state-machine pattern.
		/// </summary>
		private class seq2937_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2937_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    /// state values 1 to 3 pick an item and 0 ends the sequence. pos tracks how
                    /// many items have been handed out.
                    /// </summary>
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2937_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2937_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Each true result advances exactly one step. For example, after two calls,
                    /// Position is 2 and Current is the second node.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // This closing literal is yielded on the third call, after which the
                            // sequence is exhausted.
                            current = "DT5";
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
		/// Enumerates two stored nodes followed by "HPLS5". Apart from that literal, it follows the
		/// same pattern as the classes around it.
		/// </summary>
		private class seq2938_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2938_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
                    {
                      this.var1_create_attribute_qname = var1_create_attribute_qname;
                      this.var2_create_attribute_qname = var2_create_attribute_qname;
                    }

                  /// <summary>
                  /// The returned enumerator starts before the first item, so the first MoveNext
                  /// must come before reading Current.
                  /// </summary>
                  public System.Collections.IEnumerator GetEnumerator()
                  {
                    return new Enumerator(this);
                  }

                  private class Enumerator : Altova.Mapforce.IMFEnumerator
                  {
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2938_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2938_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// The state moves 1 to 2 to 3 to 0. Each step returns true except when the
                    /// loop is skipped at state 0.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Third item of this sequence. Returning true here still counts it, so
                            // pos ends at 3.
                            current = "HPLS5";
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
		/// Sequence of three: first node, second node, then "BP5".
		/// </summary>
		private class seq2939_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2939_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    /// Initial values put the enumerator before the first item: state 1 is pending
                    /// and nothing has been counted.
                    /// </summary>
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2939_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2939_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// After the third call, the loop test fails on entry and false is returned. A
                    /// caller that keeps calling keeps getting false.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
                        {
                          case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                          case 2:
                            // The second node comes from the closure and is read on the second
                            // call.
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                          case 3:
                            state = 0;
                            // Trailing literal for this sequence, yielded as a string in an
                            // object-typed Current.
                            current = "BP5";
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
		/// Holds two nodes and yields them ahead of "BS5". Each enumeration walks the same three
		/// items in the same order.
		/// </summary>
		private class seq2940_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2940_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2940_seq_ closure;

                    /// <summary>
                    /// Binds the enumerator to its owning sequence. The closure reference is how
                    /// the two nodes are found later.
                    /// </summary>
                    public Enumerator(MappingMapToExcel_file_6.seq2940_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Trace: returns true with the first node, true with the second node, true
                    /// with "BS5", then false with Current still "BS5".
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Setting state to 0 in the same step means the sequence has exactly
                            // three items.
                            current = "BS5";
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
		/// Yields its two stored nodes and then the literal "SF5".
		/// </summary>
		private class seq2941_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2941_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    /// state 1 selects the first node on the first call. pos 0 means Position reads
                    /// 0 until then.
                    /// </summary>
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2941_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2941_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// The pattern is the same as the other seq classes: each call moves one state
                    /// forward and reports whether an item was produced.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Last item. Any call after this returns false without changing
                            // Current.
                            current = "SF5";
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
		/// Three-item sequence: first node, second node, "ST5".
		/// </summary>
		private class seq2942_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  /// <summary>
                  /// Stores the references passed in, and the enumerators later read them through
                  /// closure.
                  /// </summary>
                  public seq2942_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2942_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2942_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// The loop runs a case once and returns from it. When state is 0, the loop
                    /// body does not run and the method falls through to return false.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Fixed literal ending this sequence, yielded on the third successful
                            // call.
                            current = "ST5";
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
		/// Enumerates the two stored nodes, then "LT5".
		/// </summary>
		private class seq2943_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2943_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
                    {
                      this.var1_create_attribute_qname = var1_create_attribute_qname;
                      this.var2_create_attribute_qname = var2_create_attribute_qname;
                    }

                  /// <summary>
                  /// Every call yields a new enumerator at state 1, so each pass sees all three
                  /// items from the start.
                  /// </summary>
                  public System.Collections.IEnumerator GetEnumerator()
                  {
                    return new Enumerator(this);
                  }

                  private class Enumerator : Altova.Mapforce.IMFEnumerator
                  {
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2943_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2943_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Position and Current move together: Position 1 pairs with the first node, 2
                    /// with the second node, and 3 with "LT5".
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // The third and final item, after which state 0 stops the sequence.
                            current = "LT5";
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
		/// Pairs the two stored nodes with the closing literal "RACE5".
		/// </summary>
		private class seq2944_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2944_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2944_seq_ closure;

                    /// <summary>
                    /// Keeps the owning sequence so MoveNext can reach its private node fields.
                    /// </summary>
                    public Enumerator(MappingMapToExcel_file_6.seq2944_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// The three successful calls yield the first node, the second node and
                    /// "RACE5". The fourth call returns false.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // The literal is returned as the last item, with pos ending at 3.
                            current = "RACE5";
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
		/// Yields two stored nodes followed by "DT4".
		/// </summary>
		private class seq2945_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2945_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    /// state decides which item comes next, and pos reports how many have been
                    /// produced.
                    /// </summary>
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2945_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2945_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// For example, a loop over this sequence runs its body three times: twice with
                    /// an IMFNode and once with the string "DT4".
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Closing literal; the next MoveNext returns false.
                            current = "DT4";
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
		/// Three-item sequence ending in "HPLS4" after the two stored nodes.
		/// </summary>
		private class seq2946_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2946_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
                    {
                      this.var1_create_attribute_qname = var1_create_attribute_qname;
                      this.var2_create_attribute_qname = var2_create_attribute_qname;
                    }

                  public System.Collections.IEnumerator GetEnumerator()
                  {
                    // Creates an independent enumerator, so progress in one loop does not affect
                    // another over the same instance.
                    return new Enumerator(this);
                  }

                  private class Enumerator : Altova.Mapforce.IMFEnumerator
                  {
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2946_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2946_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Step trace: state 1 gives the first node, state 2 gives the second node,
                    /// state 3 gives "HPLS4" and sets 0, and state 0 gives false.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // The final item is a string, so a consumer expecting only nodes must
                            // check the type of Current here.
                            current = "HPLS4";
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
		/// Yields the two stored nodes, then "BP4".
		/// </summary>
		private class seq2947_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2947_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    /// Enumeration begins at state 1 with nothing counted yet.
                    /// </summary>
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2947_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2947_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Returns true exactly three times per enumerator, then false on every later
                    /// call.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Trailing literal of this sequence, delivered on the third call.
                            current = "BP4";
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
		/// Enumerates two nodes and the literal "BS4", in that order.
		/// </summary>
		private class seq2948_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2948_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2948_seq_ closure;

                    /// <summary>
                    /// The closure reference links this enumerator to the sequence that owns the
                    /// two nodes.
                    /// </summary>
                    public Enumerator(MappingMapToExcel_file_6.seq2948_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Each successful call increments pos by one. After "BS4" is yielded, Position
                    /// stays at 3.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // With state already set to 0, this is the last true result.
                            current = "BS4";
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
		/// Yields the two stored nodes followed by "SF4".
		/// </summary>
		private class seq2949_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2949_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2949_seq_ closure;

                    /// <summary>
                    /// Binds to the owning sequence. The nodes are not read until MoveNext reaches
                    /// states 1 and 2.
                    /// </summary>
                    public Enumerator(MappingMapToExcel_file_6.seq2949_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// The first call returns the first node, the second call the second node, and
                    /// the third call "SF4". After that, the method returns false.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Final item of this sequence, a string placed after both nodes.
                            current = "SF4";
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
		/// Three-item sequence: first node, second node, "ST4".
		/// </summary>
		private class seq2950_seq_ : System.Collections.IEnumerable
                {
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  public seq2950_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                    /// state 1 is pending, and pos counts up to 3 over a full pass.
                    /// </summary>
                    private int state = 1, pos = 0;
                    private object current;
                    private MappingMapToExcel_file_6.seq2950_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2950_seq_ closure)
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

                    public object Current
                    {
                      get { return current; }
                    }
                    
                    /// <summary>
                    /// Walks states 1, 2 and 3 and then 0. Each true result sets Current and bumps
                    /// Position.
                    /// </summary>
                    public bool MoveNext()
                    {
                      while (state != 0)
                      {
                        switch(state)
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
                            // Closing literal. The call after this finds state 0 and returns
                            // false.
                            current = "ST4";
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
		private partial class seq2951_seq_ : System.Collections.IEnumerable
                {
                  /// <summary>
                  /// First of the two nodes kept for enumeration.
                  /// </summary>
                  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                  /// <summary>
                  /// Second stored node, which the enumerator reads after the first.
                  /// </summary>
                  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

                  /// <summary>
                  /// Stores both node references without checking them.
                  /// </summary>
                  public seq2951_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
                    {
                      this.var1_create_attribute_qname = var1_create_attribute_qname;
                      this.var2_create_attribute_qname = var2_create_attribute_qname;
                    }

                  /// <summary>
                  /// Each call starts a new enumerator at state 1 over this instance's nodes.
                  /// </summary>
                  public System.Collections.IEnumerator GetEnumerator()
                  {
                    return new Enumerator(this);
                  }

                  private partial class Enumerator : Altova.Mapforce.IMFEnumerator
                  {
                    /// <summary>
                    /// state picks the next item and pos counts items yielded. Both begin before
                    /// the first item.
                    /// </summary>
                    private int state = 1, pos = 0;
                    /// <summary>
                    /// Null until an item has been yielded.
                    /// </summary>
                    private object current;
                    /// <summary>
                    /// Reference back to the owning sequence, through which its private node fields
                    /// are read.
                    /// </summary>
                    private MappingMapToExcel_file_6.seq2951_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_6.seq2951_seq_ closure)
                    {
                      this.closure = closure;
                    }

                    public void Reset()
                    {
                      state = 0;
                      pos = 0;
                    }

                    /// <summary>
                    /// Number of items yielded so far, 0 before any have been.
                    /// </summary>
                    public int Position
                    {
                      get { return pos; }
                    }

                    /// <summary>
                    /// Typed object, so it can hold either a node or a string.
                    /// </summary>
                    public object Current
                    {
                      get { return current; }
                    }
                    
                  }
		}
    }
}
