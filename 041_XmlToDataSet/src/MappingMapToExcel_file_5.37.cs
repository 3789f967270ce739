/*
 * Lazily builds the node sequences that feed output element construction: the filter classes pick
 * ITR5 elements that carry ScheduleVIA data, the seq383 and seq387 sequences read one deduction
 * value from such an element, and the remaining sequences yield header elements made of attribute
 * nodes and literal labels. Each class stores its constructor arguments in fields, and its
 * GetEnumerator passes the instance to a nested Enumerator that casts it back to read them. Every
 * Enumerator is a state machine that computes one item per MoveNext call. The filters chain, with
 * seq384 pulling from seq385 and seq385 pulling from seq386.
 */
using System.Web; 
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {
    private partial class seq382_filter : IEnumerable
    {
      #region Inline class enumerator
	    /// <summary>
	    /// Yields, one per MoveNext, the ITR5 children of the source's first node that contain a
	    /// ScheduleVIA child. The inner enumerator is created only on the first MoveNext, so
	    /// building this object costs nothing until it is enumerated.
	    /// </summary>
	    private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// The owning sequence is held as object and cast back on each use, so the same enumerator
        /// shape fits every sequence class in this document.
        /// </summary>
        object var0_seq382_filter;
        object current = null;
        /// <summary>
        /// Counts the items yielded so far and is exposed through Position: it is 1 after the first
        /// match, 2 after the second, and so on. Skipped elements do not change it.
        /// </summary>
        int pos = 0;
        /// <summary>
        /// Created at the first MoveNext and disposed either when the scan runs out or when Dispose
        /// is called. It is null before creation and after disposal.
        /// </summary>
        IEnumerator var2_filter_elements_qname;
        public Enumerator(object var0_seq382_filter)
		    {
        	this.var0_seq382_filter = var0_seq382_filter;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    /// <summary>
		    /// State codes: 1 means not started, 2 means the scan loop is active and resumes there,
		    /// 3 means the scan ended and cleanup is pending, and 0 means finished. Starting at 1
		    /// sends the first MoveNext into the setup code.
		    /// </summary>
		    int state = 1;
		    public bool MoveNext()
		    {
          // The switch turns the stored state into a jump. State 1 breaks out to the setup code
          // below, state 2 re-enters the scan loop after the last yielded item, and state 3 goes
          // straight to cleanup.
          while( state != 0 ) {
            switch (state) {
              case 1:
								break; 
							case 2: goto _L1;
							case 3: goto _L2;
            }

		        state = 2;
			      // Only the first item of the source sequence is used as the parent, so any later
			      // items in that sequence are never searched for ITR5 children.
			      var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(((seq382_filter)var0_seq382_filter).var1_filter_elements_qname)).GetEnumerator();

// A MoveNext made after a yield lands here through state 2 and keeps advancing the same inner
// enumerator, which continues from the element after the one last returned.
_L1:
					while(true) {
						state = 2;
		    		if (!var2_filter_elements_qname.MoveNext())
		    		{
		    			state = 3;
		    			goto _L2;
		    		}
							// An ITR5 element is accepted when it has at least one ScheduleVIA
							// child. An element without one is skipped silently, and the loop
							// moves on without yielding.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
						state = 2;
					}
					// The accepted element itself is returned, so the output is a subsequence of
					// the inner enumerator's items in the same order.
					current = var2_filter_elements_qname.Current;
					pos++;
	          return true;
	          
		        // The state is set to 0 before disposal, so later MoveNext calls skip the while
		        // loop and return false without touching the released inner enumerator.
		        _L2: 
          state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
			      
				    return false;
          }
		      return false;
		    }
		    /// <summary>
		    /// Lets a caller that stops early release the inner enumerator. Nulling the field
		    /// afterwards means a later Dispose passes null rather than the already released
		    /// enumerator.
		    /// </summary>
		    public void Dispose()
		    {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname=null;
		    }
		  }
		  #endregion
		}
    /// <summary>
    /// A fixed three-item sequence: a prebuilt attribute node, a new attribute whose value is "n",
    /// and the Section80ID text of the current element converted through numeric types. It is
    /// enumerated as the content of an element built elsewhere.
    /// </summary>
    private class seq383_seq_ : IEnumerable
    {
      /// <summary>
      /// The node is yielded as is, so the same attribute instance appears in every element built
      /// from this sequence.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      /// <summary>
      /// The name used for the attribute that is created in state 2 with the value "n". A new
      /// attribute is built on each enumeration.
      /// </summary>
      Altova.Types.QName var2_create_qname;
      /// <summary>
      /// The element under which ScheduleVIA is searched. This is typically an ITR5 element
      /// accepted by seq382_filter.
      /// </summary>
      IMFNode var3_current;
      public seq383_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq383_seq_;
        object current = null;
        int pos = 0;
        public Enumerator(object var0_seq383_seq_)
		    {
        	this.var0_seq383_seq_ = var0_seq383_seq_;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    /// <summary>
		    /// Each case sets the next state before returning, so successive calls run 1, then 2,
		    /// then 3 and yield three items. After that, state 0 makes MoveNext return false.
		    /// </summary>
		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
				      state = 2;
					  current = ((seq383_seq_)var0_seq383_seq_).var1_create_attribute_qname;
				      pos++;
	          return true;

	          case 2:
				      state = 3;
					  // Created lazily on the second MoveNext, so a consumer that stops after the
					  // first item never builds this attribute.
					  current = Core.CreateAttribute(((seq383_seq_)var0_seq383_seq_).var2_create_qname, Core.Box("n"));
				      pos++;
	          return true;

	          case 3:
				      state = 0;
					  // Follows ScheduleVIA, then DeductUndChapVIA, then Section80ID below
					  // var3_current, taking only the first match at each step. The node's text is
					  // parsed as a decimal, passed through integer and unsigned-long conversions,
					  // then converted back through decimal and double to a string. The yielded
					  // text therefore holds a whole number, and the value must get through the
					  // unsigned step.
					  current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80ID", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((seq383_seq_)var0_seq383_seq_).var3_current)))))))))))));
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
		  #endregion

	  }
    /// <summary>
    /// The outer stage of a three-level filter. It keeps the items from seq385_filter whose first
    /// ScheduleVIA contains a first DeductUndChapVIA that has a TotalChapVIADeductions child.
    /// Together the three stages guarantee that every element yielded here has the full path that
    /// seq387_seq_ reads.
    /// </summary>
    private class seq384_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq384_filter(IEnumerable var1_filter_elements_qname)
      { this.var1_filter_elements_qname = var1_filter_elements_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq384_filter;
        object current = null;
        int pos = 0;
        /// <summary>
        /// Wraps a seq385_filter enumerator rather than the raw elements, so each item seen here
        /// has already passed the ScheduleVIA and DeductUndChapVIA checks.
        /// </summary>
        IEnumerator var2_filter;
        public Enumerator(object var0_seq384_filter)
		    {
        	this.var0_seq384_filter = var0_seq384_filter;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
								break; 
							case 2: goto _L1;
							case 3: goto _L2;
            }

		        state = 2;
			      // The same source sequence is handed down unchanged. Only seq386_filter reads it
			      // directly, and it uses the first item as the parent.
			      var2_filter = new seq385_filter(((seq384_filter)var0_seq384_filter).var1_filter_elements_qname).GetEnumerator();

_L1:
					while(true) {
						state = 2;
		    		if (!var2_filter.MoveNext())
		    		{
		    			state = 3;
		    			goto _L2;
		    		}
							// Only the first ScheduleVIA and the first DeductUndChapVIA are
							// inspected. An element whose total sits under a second ScheduleVIA is
							// rejected.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalChapVIADeductions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
	          return true;
	          
		        _L2: 
          state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
			      
				    return false;
          }
		      return false;
		    }
		    public void Dispose()
		    {
				MFEnumerator.Dispose(var2_filter);
				var2_filter=null;
		    }
		  }
		  #endregion
		}
    /// <summary>
    /// The middle filter stage. It keeps the items from seq386_filter whose first ScheduleVIA child
    /// has a DeductUndChapVIA child, and it yields them in their original order.
    /// </summary>
    private class seq385_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq385_filter(IEnumerable var1_filter_elements_qname)
      { this.var1_filter_elements_qname = var1_filter_elements_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq385_filter;
        object current = null;
        int pos = 0;
        IEnumerator var2_filter;
        public Enumerator(object var0_seq385_filter)
		    {
        	this.var0_seq385_filter = var0_seq385_filter;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
								break; 
							case 2: goto _L1;
							case 3: goto _L2;
            }

		        state = 2;
			      // Built lazily on the first MoveNext, so no ITR5 lookup happens until the outer
			      // stage asks for its first item.
			      var2_filter = new seq386_filter(((seq385_filter)var0_seq385_filter).var1_filter_elements_qname).GetEnumerator();

_L1:
					while(true) {
						state = 2;
		    		if (!var2_filter.MoveNext())
		    		{
		    			state = 3;
		    			goto _L2;
		    		}
							// The ScheduleVIA check made by the inner stage ensures that
							// Core.First here finds a node. This test then narrows the set to
							// elements that also have DeductUndChapVIA.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
	          return true;
	          
		        _L2: 
          state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
			      
				    return false;
          }
		      return false;
		    }
		    public void Dispose()
		    {
				MFEnumerator.Dispose(var2_filter);
				var2_filter=null;
		    }
		  }
		  #endregion
		}
    /// <summary>
    /// The innermost filter stage. It applies the same rule as seq382_filter: the ITR5 children of
    /// the source's first node that have a ScheduleVIA child.
    /// </summary>
    private class seq386_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq386_filter(IEnumerable var1_filter_elements_qname)
      { this.var1_filter_elements_qname = var1_filter_elements_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq386_filter;
        object current = null;
        int pos = 0;
        IEnumerator var2_filter_elements_qname;
        public Enumerator(object var0_seq386_filter)
		    {
        	this.var0_seq386_filter = var0_seq386_filter;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
								break; 
							case 2: goto _L1;
							case 3: goto _L2;
            }

		        state = 2;
			      // Reads the source sequence only through Core.First, which makes this the single
			      // place in the chain that touches the input nodes directly.
			      var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(((seq386_filter)var0_seq386_filter).var1_filter_elements_qname)).GetEnumerator();

