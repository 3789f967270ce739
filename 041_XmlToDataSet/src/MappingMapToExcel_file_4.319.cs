/*
 * Lazily builds pieces of an output XML tree from an input document, using nested enumerable
 * classes that each wrap one state-machine enumerator. The filter classes take the first item of
 * their input, walk its ITR4 elements and keep those whose Schedule10A holds a given child, such
 * as DeductEHTP or DeductFTZ. Two sequence builders each yield, in fixed order, a tagging
 * attribute, a passed-in element, a header element and a body element. The body's rows come from a
 * map class: it descends Schedule10A, then a deduction element, then DedUs10Detail and
 * Undertaking, and emits one row per DedFromUndertaking with its amount turned into a whole
 * number. In every enumerator, `state` picks the next step, `pos` counts the items yielded and
 * `closure` holds the constructor arguments, so nothing is read or created until MoveNext runs.
 */
namespace XmlToDataSet
{
    using System.Collections;
    using System.Collections.Generic;
    
    
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        
        private partial class seq3569_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Starts at 1 so the first MoveNext opens the ITR4 sequence; 0 means finished, and
                /// 2 and 3 mean scanning and cleanup.
                /// </summary>
                private int state = 1; 
                /// <summary>
                /// Only keeps the owning sequence; the input is not touched until the first
                /// MoveNext.
                /// </summary>
                public Enumerator(seq3569_filter closure)
                {
                  this.closure = closure;
                }

                /// <summary>
                /// Setting state to 0 makes every later MoveNext skip the loop and return false, so
                /// Reset ends the sequence rather than restarting it; it also zeroes Position.
                /// </summary>
                public void Reset()
                {
                  state = 0;
                  pos = 0;
                }
                
                /// <summary>
                /// Counts the items yielded so far. It is 1 after the first successful MoveNext and
                /// stays at the total once enumeration ends.
                /// </summary>
                public int Position
                {
                  get
                  {
                    return pos;
                  }
                }

                /// <summary>
                /// Holds the element stored by the last successful MoveNext; it is not cleared when
                /// MoveNext returns false.
                /// </summary>
                public object Current
                {
                  get
                  {
                    return current;
                  }
                }

