/*
 * Builds a block of output nodes from one input node, one item at a time. The seq365_join
 * enumerator first yields an attribute whose value is the literal "80G100R", then an element it
 * already holds, then one element with nine labelled cells, and then one row element for each
 * DoneeWithPan node found under the input. Each sequence class stores its inputs in constructor
 * fields and hands out an Enumerator that steps an integer state field, giving one item per
 * MoveNext call, with state 0 as the end marker. Each CreateElement call receives a new sequence
 * object rather than a list, and that sequence's enumerator produces the element's child items.
 * The closure's qualified names and attribute node references are passed down unchanged, so the
 * same references reach many child sequences.
 */
namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
  {
    private partial class seq365_join : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// Gives the join's items in a fixed order. State 1 yields the attribute, state 2 the
        /// stored element, state 3 the nine-cell element, state 4 opens the DoneeWithPan scan,
        /// state 5 yields one row per found node, and state 6 releases the scan. For example, if
        /// the input holds two DoneeWithPan nodes, the caller receives five items at positions 1 to
        /// 5, and the sixth call returns false.
        /// </summary>
        public bool MoveNext()
        {
          // The loop repeats only when a case breaks instead of returning. That happens in state 4
          // and in state 5 once the scan is exhausted, so set-up and clean-up steps never appear
          // as items. State 0 ends the loop.
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                // The literal "80G100R" is boxed and becomes the value of an attribute named by
                // the closure's first qualified name. This is the first item the join yields.
                this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("80G100R"));
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                // The element is yielded as the closure already holds it, and no new node is
                // created in this state.
                this.current = this.closure.var2_create_element_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 4;
                // Builds the nine-cell element. seq366_seq_ receives the closure's var4 qualified
                // name for every cell, var5 as the attribute passed to every cell, and var6
                // through var14 as the nine cells' own attributes, in cell order.
                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq366_seq_(this.closure.var4_create_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname));
                this.pos++;
                return true;
              case 4:
                this.state = 5;
                // Walks down from var15_current. It takes the first Schedule80G element, then the
                // first Don100PercentApprReqd element inside that, and then enumerates every
                // DoneeWithPan element inside the latter. Only the first match at each of the two
                // upper levels is searched, so further Schedule80G or Don100PercentApprReqd
                // siblings add no rows. The scan is kept in a field because its rows are yielded
                // across several MoveNext calls.
                this.var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), this.closure.var15_current)) as Altova.Mapforce.IMFNode)) as Altova.Mapforce.IMFNode).GetEnumerator();
                // Uses break rather than return, because opening the scan produces no item. The
                // loop therefore goes straight on to state 5 within the same call.
                break;
              case 5:
                // When the scan has no further node, including when it found none at all, control
                // moves to state 6 in the same call. With no DoneeWithPan nodes, the fourth
                // MoveNext call returns false at once.
                if (!this.var16_filter_elements_qname.MoveNext())
                {
                  this.state = 6;
                  break;
                }
                // Each found node becomes one row element built by seq376_seq_. The argument order
                // differs from the nine-cell element: var7 comes before var5, and the found node
                // is inserted fourth. Inside seq376_seq_, field var2 therefore holds the closure's
                // var7, var3 holds var5, and var5 to var11 hold var8 to var14.
                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq376_seq_(this.closure.var4_create_qname, this.closure.var7_create_attribute_qname, this.closure.var5_create_attribute_qname, this.var16_filter_elements_qname.Current as Altova.Mapforce.IMFNode, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname));
                this.pos++;
                return true;
              case 6:
                // With state 0, later calls skip the loop and fall through to return false. The
                // scan is disposed and its field cleared here, so a later Dispose call has nothing
                // left to release.
                this.state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter_elements_qname);
                this.var16_filter_elements_qname = null;
                return false;
            }
          }
          // Reached only when MoveNext is called again after state 6 has already set state 0.
          return false;
        }
        /// <summary>
        /// Releases the DoneeWithPan scan if the caller stops enumerating before the end. After a
        /// normal finish, state 6 has already cleared the field.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter_elements_qname);
          this.var16_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Sequence of the nine cells of the fixed element. Each item is an element named by
    /// var1_create_qname, and its content comes from one of seq367_seq_ to seq375_seq_. Every cell
    /// gets var2_create_attribute_qname first and then its own attribute, from var3 for the first
    /// cell to var11 for the ninth.
    /// </summary>
    private class seq366_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Each call returns a new Enumerator that starts at state 1, so the cells can be enumerated
      /// more than once. The enumerators share only fields that are assigned in the constructor and
      /// nowhere else.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq366_seq_.Enumerator(this);
      }
      /// <summary>
      /// Qualified name used for every one of the nine cell elements.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      /// <summary>
      /// Attribute passed to every cell, placed ahead of that cell's own attribute.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// First cell's own attribute, paired with the Don_Type label. The fields var4 to var11
      /// continue the same pattern for cells two to nine.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_create_attribute_qname;
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
      /// <summary>
      /// Only stores its arguments, so nothing is built until an enumerator is obtained and
      /// advanced.
      /// </summary>
      public seq366_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
      {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_create_attribute_qname = var3_create_attribute_qname;
        this.var4_create_attribute_qname = var4_create_attribute_qname;
        this.var5_create_attribute_qname = var5_create_attribute_qname;
        this.var6_create_attribute_qname = var6_create_attribute_qname;
        this.var7_create_attribute_qname = var7_create_attribute_qname;
        this.var8_create_attribute_qname = var8_create_attribute_qname;
        this.var9_create_attribute_qname = var9_create_attribute_qname;
        this.var10_create_attribute_qname = var10_create_attribute_qname;
        this.var11_create_attribute_qname = var11_create_attribute_qname;
      }
      /// <summary>
      /// Cursor over the nine cells. State names the next cell to build, from 1 to 9, and 0 means
      /// finished.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// Item from the latest successful MoveNext. It still holds the ninth cell after the
        /// sequence has ended.
        /// </summary>
        private object current;
        /// <summary>
        /// Count of items yielded so far, exposed through Position. For example, it is 1 after the
        /// first cell and 9 after the last.
        /// </summary>
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq366_seq_ closure;
        /// <summary>
        /// Starts at 1 so that the first MoveNext builds the first cell.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Sets state 0, the finished state, rather than 1, so MoveNext after Reset returns false.
        /// A new pass over the cells needs a new GetEnumerator call.
        /// </summary>
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq366_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Each state builds one cell and returns true. Nine calls give nine cells, and the tenth
        /// call returns false because state 0 skips the loop.
        /// </summary>
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                // First cell: the shared attribute var2 plus var3, with the Don_Type label
                // supplied by seq367_seq_.
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq367_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                // Second cell pairs the shared attribute with var4. From here on, each state moves
                // the own-attribute field one step further, up to var11.
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq368_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
                this.pos++;
                return true;
              case 3:
                this.state = 4;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq369_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
                this.pos++;
                return true;
              case 4:
                this.state = 5;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq370_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
                this.pos++;
                return true;
              case 5:
                this.state = 6;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq371_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
                this.pos++;
                return true;
              case 6:
                this.state = 7;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq372_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
                this.pos++;
                return true;
              case 7:
                this.state = 8;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq373_seq_(this.closure.var2_create_attribute_qname, this.closure.var9_create_attribute_qname));
                this.pos++;
                return true;
              case 8:
                this.state = 9;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq374_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname));
                this.pos++;
                return true;
              // The ninth cell sets state 0 before returning true. This cell is still delivered,
              // and only the following call reports the end.
              case 9:
                this.state = 0;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq375_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname));
                this.pos++;
                return true;
            }
          }
          // Reached only when state was already 0 on entry.
          return false;
        }
        /// <summary>
        /// Empty because every cell is built from closure fields and no inner enumerator is held.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Content of the first cell: two attribute nodes followed by the text Don_Type, three items in
    /// all.
    /// </summary>
    private class seq367_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq367_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Receives the shared attribute first and the cell's own attribute second, and yields them
      /// in that order.
      /// </summary>
      public seq367_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq367_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq367_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Yields three items, one in each of states 1, 2 and 3. State 3 switches to 0 before
        /// returning, so the label is delivered and the fourth call returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                // The attribute passed to every cell comes first, followed by this cell's own
                // attribute.
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                // A plain string is the final item. seq368_seq_ to seq375_seq_ repeat the same
                // two-attributes-then-label pattern with other labels.
                this.current = "Don_Type";
                this.pos++;
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Empty because there is nothing to release; all three items come from fields or literals.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Content of the second cell: the shared attribute, seq366_seq_'s var4 attribute, then the
    /// text DonName.
    /// </summary>
    private class seq368_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq368_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq368_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq368_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq368_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Same three-state walk as the first cell. The label is the last item, and the call after
        /// it returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                // Literal label placed after the two attributes.
                this.current = "DonName";
                this.pos++;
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
    /// Content of the third cell, built from seq366_seq_'s shared var2 and its var5, followed by
    /// the text DonPAN.
    /// </summary>
    private class seq369_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq369_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq369_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq369_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          // Setting state 0 makes any later MoveNext return false without yielding, and pos
          // restarts from 0.
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq369_seq_ closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                // Label item that ends this three-item sequence.
                this.current = "DonPAN";
                this.pos++;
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
    /// Content of the fourth cell, built from the shared attribute and seq366_seq_'s var6, followed
    /// by the text Address.
    /// </summary>
    private class seq370_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq370_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq370_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq370_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// The two attribute references are yielded exactly as stored, with no new node created
        /// here.
        /// </summary>
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                this.current = "Address";
                this.pos++;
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
    /// Content of the fifth cell, built from the shared attribute and seq366_seq_'s var7, followed
    /// by the text City.
    /// </summary>
    private class seq371_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq371_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq371_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position
        {
          get
          {
            return this.pos;
          }
        }
        /// <summary>
        /// Returns the last yielded item, or null before the first MoveNext.
        /// </summary>
        public object Current
        {
          get
          {
            return this.current;
          }
        }
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq371_seq_ closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                this.current = "City";
                this.pos++;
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
    /// Content of the sixth cell, built from the shared attribute and seq366_seq_'s var8, followed
    /// by the text State.
    /// </summary>
    private class seq372_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq372_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq372_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq372_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq372_seq_ closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                // Label item that ends this sequence. The next call finds state 0 and returns
                // false.
                this.current = "State";
                this.pos++;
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
    /// Content of the seventh cell, built from the shared attribute and seq366_seq_'s var9,
    /// followed by the text Pin.
    /// </summary>
    private class seq373_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq373_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq373_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq373_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        /// <summary>
        /// Counts yielded items, so it reads 3 once the label has been produced.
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq373_seq_ closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                this.current = "Pin";
                this.pos++;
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
    /// Content of the eighth cell, built from the shared attribute and seq366_seq_'s var10,
    /// followed by the text DonationAmt.
    /// </summary>
    private class seq374_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq374_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq374_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq374_seq_ closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                // Label item that ends this sequence.
                this.current = "DonationAmt";
                this.pos++;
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
    /// Content of the ninth and last cell, built from the shared attribute and seq366_seq_'s var11,
    /// followed by the text EligibleDonationAmt.
    /// </summary>
    private class seq375_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq375_seq_.Enumerator(this);
      }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq375_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq375_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq375_seq_ closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                this.current = this.closure.var1_create_attribute_qname;
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = this.closure.var2_create_attribute_qname;
                this.pos++;
                return true;
              case 3:
                this.state = 0;
                // Label of the final cell of the fixed element.
                this.current = "EligibleDonationAmt";
                this.pos++;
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
    /// Builds one row for a single DoneeWithPan node. The row has eight elements named
    /// var1_create_qname, each filled from one of seq377_seq_ to seq384_seq_. Every cell receives
    /// its own attribute first, then var3_create_attribute_qname, then the node in var4_current.
    /// </summary>
    private class seq376_seq_ : System.Collections.IEnumerable
    {
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq376_seq_.Enumerator(this);
      }
      private Altova.Types.QName var1_create_qname;
      /// <summary>
      /// First cell's own attribute. seq365_join passes its var7 here, the attribute the fixed
      /// element used for its second cell.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Attribute passed to every cell of the row. In seq365_join it is var5, the same attribute
      /// the fixed element passes to each of its cells.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_create_attribute_qname;
      /// <summary>
      /// The DoneeWithPan node this row is built from, and every one of the eight cells receives
      /// it.
      /// </summary>
      private Altova.Mapforce.IMFNode var4_current;
      /// <summary>
      /// The fields var5 to var11 hold the attributes for cells two to eight, which match the fixed
      /// element's third to ninth cells.
      /// </summary>
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
      /// <summary>
      /// Only stores its arguments, and a new instance is created for each found node by
      /// seq365_join.
      /// </summary>
      public seq376_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
      {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_create_attribute_qname = var3_create_attribute_qname;
        this.var4_current = var4_current;
        this.var5_create_attribute_qname = var5_create_attribute_qname;
        this.var6_create_attribute_qname = var6_create_attribute_qname;
        this.var7_create_attribute_qname = var7_create_attribute_qname;
        this.var8_create_attribute_qname = var8_create_attribute_qname;
        this.var9_create_attribute_qname = var9_create_attribute_qname;
        this.var10_create_attribute_qname = var10_create_attribute_qname;
        this.var11_create_attribute_qname = var11_create_attribute_qname;
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq376_seq_ closure;
        private int state = 1;
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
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
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq376_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Eight states, one cell each. The eighth sets state 0 before returning true, so a ninth
        /// call returns false, and the row has one cell fewer than the fixed element.
        /// </summary>
        public bool MoveNext()
        {
          while (this.state != 0)
          {
            switch (this.state)
            {
              case 1:
                this.state = 2;
                // Argument order is own attribute, shared attribute, node. This is the reverse of
                // the attribute order used for the fixed element's cells, and the later cells swap
                // in var5 to var11 for the own attribute.
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq377_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                this.pos++;
                return true;
              case 2:
                this.state = 3;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq378_seq_(this.closure.var5_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                this.pos++;
                return true;
              case 3:
                this.state = 4;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq379_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                this.pos++;
                return true;
              case 4:
                this.state = 5;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq380_seq_(this.closure.var7_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                this.pos++;
                return true;
              case 5:
                this.state = 6;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq381_seq_(this.closure.var8_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                this.pos++;
                return true;
              case 6:
                this.state = 7;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq382_seq_(this.closure.var9_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                this.pos++;
                return true;
              case 7:
                this.state = 8;
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq383_seq_(this.closure.var10_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                this.pos++;
                return true;
              case 8:
                this.state = 0;
                // Last cell: state 0 is set first so that the following call ends the row.
                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new XmlToDataSet.MappingMapToExcel_file_1.seq384_seq_(this.closure.var11_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                this.pos++;
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Empty because there is nothing to release; cells are built only from closure fields.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    private partial class seq377_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Each call returns a new enumerator that starts at state 1.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new XmlToDataSet.MappingMapToExcel_file_1.seq377_seq_.Enumerator(this);
      }
      /// <summary>
      /// Cell-specific attribute, taken from the first constructor argument.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Attribute shared by every cell of the row.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Source node handed down from the row, the same reference for all eight cells.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq377_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// Latest item handed out, returned unchanged by Current.
        /// </summary>
        private object current;
        private int pos;
        private XmlToDataSet.MappingMapToExcel_file_1.seq377_seq_ closure;
        /// <summary>
        /// Starts at 1, and Reset below sets it to 0.
        /// </summary>
        private int state = 1;
        public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq377_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Sets state 0 and clears the count instead of returning to state 1.
        /// </summary>
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        /// <summary>
        /// Number of items delivered so far.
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
      }
    }
  }
}