_L1:
					while(true) {
						state = 2;
		    		if (!var2_filter_elements_qname.MoveNext())
		    		{
		    			state = 3;
		    			goto _L2;
		    		}
							// Presence of ScheduleVIA is the whole test at this stage. The deeper
							// elements are checked by seq385_filter and seq384_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
	          return true;
	          
		        _L2: 
          state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
			      
				    return false;
          }
		      return false;
		    }
		    public void Dispose()
		    {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname=null;
		    }
		  }
		  #endregion
		}
    /// <summary>
    /// Matches seq383_seq_ in shape, with TotalChapVIADeductions read in place of Section80ID. It
    /// yields the prebuilt attribute, a new "n" attribute, and the total as converted text.
    /// </summary>
    private class seq387_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      IMFNode var3_current;
      public seq387_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq387_seq_;
        object current = null;
        int pos = 0;
        public Enumerator(object var0_seq387_seq_)
		    {
        	this.var0_seq387_seq_ = var0_seq387_seq_;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
				      state = 2;
					  current = ((seq387_seq_)var0_seq387_seq_).var1_create_attribute_qname;
				      pos++;
	          return true;

	          case 2:
				      state = 3;
					  current = Core.CreateAttribute(((seq387_seq_)var0_seq387_seq_).var2_create_qname, Core.Box("n"));
				      pos++;
	          return true;

	          case 3:
				      state = 0;
					  // The path ScheduleVIA, DeductUndChapVIA, TotalChapVIADeductions is the one
					  // seq384_filter checks, so for elements coming from that filter the first
					  // step at each level exists. The text goes through the same chain of
					  // decimal, integer, unsigned-long, double and string conversions.
					  current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalChapVIADeductions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((seq387_seq_)var0_seq387_seq_).var3_current)))))))))))));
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
		  #endregion

	  }
    /// <summary>
    /// Yields four items in order: a "Bank" attribute, a prebuilt element, a header element of four
    /// label cells built from seq389_seq_, and a second element with the same name whose children
    /// come from seq394_join over the filtered input.
    /// </summary>
    private class seq388_seq_ : IEnumerable
    {
      /// <summary>
      /// The name of the attribute that receives the literal value "Bank" in state 1.
      /// </summary>
      Altova.Types.QName var1_create_qname;
      IMFNode var2_create_element_qname;
      /// <summary>
      /// Both the header element and the joined element are created with this name, so they come
      /// out as siblings of the same kind.
      /// </summary>
      Altova.Types.QName var3_create_qname;
      Altova.Types.QName var4_create_qname;
      /// <summary>
      /// The five attribute nodes below are shared. The header cells and the join both receive
      /// them, so the same attribute instances are reused across the output.
      /// </summary>
      IMFNode var5_create_attribute_qname;
      IMFNode var6_create_attribute_qname;
      IMFNode var7_create_attribute_qname;
      IMFNode var8_create_attribute_qname;
      IMFNode var9_create_attribute_qname;
      /// <summary>
      /// The input for seq394_join. It is stored unevaluated here, and is read only when the
      /// element built in state 4 enumerates its content.
      /// </summary>
      IEnumerable var10_filter_elements_qname;
      public seq388_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IEnumerable var10_filter_elements_qname)
      { this.var1_create_qname = var1_create_qname; this.var2_create_element_qname = var2_create_element_qname; this.var3_create_qname = var3_create_qname; this.var4_create_qname = var4_create_qname; this.var5_create_attribute_qname = var5_create_attribute_qname; this.var6_create_attribute_qname = var6_create_attribute_qname; this.var7_create_attribute_qname = var7_create_attribute_qname; this.var8_create_attribute_qname = var8_create_attribute_qname; this.var9_create_attribute_qname = var9_create_attribute_qname; this.var10_filter_elements_qname = var10_filter_elements_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq388_seq_;
        object current = null;
        int pos = 0;
        public Enumerator(object var0_seq388_seq_)
		    {
        	this.var0_seq388_seq_ = var0_seq388_seq_;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
				      state = 2;
					  current = Core.CreateAttribute(((seq388_seq_)var0_seq388_seq_).var1_create_qname, Core.Box("Bank"));
				      pos++;
	          return true;

	          case 2:
				      state = 3;
					  current = ((seq388_seq_)var0_seq388_seq_).var2_create_element_qname;
				      pos++;
	          return true;

	          case 3:
				      state = 4;
					  // The element is created with a seq389_seq_ sequence as its content. Its
					  // four label cells are produced only when that sequence is enumerated.
					  current = Core.CreateElement(((seq388_seq_)var0_seq388_seq_).var3_create_qname, new seq389_seq_(((seq388_seq_)var0_seq388_seq_).var4_create_qname, ((seq388_seq_)var0_seq388_seq_).var5_create_attribute_qname, ((seq388_seq_)var0_seq388_seq_).var6_create_attribute_qname, ((seq388_seq_)var0_seq388_seq_).var7_create_attribute_qname, ((seq388_seq_)var0_seq388_seq_).var8_create_attribute_qname, ((seq388_seq_)var0_seq388_seq_).var9_create_attribute_qname));
				      pos++;
	          return true;

	          case 4:
				      state = 0;
					  // The arguments do not follow the order used in state 3: var6 goes into the
					  // join's var4 slot and var5 into its var5 slot. For example, the attribute
					  // given to all four header cells, var5, is what the join receives second.
					  // Any edit must keep this mapping.
					  current = Core.CreateElement(((seq388_seq_)var0_seq388_seq_).var3_create_qname, new seq394_join(((seq388_seq_)var0_seq388_seq_).var10_filter_elements_qname, ((seq388_seq_)var0_seq388_seq_).var4_create_qname, ((seq388_seq_)var0_seq388_seq_).var6_create_attribute_qname, ((seq388_seq_)var0_seq388_seq_).var5_create_attribute_qname, ((seq388_seq_)var0_seq388_seq_).var7_create_attribute_qname, ((seq388_seq_)var0_seq388_seq_).var8_create_attribute_qname, ((seq388_seq_)var0_seq388_seq_).var9_create_attribute_qname));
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
		  #endregion

	  }
    /// <summary>
    /// Yields four elements that share the name var1, one per label in the order BankAccountNumber,
    /// EcsRequired, MICRCode, BankAccountType. Each element is given the shared attribute var2 and
    /// one attribute of its own.
    /// </summary>
    private class seq389_seq_ : IEnumerable
    {
      Altova.Types.QName var1_create_qname;
      IMFNode var2_create_attribute_qname;
      IMFNode var3_create_attribute_qname;
      IMFNode var4_create_attribute_qname;
      IMFNode var5_create_attribute_qname;
      IMFNode var6_create_attribute_qname;
      public seq389_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
      { this.var1_create_qname = var1_create_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_create_attribute_qname = var3_create_attribute_qname; this.var4_create_attribute_qname = var4_create_attribute_qname; this.var5_create_attribute_qname = var5_create_attribute_qname; this.var6_create_attribute_qname = var6_create_attribute_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq389_seq_;
        object current = null;
        int pos = 0;
        public Enumerator(object var0_seq389_seq_)
		    {
        	this.var0_seq389_seq_ = var0_seq389_seq_;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
				      state = 2;
					  // var2 is passed to all four label sequences, so every cell carries that
					  // same attribute node. var3 through var6 each go to exactly one cell, in
					  // order.
					  current = Core.CreateElement(((seq389_seq_)var0_seq389_seq_).var1_create_qname, new seq390_seq_(((seq389_seq_)var0_seq389_seq_).var2_create_attribute_qname, ((seq389_seq_)var0_seq389_seq_).var3_create_attribute_qname));
				      pos++;
	          return true;

	          case 2:
				      state = 3;
					  current = Core.CreateElement(((seq389_seq_)var0_seq389_seq_).var1_create_qname, new seq391_seq_(((seq389_seq_)var0_seq389_seq_).var2_create_attribute_qname, ((seq389_seq_)var0_seq389_seq_).var4_create_attribute_qname));
				      pos++;
	          return true;

	          case 3:
				      state = 4;
					  current = Core.CreateElement(((seq389_seq_)var0_seq389_seq_).var1_create_qname, new seq392_seq_(((seq389_seq_)var0_seq389_seq_).var2_create_attribute_qname, ((seq389_seq_)var0_seq389_seq_).var5_create_attribute_qname));
				      pos++;
	          return true;

	          case 4:
				      // The final case sets state 0 before it yields, so the fifth MoveNext call
				      // falls through the while loop and returns false.
				      state = 0;
					  current = Core.CreateElement(((seq389_seq_)var0_seq389_seq_).var1_create_qname, new seq393_seq_(((seq389_seq_)var0_seq389_seq_).var2_create_attribute_qname, ((seq389_seq_)var0_seq389_seq_).var6_create_attribute_qname));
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
		  #endregion

	  }
    /// <summary>
    /// Content for the first header cell: the shared attribute, the cell's own attribute, then its
    /// label text.
    /// </summary>
    private class seq390_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
      public seq390_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq390_seq_;
        object current = null;
        int pos = 0;
        public Enumerator(object var0_seq390_seq_)
		    {
        	this.var0_seq390_seq_ = var0_seq390_seq_;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
				      state = 2;
					  current = ((seq390_seq_)var0_seq390_seq_).var1_create_attribute_qname;
				      pos++;
	          return true;

	          case 2:
				      state = 3;
					  current = ((seq390_seq_)var0_seq390_seq_).var2_create_attribute_qname;
				      pos++;
	          return true;

	          case 3:
				      state = 0;
					  // Yielded as a plain string rather than a node. The consumer that builds the
					  // element is expected to treat it as the element's text.
					  current = "BankAccountNumber";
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
		  #endregion

	  }
    /// <summary>
    /// Content for the second header cell. It has the same three-item layout as seq390_seq_, with
    /// the label EcsRequired.
    /// </summary>
    private class seq391_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
      public seq391_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq391_seq_;
        object current = null;
        int pos = 0;
        public Enumerator(object var0_seq391_seq_)
		    {
        	this.var0_seq391_seq_ = var0_seq391_seq_;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
				      state = 2;
					  current = ((seq391_seq_)var0_seq391_seq_).var1_create_attribute_qname;
				      pos++;
	          return true;

	          case 2:
				      state = 3;
					  current = ((seq391_seq_)var0_seq391_seq_).var2_create_attribute_qname;
				      pos++;
	          return true;

	          case 3:
				      state = 0;
					  // Yielded last, after both attributes, so the attributes come before the
					  // text content in the enumeration order.
					  current = "EcsRequired";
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
		  #endregion

	  }
    /// <summary>
    /// Content for the third header cell. It yields the shared attribute, its own attribute, and
    /// then the label MICRCode.
    /// </summary>
    private class seq392_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
      public seq392_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq392_seq_;
        object current = null;
        int pos = 0;
        public Enumerator(object var0_seq392_seq_)
		    {
        	this.var0_seq392_seq_ = var0_seq392_seq_;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
				      state = 2;
					  current = ((seq392_seq_)var0_seq392_seq_).var1_create_attribute_qname;
				      pos++;
	          return true;

	          case 2:
				      state = 3;
					  current = ((seq392_seq_)var0_seq392_seq_).var2_create_attribute_qname;
				      pos++;
	          return true;

	          case 3:
				      state = 0;
					  current = "MICRCode";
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
		  #endregion

	  }
    /// <summary>
    /// Content for the fourth and final header cell. It yields two attributes and then the label
    /// BankAccountType.
    /// </summary>
    private class seq393_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
      public seq393_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }

		  #region Inline class enumerator
	    private class Enumerator : IMFEnumerator
      {
        object var0_seq393_seq_;
        object current = null;
        int pos = 0;
        public Enumerator(object var0_seq393_seq_)
		    {
        	this.var0_seq393_seq_ = var0_seq393_seq_;
		    }
		    public void Reset() { state = 0; pos = 0; }
		    public int Position { get { return pos; } }
		    public object Current { get { return current; } }

		    int state = 1;
		    public bool MoveNext()
		    {
          while( state != 0 ) {
            switch (state) {
              case 1:
				      state = 2;
					  current = ((seq393_seq_)var0_seq393_seq_).var1_create_attribute_qname;
				      pos++;
	          return true;

	          case 2:
				      state = 3;
					  current = ((seq393_seq_)var0_seq393_seq_).var2_create_attribute_qname;
				      pos++;
	          return true;

	          case 3:
				      state = 0;
					  current = "BankAccountType";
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
		  #endregion

	  }
    private partial class seq394_join : IEnumerable
    {
      /// <summary>
      /// The source nodes that seq388_seq_ forwards unchanged. The join's enumerator reads them
      /// when the state-4 element's content is enumerated.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      /// <summary>
      /// The element name that seq388_seq_ passes in from its own var4, which is the same name the
      /// header cells use.
      /// </summary>
      Altova.Types.QName var3_create_qname;
      /// <summary>
      /// Receives var6 from seq388_seq_, while var5 below receives var5. The numbering here does
      /// not line up with the caller's fields.
      /// </summary>
      IMFNode var4_create_attribute_qname;
      IMFNode var5_create_attribute_qname;
      IMFNode var7_create_attribute_qname;
      IMFNode var9_create_attribute_qname;
      IMFNode var11_create_attribute_qname;
      public seq394_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname)
      { this.var1_filter_elements_qname = var1_filter_elements_qname; this.var3_create_qname = var3_create_qname; this.var4_create_attribute_qname = var4_create_attribute_qname; this.var5_create_attribute_qname = var5_create_attribute_qname; this.var7_create_attribute_qname = var7_create_attribute_qname; this.var9_create_attribute_qname = var9_create_attribute_qname; this.var11_create_attribute_qname = var11_create_attribute_qname; }
	    /// <summary>
	    /// Hands this instance to its Enumerator, which reads the stored source and attribute nodes
	    /// through it. Each call starts a new, independent enumeration.
	    /// </summary>
	    public IEnumerator GetEnumerator()
	    {
	      return new Enumerator(this);
	    }
	  }
  }
}
