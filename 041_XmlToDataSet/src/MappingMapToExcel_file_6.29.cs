/*
 * Builds lazily evaluated sequences of XML nodes and values, each as a class that pairs an
 * IEnumerable with a state-machine enumerator that does its work only when MoveNext is called.
 * seq287_join drives the rest: it takes the first node of an input sequence, picks ITR6 child
 * elements from it either directly or through filter classes such as seq289_filter and
 * seq291_filter, and for each picked node creates an element whose content comes from a per-stage
 * sequence class such as seq288_seq_ or seq290_seq_. Those content sequences yield two stored
 * attribute values and then one string read from a PartA_GEN1/FilingStatus/ReturnFileSec path
 * below the picked node. Each enumerator keeps its progress in an integer state, where 0 means
 * finished, and counts yielded items in pos.
 */
namespace XmlToDataSet
{
  
  
  
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
  {
    
    /// <summary>
    /// This is the sequence (T) -&gt; xml:group component.
    /// </summary>
    private partial class seq286_seq_ 
      : System.Collections.IEnumerable
    {
      
      /// <summary>
      /// Only stores the two attribute nodes that the enumerator yields first and second; nothing
      /// is evaluated or built until enumeration starts.
      /// </summary>
      public seq286_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      /// <summary>
      /// Each call returns a fresh Enumerator starting at state 1, so the sequence can be walked
      /// more than once, and every walk reads the same stored nodes.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// This is the enumerator of the sequence T -&gt; xml:group component.
      /// </summary>
      private class Enumerator
        : Altova.Mapforce.IMFEnumerator
      {
        
        /// <summary>
        /// Last value yielded by MoveNext, returned by Current; it is not cleared when enumeration
        /// ends, so after the final false it still holds the third item.
        /// </summary>
        private object current;
        
        /// <summary>
        /// Count of items yielded so far, exposed as Position; for this sequence it runs 1, 2, 3
        /// and stops at 3.
        /// </summary>
        private int pos;
        
        /// <summary>
        /// Owning sequence, read on every step for its stored attribute nodes.
        /// </summary>
        private seq286_seq_ closure;
        
        /// <summary>
        /// Next step to run: 1 yields the first attribute, 2 the second, 3 the fixed string, and 0
        /// means the sequence is exhausted and MoveNext skips its loop.
        /// </summary>
        private int state = 1;
        
        public Enumerator(seq286_seq_ closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = (int) (0);
        }
        
        /// <summary>
        /// Number of items yielded so far; 0 before the first successful MoveNext.
        /// </summary>
        public int Position
        {
          get
          {
            return this.pos;
          }
        }
        
        public object Current
        {
          get
          {
            return this.current;
          }
        }
        
        /// <summary>
        /// Each call runs one step and returns, so three calls yield var1, var2 and then the
        /// string, and the fourth call finds state 0, skips the loop and returns false. Trace:
        /// state 1→2→3→0 while pos goes 1, 2, 3.
        /// </summary>
        public bool MoveNext()
        {
          while ((this.state != (int) (0)))
          {
            switch (this.state)
            {
              case 1:
                {
                  this.state = (int) (2);
                  this.current = closure.var1_create_attribute_qname;
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 2:
                {
                  this.state = (int) (3);
                  this.current = closure.var2_create_attribute_qname;
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 3:
                {
                  this.state = (int) (0);
                  // The third item is a literal string rather than a node, so Current holds an
                  // IMFNode for the first two items and a string for the third.
                  this.current = "ClaimUS9090A91Flg";
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
            }
          }
          return false;
        }
        
        /// <summary>
        /// This enumerator opens no inner enumerators, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    
    /// <summary>
    /// This is the sequence (T) -&gt; xml:group component.
    /// </summary>
    private class seq287_join 
      : System.Collections.IEnumerable
    {
      
      /// <summary>
      /// Input node sequence; only its first node is used, as the parent whose ITR6 children feed
      /// stages one, five, eight and nine and the filters of the other stages, and every stage
      /// first checks that it is not empty.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      /// <summary>
      /// Name given to every element this sequence creates, in all ten stages.
      /// </summary>
      private Altova.Types.QName var3_create_qname;
      
      /// <summary>
      /// Attribute node placed first in the content of the elements built in stage one.
      /// </summary>
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      
      /// <summary>
      /// Attribute node placed second in the content of elements from stages one, two, three, five,
      /// six, eight and ten.
      /// </summary>
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      
      /// <summary>
      /// var7 through var24 each supply the first content item of one stage: var7 stage two, var9
      /// stage three, var11 stage four, var14 stage five, var16 stage six, var18 stage seven, var20
      /// stage eight, var22 stage nine and var24 stage ten.
      /// </summary>
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
      
      /// <summary>
      /// QName passed as the second content argument in stages four, seven and nine, where the
      /// other stages pass var5_create_attribute_qname.
      /// </summary>
      private Altova.Types.QName var12_create_qname;
      
      private Altova.Mapforce.IMFNode var14_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var16_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var18_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var20_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var22_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var24_create_attribute_qname;
      
      /// <summary>
      /// Only stores the arguments; no input is read and no element is created until an
      /// enumerator's MoveNext runs.
      /// </summary>
      public seq287_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Types.QName var12_create_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        this.var3_create_qname = var3_create_qname;
        this.var4_create_attribute_qname = var4_create_attribute_qname;
        this.var5_create_attribute_qname = var5_create_attribute_qname;
        this.var7_create_attribute_qname = var7_create_attribute_qname;
        this.var9_create_attribute_qname = var9_create_attribute_qname;
        this.var11_create_attribute_qname = var11_create_attribute_qname;
        this.var12_create_qname = var12_create_qname;
        this.var14_create_attribute_qname = var14_create_attribute_qname;
        this.var16_create_attribute_qname = var16_create_attribute_qname;
        this.var18_create_attribute_qname = var18_create_attribute_qname;
        this.var20_create_attribute_qname = var20_create_attribute_qname;
        this.var22_create_attribute_qname = var22_create_attribute_qname;
        this.var24_create_attribute_qname = var24_create_attribute_qname;
      }
      
      /// <summary>
      /// Returns a new Enumerator per call; enumerators only read this object's stored fields, so
      /// several can walk the sequence independently.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// This is the enumerator of the sequence T -&gt; xml:group component.
      /// </summary>
      private class Enumerator
        : Altova.Mapforce.IMFEnumerator
      {
        
        private object current;
        
        /// <summary>
        /// Open source enumerator of stage one; each of the ten enumerator fields below belongs to
        /// one stage and is non-null only from that stage's opening state until its closing state.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        private int pos;
        
        private seq287_join closure;
        
        private System.Collections.IEnumerator var6_filter;
        
        private System.Collections.IEnumerator var8_filter;
        
        private System.Collections.IEnumerator var10_filter;
        
        private System.Collections.IEnumerator var13_filter_elements_qname;
        
        private System.Collections.IEnumerator var15_filter;
        
        private System.Collections.IEnumerator var17_filter;
        
        private System.Collections.IEnumerator var19_filter_elements_qname;
        
        private System.Collections.IEnumerator var21_filter_elements_qname;
        
        private System.Collections.IEnumerator var23_filter;
        
        /// <summary>
        /// States come in groups per stage: N opens the stage's source, N+2 yields one element per
        /// source item, N+3 disposes the source, and N+5 is the next stage's opening state; 0 ends
        /// enumeration.
        /// </summary>
        private int state = 1;
        
        public Enumerator(seq287_join closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = (int) (0);
        }
        
        public int Position
        {
          get
          {
            return this.pos;
          }
        }
        
        public object Current
        {
          get
          {
            return this.current;
          }
        }
        
        /// <summary>
        /// The while loop re-dispatches after every break, because break leaves only the switch, so
        /// MoveNext returns only when a stage yields an element or the state reaches 0. Example:
        /// with an empty input each opening state fails its Exists check and jumps to the next
        /// stage, 1→6→11→16→21→26→31→36→41→46→0, and the first call returns false having produced
        /// nothing.
        /// </summary>
        public bool MoveNext()
        {
          while ((this.state != (int) (0)))
          {
            switch (this.state)
            {
              case 1:
                {
                  // Set before the check so the normal path continues to iterating state 3; the
                  // Exists branch below overwrites it to skip the whole stage.
                  this.state = (int) (3);
                  // Guards the First call on the next line: with no input node the stage is
                  // skipped instead of being opened.
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (6);
                    break;
                  }
                  // Selects the ITR6 children of only the first input node; any further input
                  // nodes are never examined.
                  this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
                  break;
                }
              case 3:
                {
                  // An exhausted source moves to the closing state instead of returning false, so
                  // the later stages still run in the same call.
                  if ((!this.var2_filter_elements_qname.MoveNext()))
                  {
                    this.state = (int) (4);
                    break;
                  }
                  // Creates one element per ITR6 child, with content from seq288_seq_: attribute
                  // var4, attribute var5, then a value read below that child. Example: a first
                  // input node with two ITR6 children makes this state yield twice before moving
                  // to state 4.
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq288_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode) (this.var2_filter_elements_qname.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 4:
                {
                  this.state = (int) (6);
                  // Disposing and nulling at the end of the stage releases the source at once and
                  // leaves nothing of this stage for Dispose to close.
                  Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                  this.var2_filter_elements_qname = null;
                  break;
                }
              case 6:
                {
                  this.state = (int) (8);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (11);
                    break;
                  }
                  // Stage two draws its nodes from seq289_filter, which yields only ITR6 children
                  // that have an AckNoOriginalReturn element, so the seq290_seq_ below always gets
                  // a node where that element exists.
                  this.var6_filter = new seq289_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  break;
                }
              case 8:
                {
                  if ((!this.var6_filter.MoveNext()))
                  {
                    this.state = (int) (9);
                    break;
                  }
                  // Elements from stage two hold var7, var5 and then the AckNoOriginalReturn text
                  // that seq290_seq_ reads from the filtered node.
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq290_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode) (this.var6_filter.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 9:
                {
                  this.state = (int) (11);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
                  this.var6_filter = null;
                  break;
                }
              case 11:
                {
                  this.state = (int) (13);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (16);
                    break;
                  }
                  // Stage three uses seq291_filter, which keeps only ITR6 children that have a
                  // NoticeNo element, and pairs each kept node with seq292_seq_.
                  this.var8_filter = new seq291_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  break;
                }
              case 13:
                {
                  if ((!this.var8_filter.MoveNext()))
                  {
                    this.state = (int) (14);
                    break;
                  }
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq292_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode) (this.var8_filter.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 14:
                {
                  this.state = (int) (16);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
                  this.var8_filter = null;
                  break;
                }
              case 16:
                {
                  this.state = (int) (18);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (21);
                    break;
                  }
                  // Stage four takes its nodes from seq293_filter, built from the same input
                  // sequence.
                  this.var10_filter = new seq293_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  break;
                }
              case 18:
                {
                  if ((!this.var10_filter.MoveNext()))
                  {
                    this.state = (int) (19);
                    break;
                  }
                  // In stage four the second content argument is var12_create_qname, a QName,
                  // rather than an attribute node.
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq294_seq_(closure.var11_create_attribute_qname, closure.var12_create_qname, ((Altova.Mapforce.IMFNode) (this.var10_filter.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 19:
                {
                  this.state = (int) (21);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
                  this.var10_filter = null;
                  break;
                }
              case 21:
                {
                  this.state = (int) (23);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (26);
                    break;
                  }
                  // Stage five, like stage one, takes every ITR6 child of the first input node
                  // without a filter.
                  this.var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
                  break;
                }
              case 23:
                {
                  if ((!this.var13_filter_elements_qname.MoveNext()))
                  {
                    this.state = (int) (24);
                    break;
                  }
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq295_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode) (this.var13_filter_elements_qname.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 24:
                {
                  this.state = (int) (26);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var13_filter_elements_qname);
                  this.var13_filter_elements_qname = null;
                  break;
                }
              case 26:
                {
                  this.state = (int) (28);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (31);
                    break;
                  }
                  // Stage six takes its nodes from seq296_filter over the same input sequence.
                  this.var15_filter = new seq296_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  break;
                }
              case 28:
                {
                  if ((!this.var15_filter.MoveNext()))
                  {
                    this.state = (int) (29);
                    break;
                  }
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq297_seq_(closure.var16_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode) (this.var15_filter.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 29:
                {
                  this.state = (int) (31);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var15_filter);
                  this.var15_filter = null;
                  break;
                }
              case 31:
                {
                  this.state = (int) (33);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (36);
                    break;
                  }
                  // Stage seven takes its nodes from seq298_filter and, like stage four, passes
                  // var12_create_qname as the second content argument.
                  this.var17_filter = new seq298_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  break;
                }
              case 33:
                {
                  if ((!this.var17_filter.MoveNext()))
                  {
                    this.state = (int) (34);
                    break;
                  }
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq299_seq_(closure.var18_create_attribute_qname, closure.var12_create_qname, ((Altova.Mapforce.IMFNode) (this.var17_filter.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 34:
                {
                  this.state = (int) (36);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var17_filter);
                  this.var17_filter = null;
                  break;
                }
              case 36:
                {
                  this.state = (int) (38);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (41);
                    break;
                  }
                  // Stage eight again takes every ITR6 child of the first input node without a
                  // filter.
                  this.var19_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
                  break;
                }
              case 38:
                {
                  if ((!this.var19_filter_elements_qname.MoveNext()))
                  {
                    this.state = (int) (39);
                    break;
                  }
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq300_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode) (this.var19_filter_elements_qname.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 39:
                {
                  this.state = (int) (41);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var19_filter_elements_qname);
                  this.var19_filter_elements_qname = null;
                  break;
                }
              case 41:
                {
                  this.state = (int) (43);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    this.state = (int) (46);
                    break;
                  }
                  // Stage nine also takes every ITR6 child without a filter, and passes
                  // var12_create_qname as the second content argument.
                  this.var21_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
                  break;
                }
              case 43:
                {
                  if ((!this.var21_filter_elements_qname.MoveNext()))
                  {
                    this.state = (int) (44);
                    break;
                  }
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq301_seq_(closure.var22_create_attribute_qname, closure.var12_create_qname, ((Altova.Mapforce.IMFNode) (this.var21_filter_elements_qname.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 44:
                {
                  this.state = (int) (46);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var21_filter_elements_qname);
                  this.var21_filter_elements_qname = null;
                  break;
                }
              case 46:
                {
                  this.state = (int) (48);
                  if ((!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
                  {
                    // The last stage's skip goes straight to 0, so the loop exits and MoveNext
                    // returns false.
                    this.state = (int) (0);
                    break;
                  }
                  // Stage ten takes its nodes from seq302_filter over the same input sequence.
                  this.var23_filter = new seq302_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  break;
                }
              case 48:
                {
                  if ((!this.var23_filter.MoveNext()))
                  {
                    this.state = (int) (49);
                    break;
                  }
                  this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq303_seq_(closure.var24_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode) (this.var23_filter.Current))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 49:
                {
                  // Closing the tenth stage ends enumeration; the loop then exits and returns
                  // false.
                  this.state = (int) (0);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var23_filter);
                  this.var23_filter = null;
                  break;
                }
            }
          }
          return false;
        }
        
        /// <summary>
        /// Releases the open source enumerator when a caller stops before the end. The closing
        /// states null their own fields, so after a complete walk every field here is already null.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
          this.var2_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
          this.var6_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
          this.var8_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
          this.var10_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var13_filter_elements_qname);
          this.var13_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var15_filter);
          this.var15_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var17_filter);
          this.var17_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var19_filter_elements_qname);
          this.var19_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var21_filter_elements_qname);
          this.var21_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(this.var23_filter);
          this.var23_filter = null;
        }
      }
    }
    
    /// <summary>
    /// This is the sequence (T) -&gt; xml:group component.
    /// </summary>
    private class seq288_seq_ 
      : System.Collections.IEnumerable
    {
      
      /// <summary>
      /// First item yielded, ahead of the second attribute and the computed value.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      /// <summary>
      /// ITR6 node from the current item of seq287_join's stage one; the third yielded value is
      /// read from below it.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq288_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// This is the enumerator of the sequence T -&gt; xml:group component.
      /// </summary>
      private class Enumerator
        : Altova.Mapforce.IMFEnumerator
      {
        
        private object current;
        
        private int pos;
        
        /// <summary>
        /// Owning sequence whose two attributes and ITR6 node are read on each step.
        /// </summary>
        private seq288_seq_ closure;
        
        /// <summary>
        /// 1 yields the first attribute, 2 the second, 3 the converted value, and 0 means done.
        /// </summary>
        private int state = 1;
        
        public Enumerator(seq288_seq_ closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = (int) (0);
        }
        
        public int Position
        {
          get
          {
            return this.pos;
          }
        }
        
        public object Current
        {
          get
          {
            return this.current;
          }
        }
        
        /// <summary>
        /// Yields three items over three calls: the two stored attribute nodes, then the converted
        /// string; the fourth call finds state 0 and returns false.
        /// </summary>
        public bool MoveNext()
        {
          while ((this.state != (int) (0)))
          {
            switch (this.state)
            {
              case 1:
                {
                  this.state = (int) (2);
                  this.current = closure.var1_create_attribute_qname;
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 2:
                {
                  this.state = (int) (3);
                  this.current = closure.var2_create_attribute_qname;
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 3:
                {
                  this.state = (int) (0);
                  // Walks PartA_GEN1, FilingStatus, ReturnFileSec and IncomeTaxSec, taking the
                  // first match at each level, then converts the text: parse as decimal, to
                  // integer, to unsigned long, back to decimal and finally to a string. Example:
                  // text "42" parses to 42 and comes back as the string "42".
                  this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeTaxSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current))))))))))))))))))))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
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
    /// This is the filter T' = (T)[predicate] component.
    /// </summary>
    private class seq289_filter 
      : System.Collections.IEnumerable
    {
      
      /// <summary>
      /// Input sequence whose first node supplies the ITR6 candidates that this filter tests.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq289_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// This is the enumerator of the filter T' = (T)[predicate] component.
      /// </summary>
      private class Enumerator
        : Altova.Mapforce.IMFEnumerator
      {
        
        private object current;
        
        /// <summary>
        /// Enumerator over the ITR6 candidates; open from state 1 until state 3 disposes it.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        private int pos;
        
        private seq289_filter closure;
        
        /// <summary>
        /// 1 opens the candidate enumerator, 2 tests candidates one at a time, 3 disposes it and
        /// sets 0.
        /// </summary>
        private int state = 1;
        
        public Enumerator(seq289_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = (int) (0);
        }
        
        public int Position
        {
          get
          {
            return this.pos;
          }
        }
        
        public object Current
        {
          get
          {
            return this.current;
          }
        }
        
        /// <summary>
        /// A rejected candidate hits the break in state 2 with the state unchanged, so the loop
        /// tests the next candidate within the same call; MoveNext returns only on a match or at
        /// the end. Example: candidates A without AckNoOriginalReturn, then B and C with it, give B
        /// on the first call, C on the second and false on the third.
        /// </summary>
        public bool MoveNext()
        {
          while ((this.state != (int) (0)))
          {
            switch (this.state)
            {
              case 1:
                {
                  this.state = (int) (2);
                  // Candidates are the ITR6 children of the first input node only.
                  this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
                  break;
                }
              case 2:
                {
                  if ((!this.var2_filter_elements_qname.MoveNext()))
                  {
                    this.state = (int) (3);
                    break;
                  }
                  // Keeps a candidate when the element reached by PartA_GEN1, FilingStatus and
                  // ReturnFileSec, each taken as the first match, has at least one
                  // AckNoOriginalReturn child.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (this.var2_filter_elements_qname.Current)))))))))))))))))
                  {
                    // The candidate ITR6 node itself is yielded, not the AckNoOriginalReturn
                    // element that was found.
                    this.current = this.var2_filter_elements_qname.Current;
                    this.pos = (int) (this.pos + 1);
                    return true;
                  }
                  break;
                }
              case 3:
                {
                  this.state = (int) (0);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                  this.var2_filter_elements_qname = null;
                  break;
                }
            }
          }
          return false;
        }
        
        /// <summary>
        /// Closes the candidate enumerator when enumeration stopped before state 3; after state 3
        /// the field is already null.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
          this.var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// This is the sequence (T) -&gt; xml:group component.
    /// </summary>
    private class seq290_seq_ 
      : System.Collections.IEnumerable
    {
      
      /// <summary>
      /// First attribute yielded; in seq287_join stage two this is var7_create_attribute_qname.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      /// <summary>
      /// ITR6 node that passed seq289_filter in seq287_join stage two; the third item is read from
      /// below it.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq290_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// This is the enumerator of the sequence T -&gt; xml:group component.
      /// </summary>
      private class Enumerator
        : Altova.Mapforce.IMFEnumerator
      {
        
        private object current;
        
        private int pos;
        
        private seq290_seq_ closure;
        
        private int state = 1;
        
        public Enumerator(seq290_seq_ closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = (int) (0);
        }
        
        public int Position
        {
          get
          {
            return this.pos;
          }
        }
        
        public object Current
        {
          get
          {
            return this.current;
          }
        }
        
        /// <summary>
        /// Yields the two stored attribute nodes and then the AckNoOriginalReturn text, one item
        /// per call, and returns false on the fourth call.
        /// </summary>
        public bool MoveNext()
        {
          while ((this.state != (int) (0)))
          {
            switch (this.state)
            {
              case 1:
                {
                  this.state = (int) (2);
                  this.current = closure.var1_create_attribute_qname;
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 2:
                {
                  this.state = (int) (3);
                  this.current = closure.var2_create_attribute_qname;
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
              case 3:
                {
                  this.state = (int) (0);
                  // Returns the text of the first AckNoOriginalReturn element under
                  // PartA_GEN1/FilingStatus/ReturnFileSec, following the same first-match path
                  // that seq289_filter tested for this node, so in stage two the element is known
                  // to exist.
                  this.current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
                  this.pos = (int) (this.pos + 1);
                  return true;
                }
            }
          }
          return false;
        }
        
        /// <summary>
        /// Nothing to release: this enumerator opens no inner enumerators.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    
    /// <summary>
    /// This is the filter T' = (T)[predicate] component.
    /// </summary>
    private class seq291_filter 
      : System.Collections.IEnumerable
    {
      
      /// <summary>
      /// Input sequence whose first node supplies the ITR6 candidates tested for a NoticeNo
      /// element.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq291_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// This is the enumerator of the filter T' = (T)[predicate] component.
      /// </summary>
      private class Enumerator
        : Altova.Mapforce.IMFEnumerator
      {
        
        private object current;
        
        /// <summary>
        /// Enumerator over the ITR6 candidates; open from state 1 until state 3 disposes it.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        private int pos;
        
        private seq291_filter closure;
        
        private int state = 1;
        
        public Enumerator(seq291_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = (int) (0);
        }
        
        public int Position
        {
          get
          {
            return this.pos;
          }
        }
        
        public object Current
        {
          get
          {
            return this.current;
          }
        }
        
        /// <summary>
        /// Same loop as seq289_filter: candidates that fail the test are skipped within one call,
        /// and the call returns true only for a kept node, or false once state 3 has closed the
        /// source.
        /// </summary>
        public bool MoveNext()
        {
          while ((this.state != (int) (0)))
          {
            switch (this.state)
            {
              case 1:
                {
                  this.state = (int) (2);
                  // Candidates are the ITR6 children of the first input node only.
                  this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
                  break;
                }
              case 2:
                {
                  if ((!this.var2_filter_elements_qname.MoveNext()))
                  {
                    this.state = (int) (3);
                    break;
                  }
                  // Same path as seq289_filter, PartA_GEN1, FilingStatus and ReturnFileSec taken
                  // as first matches, but the candidate is kept only when a NoticeNo element
                  // exists at the end.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode) (this.var2_filter_elements_qname.Current)))))))))))))))))
                  {
                    // The candidate ITR6 node is yielded, not the NoticeNo element.
                    this.current = this.var2_filter_elements_qname.Current;
                    this.pos = (int) (this.pos + 1);
                    return true;
                  }
                  break;
                }
              case 3:
                {
                  this.state = (int) (0);
                  Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                  this.var2_filter_elements_qname = null;
                  break;
                }
            }
          }
          return false;
        }
        
        /// <summary>
        /// Closes the candidate enumerator if a caller stopped before the filter finished;
        /// otherwise the field is already null.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
          this.var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// This is the sequence (T) -&gt; xml:group component.
    /// </summary>
    private partial class seq292_seq_ 
      : System.Collections.IEnumerable
    {
      
      /// <summary>
      /// First attribute for the element content; in seq287_join stage three this is
      /// var9_create_attribute_qname.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      /// <summary>
      /// Second attribute; in stage three this is var5_create_attribute_qname.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      /// <summary>
      /// ITR6 node that passed seq291_filter in seq287_join stage three, so its
      /// PartA_GEN1/FilingStatus/ReturnFileSec path has a NoticeNo element.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq292_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      /// <summary>
      /// Returns a new Enumerator per call, each starting at its first step and reading the same
      /// three stored nodes.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// This is the enumerator of the sequence T -&gt; xml:group component.
      /// </summary>
      private partial class Enumerator
        : Altova.Mapforce.IMFEnumerator
      {
        
        private object current;
        
        private int pos;
        
        private seq292_seq_ closure;
        
        /// <summary>
        /// Starts at step 1, and 0 means finished, as in the other enumerators here.
        /// </summary>
        private int state = 1;
        
        /// <summary>
        /// Keeps a reference to the owning sequence so each step can read its stored nodes.
        /// </summary>
        public Enumerator(seq292_seq_ closure)
        {
          this.closure = closure;
        }
      }
    }
  }
}