                /// <summary>
                /// Steps that yield nothing end with break, so the while loop runs the next state
                /// in the same call; steps that yield return true. Trace: if the first input item
                /// has three ITR4 children and only the second has a Schedule10A, call 1 opens the
                /// sequence, skips the first child and returns the second with pos 1. Call 2
                /// rejects the third, moves to state 3, disposes the inner enumerator and returns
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
                        // First takes only the first item of the captured input, so ITR4 elements
                        // under any later items are never seen.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4",@"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        break;
                      case 2:
                        // The inner enumerator lives in a field, so a call that resumes in state 2
                        // continues after the element it returned last time instead of starting
                        // over.
                        while (var2_filter_elements_qname.MoveNext()) 
                        {
                          // Exists passes when the ITR4 element has one or more Schedule10A
                          // children; the count beyond one does not matter.
                          if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule10A",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                          {
                            current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                          }
                        }
                        // Exhaustion moves on to the cleanup state instead of returning here, so
                        // the inner enumerator is released in this same call.
                        state = 3;
                        break;
                      case 3:
                        // State goes to 0 before returning false, so later calls never reach the
                        // switch and never touch the nulled field.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                  }
                  
                  // Reached only when state was already 0 on entry, after the end or after Reset.
                  return false;
                } 
                
                /// <summary>
                /// Releases the inner ITR4 enumerator when a consumer stops before the end. Nulling
                /// the field drops the reference that MoveNext would otherwise keep.
                /// </summary>
                public void Dispose()
                {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Yields exactly four items in fixed order: an attribute tagged DeductSTP10A, a
        /// caller-supplied element, a header element and a body element whose rows come from
        /// seq3572_map.
        /// </summary>
        private class seq3570_seq_ : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Name of the tagging attribute created in step 1.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            
            /// <summary>
            /// Returned unchanged as the second item; this class never builds or changes it.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            
            /// <summary>
            /// Element name used for both the header wrapper and the body wrapper, so both outer
            /// elements share one name.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            
            /// <summary>
            /// Used twice: as the name of the single element inside the header, and as the row
            /// element name that seq3572_map receives as its var3_create_qname.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            
            /// <summary>
            /// Goes only into the header element's content.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            
            /// <summary>
            /// Shared by the header (after var5) and by every row (before var8). The same node
            /// object is handed to several created elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            
            /// <summary>
            /// Source node from which seq3572_map descends through Schedule10A to find the rows.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_current;
            
            /// <summary>
            /// Goes only into row content, as the second attribute of each row.
            /// </summary>
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            
            /// <summary>
            /// Only stores the eight arguments; the attribute and elements are created later,
            /// inside MoveNext.
            /// </summary>
            public seq3570_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Mapforce.IMFNode var8_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_current = var7_current;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator, so every pass over this sequence creates new
            /// attribute and element objects in steps 1, 3 and 4.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3570_seq_ closure;
                /// <summary>
                /// Values 1 to 4 select the next item to yield; 0 ends the sequence.
                /// </summary>
                private int state = 1; 
                public Enumerator(seq3570_seq_ closure)
                {
                  this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, so later MoveNext calls return false instead of starting again
                /// at the tagging attribute.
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
                /// Every state returns true, so the loop body runs once per call. Calls 1 to 4
                /// return true with pos 1 to 4, and call 5 finds state 0 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                  while (state != 0) 
                  {
                    switch (state)
                    {
                      case 1:
                        state = 2;
                        // The attribute value is the boxed literal "DeductSTP10A", which
                        // seq3576_seq_ replaces with "DeductEHTP10A".
                        current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"DeductSTP10A"));
                        pos++;
                        return true;
                      case 2:
                        state = 3;
                        current = closure.var2_create_element_qname;
                        pos++;
                        return true;
                      case 3:
                        state = 4;
                        // The header is a var3 element holding one var4 element. That inner
                        // element's content is seq3571_seq_, which yields two attributes and then
                        // the label string.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3571_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
                        pos++;
                        return true;
                      case 4:
                        // State drops to 0 before this last item is returned, so the next call
                        // ends the sequence without any further step.
                        state = 0;
                        // The constructor argument order moves fields around: var7 becomes the
                        // map's source node, var4 becomes its row name, and var6 and var8 become
                        // its two row attributes. The rows stay lazy until the body element's
                        // content is enumerated.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq3572_map(closure.var7_current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname));
                        pos++;
                        return true;
                    }
                  }
                  
                  return false;
                } 
                
                /// <summary>
                /// Empty because this enumerator holds no inner enumerator; the items it yields are
                /// not owned by it.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Content of the header's inner element: the two given attribute nodes, then the literal
        /// text "DedFromUndertaking", for exactly three items.
        /// </summary>
        private class seq3571_seq_ : System.Collections.IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq3571_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                private int pos = 0;
                private seq3571_seq_ closure;
                private int state = 1; 
                /// <summary>
                /// Only stores the owner; the attribute nodes are read from it as each step runs.
                /// </summary>
                public Enumerator(seq3571_seq_ closure)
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
                /// Each of the three states returns true, so three calls succeed and the fourth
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
                        pos++;
                        return true;
                      case 2:
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                      case 3:
                        state = 0;
                        // The third item is a plain string rather than a node; it follows the two
                        // attributes.
                        current = @"DedFromUndertaking";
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
        /// Produces one row element for every DedFromUndertaking found under the Schedule10A,
        /// DeductSTP, DedUs10Detail and Undertaking path of the source node.
        /// </summary>
        private class seq3572_map : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Node whose Schedule10A children begin the descent.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_current;
            
            /// <summary>
            /// Name given to every row element this map creates.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            
            /// <summary>
            /// First attribute of each row; the same node is passed to every row.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            
            /// <summary>
            /// Second attribute of each row, also shared by all rows.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            
            public seq3572_map(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
            {
                this.var1_current = var1_current;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3572_map closure;
                /// <summary>
                /// Iterates the DedFromUndertaking elements across calls; it is null before the
                /// first call and after cleanup.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1; 
                public Enumerator(seq3572_map closure)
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
                        // First is applied at each level, so only the first Schedule10A, the first
                        // DeductSTP, the first DedUs10Detail and the first Undertaking are
                        // followed. Only the last step, DedFromUndertaking, is enumerated in full.
                        // Example: two Undertaking elements holding 3 and 2 entries give 3 rows,
                        // taken from the first Undertaking only.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DedFromUndertaking",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Undertaking",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DedUs10Detail",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductSTP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule10A",@"http://incometaxindiaefiling.gov.in/master"), closure.var1_current))))))))).GetEnumerator();
                        break;
                      case 2:
                        // An if, not a while, because no filter is applied: every
                        // DedFromUndertaking becomes exactly one row, one per call.
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                          state = 3;
                          break;
                        }
                        // Each row gets its own seq3573_seq_ over the current DedFromUndertaking
                        // node, so the rows differ only in the amount text.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq3573_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
                        pos++;
                        return true;
                      case 3:
                        state = 0;
                        // Releases the inner enumerator before reporting the end, the same way the
                        // filters do.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                  }
                  
                  return false;
                } 
                
                /// <summary>
                /// Lets a consumer that stops early release the DedFromUndertaking enumerator.
                /// </summary>
                public void Dispose()
                {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Content of one row: the two shared attribute nodes, then the amount read from the given
        /// node, converted to a whole number and then to text.
        /// </summary>
        private class seq3573_seq_ : System.Collections.IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The DedFromUndertaking element whose text holds the amount.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq3573_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3573_seq_ closure;
                private int state = 1; 
                public Enumerator(seq3573_seq_ closure)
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
                /// Three items per row: calls 1 and 2 return the attributes, call 3 the converted
                /// amount, and call 4 returns false.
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
                        // The node text is parsed as a decimal, cut to an integer, passed through
                        // an unsigned 64-bit value, then turned into a double and finally a
                        // string. Any fractional part is lost at the integer step. A value outside
                        // the unsigned 64-bit range, for example a negative amount, depends on how
                        // DecimalToULong handles it.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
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
        /// Keeps the ITR4 elements from seq3575_filter whose first Schedule10A has at least one
        /// DeductEHTP child, stacking a second test on the first filter.
        /// </summary>
        private class seq3574_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed on unchanged to seq3575_filter, which reads only its first item.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3574_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3574_filter closure;
                /// <summary>
                /// Enumerator over seq3575_filter's results; it is opened lazily on the first
                /// MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1; 
                public Enumerator(seq3574_filter closure)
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
                /// Same step pattern as the other filters: open in state 1, scan in state 2, and
                /// release and finish in state 3.
                /// </summary>
                public bool MoveNext()
                {
                  while (state != 0) 
                  {
                    switch (state)
                    {
                      case 1:
                        state = 2;
                        // The inner filter starts only now, so building this sequence costs
                        // nothing until it is enumerated.
                        var2_filter = new seq3575_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        break;
                      case 2:
                        while (var2_filter.MoveNext()) 
                        {
                          // Only the first Schedule10A is tested. An ITR4 whose DeductEHTP sits
                          // under a second Schedule10A is dropped, while one with any DeductEHTP
                          // under its first Schedule10A passes.
                          if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductEHTP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule10A",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                          {
                            current = var2_filter.Current;
                            pos++;
                            return true;
                          }
                        }
                        // Reached once the inner filter is exhausted; the following state releases
                        // it in the same call.
                        state = 3;
                        break;
                      case 3:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }
                  }
                  
                  return false;
                } 
                
                /// <summary>
                /// Releases the inner filter's enumerator, and through it the ITR4 enumerator that
                /// filter holds once it is released.
                /// </summary>
                public void Dispose()
                {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Performs the same ITR4-with-Schedule10A test as seq3569_filter and feeds seq3574_filter
        /// with its results.
        /// </summary>
        private class seq3575_filter : System.Collections.IEnumerable
        {
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3575_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3575_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1; 
                public Enumerator(seq3575_filter closure)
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
                /// A non-yielding step breaks out of the switch so the loop runs the next state in
                /// the same call.
                /// </summary>
                public bool MoveNext()
                {
                  while (state != 0) 
                  {
                    switch (state)
                    {
                      case 1:
                        state = 2;
                        // Only the first item of the input is searched for ITR4 elements.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4",@"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        break;
                      case 2:
                        while (var2_filter_elements_qname.MoveNext()) 
                        {
                          // At least one Schedule10A child is required; how many there are is not
                          // checked.
                          if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule10A",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                          {
                            current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                          }
                        }
                        // After the last ITR4 element, moves to cleanup so the enumerator is
                        // released before returning false.
                        state = 3;
                        break;
                      case 3:
                        // State 0 before returning keeps later calls away from the nulled field.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                  }
                  
                  return false;
                } 
                
                /// <summary>
                /// Releases the ITR4 enumerator if enumeration stops early.
                /// </summary>
                public void Dispose()
                {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Same four-item layout as seq3570_seq_, but tagged DeductEHTP10A and built from
        /// seq3577_seq_ and seq3578_map.
        /// </summary>
        private class seq3576_seq_ : System.Collections.IEnumerable
        {
            
            private Altova.Types.QName var1_create_qname;
            
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            
            private Altova.Types.QName var3_create_qname;
            
            /// <summary>
            /// Names both the header's inner element and each row element, as in seq3570_seq_.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            
            /// <summary>
            /// Shared by the header content and by every row, like the matching field of
            /// seq3570_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var7_current;
            
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            
            public seq3576_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Mapforce.IMFNode var8_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_current = var7_current;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3576_seq_ closure;
                private int state = 1; 
                public Enumerator(seq3576_seq_ closure)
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
                /// Four calls return true with pos 1 to 4, and the fifth returns false.
                /// </summary>
                public bool MoveNext()
                {
                  while (state != 0) 
                  {
                    switch (state)
                    {
                      case 1:
                        state = 2;
                        // The tagging attribute carries "DeductEHTP10A" where seq3570_seq_ uses
                        // "DeductSTP10A".
                        current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"DeductEHTP10A"));
                        pos++;
                        return true;
                      case 2:
                        state = 3;
                        current = closure.var2_create_element_qname;
                        pos++;
                        return true;
                      case 3:
                        state = 4;
                        // The header wraps one var4 element whose content is the two attributes
                        // and the label, taken from seq3577_seq_.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3577_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
                        pos++;
                        return true;
                      case 4:
                        state = 0;
                        // The same argument reordering as seq3570_seq_: var7 is the source, var4
                        // the row name, and var6 and var8 the row attributes.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq3578_map(closure.var7_current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname));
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
        /// Yields the two attribute nodes, then the label "DedFromUndertaking", for the EHTP
        /// header.
        /// </summary>
        private class seq3577_seq_ : System.Collections.IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq3577_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
                private int pos = 0;
                private seq3577_seq_ closure;
                private int state = 1; 
                public Enumerator(seq3577_seq_ closure)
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
                /// Exactly three items; the fourth call returns false.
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
                        current = @"DedFromUndertaking";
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
        /// Produces one row per DedFromUndertaking under the Schedule10A, DeductEHTP, DedUs10Detail
        /// and Undertaking path of the source node.
        /// </summary>
        private class seq3578_map : System.Collections.IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_current;
            
            private Altova.Types.QName var3_create_qname;
            
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            
            public seq3578_map(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
            {
                this.var1_current = var1_current;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3578_map closure;
                /// <summary>
                /// Holds the DedFromUndertaking enumerator between calls.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1; 
                public Enumerator(seq3578_map closure)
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
                        // Follows only the first element at each intermediate level and enumerates
                        // every DedFromUndertaking at the end; it differs from seq3572_map only in
                        // using DeductEHTP in place of DeductSTP.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DedFromUndertaking",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Undertaking",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DedUs10Detail",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductEHTP",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule10A",@"http://incometaxindiaefiling.gov.in/master"), closure.var1_current))))))))).GetEnumerator();
                        break;
                      case 2:
                        // Every DedFromUndertaking becomes one row; an empty final level gives no
                        // rows and goes straight to cleanup.
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                          state = 3;
                          break;
                        }
                        // Each row uses the shared attribute pair plus this node's converted
                        // amount.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq3579_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
                        pos++;
                        return true;
                      case 3:
                        state = 0;
                        // Releases the enumerator in the same call that reports the end.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                  }
                  
                  return false;
                } 
                
                /// <summary>
                /// Allows early release when a consumer stops before the last row.
                /// </summary>
                public void Dispose()
                {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Row content for the EHTP rows: two attributes, then the whole-number amount text.
        /// </summary>
        private class seq3579_seq_ : System.Collections.IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq3579_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3579_seq_ closure;
                private int state = 1; 
                public Enumerator(seq3579_seq_ closure)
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
                /// Three items per row, the third being the converted amount.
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
                        // The same conversion as seq3573_seq_. Text such as "5000" is parsed as a
                        // decimal, kept as an integer and returned as text, while any fraction
                        // does not survive the integer step.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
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
        /// Keeps the items from seq3581_filter, built over the same input, whose first Schedule10A
        /// has at least one DeductFTZ child.
        /// </summary>
        private class seq3580_filter : System.Collections.IEnumerable
        {
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3580_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private seq3580_filter closure;
                /// <summary>
                /// Enumerator over seq3581_filter's results, opened on the first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1; 
                public Enumerator(seq3580_filter closure)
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
                        // The inner filter is created and started only when this sequence is first
                        // advanced.
                        var2_filter = new seq3581_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        break;
                      case 2:
                        while (var2_filter.MoveNext()) 
                        {
                          // As in seq3574_filter, only the first Schedule10A is tested, here for a
                          // DeductFTZ child.
                          if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductFTZ",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule10A",@"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                          {
                            current = var2_filter.Current;
                            pos++;
                            return true;
                          }
                        }
                        // After the inner filter is exhausted, moves to cleanup so it is released
                        // before false is returned.
                        state = 3;
                        break;
                      case 3:
                        // Clearing state first means any further call returns false without using
                        // the nulled field.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }
                  }
                  
                  return false;
                } 
                
                /// <summary>
                /// Releases the inner filter's enumerator when enumeration is abandoned early.
                /// </summary>
                public void Dispose()
                {
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                }
            }
        }
    }
}
