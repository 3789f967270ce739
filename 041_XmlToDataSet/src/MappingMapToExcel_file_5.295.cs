/*
 * Builds a tree of XML nodes lazily and in a fixed order. Each nested class is an IEnumerable
 * whose Enumerator is a state machine, and each MoveNext call builds and yields one item.
 * seq3460_seq_ yields an attribute, a stored element, and then two elements: the first gets its
 * children from seq3461_seq_ and the second from seq3468_join. seq3461_seq_ yields six elements,
 * and each one's content comes from one of seq3462_seq_ to seq3467_seq_, which yield two attribute
 * nodes and a fixed text. seq3468_join walks the input node sequence through six filters in turn,
 * opening nested enumerators and disposing each one when its loop ends. The QNames and attribute
 * nodes are made by the caller and passed down through constructors rather than built inside the
 * enumerators.
 */
using System.Collections;
using Altova.Mapforce;
using System.Web;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3460_seq_ : System.Collections.IEnumerable
		{
			  private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			  {
			    /// <summary>
			    /// Yields four items in order: an attribute named var1_create_qname with the value
			    /// "AMT", then the node in var2_create_element_qname, then two elements both named
			    /// var3_create_qname. The first of those elements is filled from seq3461_seq_ and
			    /// the second from seq3468_join. Each case sets the next state before it returns,
			    /// so one call moves exactly one step. For example, the third call finds state 3,
			    /// stores the first element, and leaves state at 4 and pos at 3.
			    /// </summary>
			    public bool MoveNext()
			    {
				  // The loop ends only when state is 0. Every case below returns, so the body runs
				  // once per call. Once state is 0, each later call returns false and leaves
				  // current and pos unchanged.
				  while (this.state != 0)
				  {
				    int localState = this.state;
					// The state is copied to a local before the switch because each case
					// overwrites this.state before doing its work.
					switch (localState)
					{
						  case 1:
						    this.state = 2;
						    // Box wraps the string so it can serve as the attribute's value. A new
						    // attribute is created each time an enumerator reaches this state.
						    this.current = (object) Altova.Functions.Core.CreateAttribute(((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var1_create_qname, Altova.Functions.Core.Box((object) "AMT"));
						    ++this.pos;
						    return true;
						  case 2:
						    this.state = 3;
						    // The node handed in by the caller is yielded as it is; no new element
						    // is built around it.
						    this.current = (object) ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var2_create_element_qname;
						    ++this.pos;
						    return true;
						  case 3:
						    this.state = 4;
						    // seq3461_seq_ only stores its arguments when constructed. Its six
						    // child elements are built when that sequence is enumerated, not here.
						    this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var3_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3461_seq_(((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var4_create_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var5_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var6_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var7_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var8_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var9_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var10_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var11_create_attribute_qname));
						    ++this.pos;
						    return true;
						  case 4:
						    this.state = 0;
						    // Setting state to 0 first makes this fourth item the last one. The
						    // element name var3_create_qname is the same one used in the previous
						    // step, and its children come from the filtered input through
						    // seq3468_join.
						    this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var3_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3468_join(((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var12_filter_elements_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var4_create_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var6_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var13_create_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var7_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var8_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var9_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var10_create_attribute_qname, ((MappingMapToExcel_file_5.seq3460_seq_) this.closure).var11_create_attribute_qname));
						    ++this.pos;
						    return true;
					}
				  }
				  // Reached only when MoveNext is called again after the fourth item, because
				  // state 0 skips the loop.
				  return false;
				}
			    /// <summary>
			    /// Nothing to release, because this enumerator opens no inner enumerators of its
			    /// own.
			    /// </summary>
			    public void Dispose()
				{
				}

			  }

		}

		/// <summary>
		/// Sequence of six elements, all named var1_create_qname. Every one carries
		/// var2_create_attribute_qname; they differ only in their second attribute (var3 to var8,
		/// in that order) and their fixed text.
		/// </summary>
		private class seq3461_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name shared by all six elements this sequence yields.
			/// </summary>
			private	Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node placed first in every one of the six elements.
			/// </summary>
			private	Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var8_create_attribute_qname;

			/// <summary>
			/// Only stores the arguments. No node is built until GetEnumerator and MoveNext run.
			/// </summary>
			public seq3461_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
			}


			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the sequence can be
			/// walked again from its start, and CreateElement is called again for every element.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3461_seq_ closure)
			  {
			    this.closure = closure;
			  }
				/// <summary>
				/// State 1 is the first element and 0 means finished. The values 2 to 6 name the
				/// next element to build.
				/// </summary>
				private int state = 1;
			    /// <summary>
			    /// Pairs var2_create_attribute_qname with var3 to var8 in turn and wraps each pair
			    /// in seq3462_seq_ to seq3467_seq_. Trace: call 1 yields the element filled by
			    /// seq3462_seq_, and call 6 yields the one filled by seq3467_seq_ and sets state to
			    /// 0. Call 7 returns false and leaves pos at 6.
			    /// </summary>
			    public bool MoveNext()
			    {
				  while (this.state != 0)
				  {
				    int localState = this.state;
					switch (localState)
					{
						  case 1:
						    this.state = 2;
						    // First element: its content is the shared attribute,
						    // var3_create_attribute_qname and the text from seq3462_seq_.
						    this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var1_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3462_seq_(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var2_create_attribute_qname, ((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var3_create_attribute_qname));
						    ++this.pos;
						    return true;
						  case 2:
						    this.state = 3;
						    this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var1_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3463_seq_(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var2_create_attribute_qname, ((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var4_create_attribute_qname));
						    ++this.pos;
						    return true;
						  case 3:
						    this.state = 4;
						    this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var1_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3464_seq_(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var2_create_attribute_qname, ((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var5_create_attribute_qname));
						    ++this.pos;
						    return true;
						  case 4:
						    this.state = 5;
						    this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var1_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3465_seq_(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var2_create_attribute_qname, ((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var6_create_attribute_qname));
						    ++this.pos;
						    return true;
						  case 5:
						    this.state = 6;
						    this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var1_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3466_seq_(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var2_create_attribute_qname, ((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var7_create_attribute_qname));
						    ++this.pos;
						    return true;
						  case 6:
						    // Last of the six elements; state 0 makes the next call return false.
						    this.state = 0;
						    this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var1_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3467_seq_(((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var2_create_attribute_qname, ((MappingMapToExcel_file_5.seq3461_seq_) this.closure).var8_create_attribute_qname));
						    ++this.pos;
						    return true;
					}
				  }
				  return false;
				}
			    public void Dispose()
				{
				}

			    /// <summary>
			    /// Sets state to 0 rather than 1, so after Reset, MoveNext returns false at once.
			    /// To walk the items again, take a new enumerator from GetEnumerator.
			    /// </summary>
			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far. It is 1 after the first successful MoveNext and
				/// does not change on a call that returns false.
				/// </summary>
				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				/// <summary>
				/// Holds the last item yielded. It is null before the first MoveNext and keeps the
				/// final item after the sequence ends.
				/// </summary>
				private object current;
				public object Current
				{
					get { return current; } 
				}

			    /// <summary>
			    /// The owning sequence. Each step reads its QName and attribute fields.
			    /// </summary>
			    private MappingMapToExcel_file_5.seq3461_seq_ closure;

			}

		}

		/// <summary>
		/// Content for one element: two attribute nodes followed by the text "TotalIncome", yielded
		/// in that order.
		/// </summary>
		private class seq3462_seq_ : System.Collections.IEnumerable
		{
			private	Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3462_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3462_seq_ closure)
			  {
			    this.closure = closure;
			  }
				private int state = 1;
			    /// <summary>
			    /// Three steps: var1_create_attribute_qname, then var2_create_attribute_qname, then
			    /// the string. The attributes always come before the text in what is handed to the
			    /// element.
			    /// </summary>
			    public bool MoveNext()
			    {
				  while (this.state != 0)
				  {
				    int localState = this.state;
					switch (localState)
					{
						  case 1:
						    this.state = 2;
						    this.current = this.closure.var1_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 2:
						    this.state = 3;
						    this.current = this.closure.var2_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 3:
						    this.state = 0;
						    // A plain string rather than a node. It is the last item, so state
						    // goes to 0.
						    this.current = (object) "TotalIncome";
						    ++this.pos;
						    return true;
					}
				  }
				  return false;
				}
			    public void Dispose()
				{
				}

			    /// <summary>
			    /// Ends the enumeration instead of restarting it, the same as the other Reset
			    /// methods here.
			    /// </summary>
			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reaches 3 after a full walk.
				/// </summary>
				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				private object current;
				public object Current
				{
					get { return current; } 
				}

			    private MappingMapToExcel_file_5.seq3462_seq_ closure;

			}

		}

		/// <summary>
		/// Content for one element: two attribute nodes followed by the text "DedVIA".
		/// </summary>
		private class seq3463_seq_ : System.Collections.IEnumerable
		{
			private	Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3463_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3463_seq_ closure)
			  {
			    this.closure = closure;
			  }
				private int state = 1;
			    /// <summary>
			    /// Same three steps as seq3462_seq_; only the closing text differs.
			    /// </summary>
			    public bool MoveNext()
			    {
				  while (this.state != 0)
				  {
				    int localState = this.state;
					switch (localState)
					{
						  case 1:
						    this.state = 2;
						    this.current = this.closure.var1_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 2:
						    this.state = 3;
						    this.current = this.closure.var2_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 3:
						    this.state = 0;
						    // Final item; state 0 ends the sequence after three items.
						    this.current = (object) "DedVIA";
						    ++this.pos;
						    return true;
					}
				  }
				  return false;
				}
			    public void Dispose()
				{
				}

			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				private object current;
				public object Current
				{
					get { return current; } 
				}

			    private MappingMapToExcel_file_5.seq3463_seq_ closure;

			}

		}

		/// <summary>
		/// Content for one element: two attribute nodes followed by the text "Ded10AA".
		/// </summary>
		private class seq3464_seq_ : System.Collections.IEnumerable
		{
			private	Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3464_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3464_seq_ closure)
			  {
			    this.closure = closure;
			  }
				private int state = 1;
			    /// <summary>
			    /// Yields var1_create_attribute_qname, then var2_create_attribute_qname, then the
			    /// text, and then stops.
			    /// </summary>
			    public bool MoveNext()
			    {
				  while (this.state != 0)
				  {
				    int localState = this.state;
					switch (localState)
					{
						  case 1:
						    this.state = 2;
						    this.current = this.closure.var1_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 2:
						    this.state = 3;
						    this.current = this.closure.var2_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 3:
						    this.state = 0;
						    // Final item; state 0 ends the sequence after three items.
						    this.current = (object) "Ded10AA";
						    ++this.pos;
						    return true;
					}
				  }
				  return false;
				}
			    public void Dispose()
				{
				}

			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				private object current;
				public object Current
				{
					get { return current; } 
				}

			    private MappingMapToExcel_file_5.seq3464_seq_ closure;

			}

		}

		/// <summary>
		/// Content for one element: two attribute nodes followed by the text "TotalAdjustment".
		/// </summary>
		private class seq3465_seq_ : System.Collections.IEnumerable
		{
			private	Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3465_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3465_seq_ closure)
			  {
			    this.closure = closure;
			  }
				private int state = 1;
			    /// <summary>
			    /// Same three-step walk: two attributes, then the text.
			    /// </summary>
			    public bool MoveNext()
			    {
				  while (this.state != 0)
				  {
				    int localState = this.state;
					switch (localState)
					{
						  case 1:
						    this.state = 2;
						    this.current = this.closure.var1_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 2:
						    this.state = 3;
						    this.current = this.closure.var2_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 3:
						    this.state = 0;
						    // Final item; state 0 ends the sequence after three items.
						    this.current = (object) "TotalAdjustment";
						    ++this.pos;
						    return true;
					}
				  }
				  return false;
				}
			    public void Dispose()
				{
				}

			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				private object current;
				public object Current
				{
					get { return current; } 
				}

			    private MappingMapToExcel_file_5.seq3465_seq_ closure;

			}

		}

		/// <summary>
		/// Content for one element: two attribute nodes followed by the text "AdjestedTI", spelled
		/// exactly as shown.
		/// </summary>
		private class seq3466_seq_ : System.Collections.IEnumerable
		{
			private	Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3466_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3466_seq_ closure)
			  {
			    this.closure = closure;
			  }
				private int state = 1;
			    /// <summary>
			    /// Same three-step walk: two attributes, then the text.
			    /// </summary>
			    public bool MoveNext()
			    {
				  while (this.state != 0)
				  {
				    int localState = this.state;
					switch (localState)
					{
						  case 1:
						    this.state = 2;
						    this.current = this.closure.var1_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 2:
						    this.state = 3;
						    this.current = this.closure.var2_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 3:
						    this.state = 0;
						    // Final item; state 0 ends the sequence after three items.
						    this.current = (object) "AdjestedTI";
						    ++this.pos;
						    return true;
					}
				  }
				  return false;
				}
			    public void Dispose()
				{
				}

			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				private object current;
				public object Current
				{
					get { return current; } 
				}

			    private MappingMapToExcel_file_5.seq3466_seq_ closure;

			}

		}

		/// <summary>
		/// Content for one element: two attribute nodes followed by the text "TaxPayable115JC".
		/// </summary>
		private class seq3467_seq_ : System.Collections.IEnumerable
		{
			private	Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3467_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3467_seq_ closure)
			  {
			    this.closure = closure;
			  }
				private int state = 1;
			    /// <summary>
			    /// Same three-step walk: two attributes, then the text.
			    /// </summary>
			    public bool MoveNext()
			    {
				  while (this.state != 0)
				  {
				    int localState = this.state;
					switch (localState)
					{
						  case 1:
						    this.state = 2;
						    this.current = this.closure.var1_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 2:
						    this.state = 3;
						    this.current = this.closure.var2_create_attribute_qname;
						    ++this.pos;
						    return true;
						  case 3:
						    this.state = 0;
						    // Final item; state 0 ends the sequence after three items.
						    this.current = (object) "TaxPayable115JC";
						    ++this.pos;
						    return true;
					}
				  }
				  return false;
				}
			    public void Dispose()
				{
				}

			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				private object current;
				public object Current
				{
					get { return current; } 
				}

			    private MappingMapToExcel_file_5.seq3467_seq_ closure;

			}

		}

		/// <summary>
		/// Joins the input node sequence with six filters, one after another. For each node a
		/// filter yields, or for each matching grandchild of that node, it yields one element named
		/// var3_create_qname. Each of the six blocks uses its own attribute node and its own child
		/// sequence class.
		/// </summary>
		private class seq3468_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input node sequence. Each of the six blocks first checks it with Exists and then
			/// hands the whole sequence to its own filter class.
			/// </summary>
			private	System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name of every element this join yields, across all six blocks.
			/// </summary>
			private	Altova.Types.QName var3_create_qname;
			private	Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Passed into every child sequence, together with the block's attribute and the
			/// current node.
			/// </summary>
			private	Altova.Types.QName var5_create_qname;
			/// <summary>
			/// Attribute for block one; var8, var11, var14, var16 and var18 belong to blocks one to
			/// five in that order.
			/// </summary>
			private	Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private	Altova.Mapforce.IMFNode var16_create_attribute_qname;
			/// <summary>
			/// Attribute for block six.
			/// </summary>
			private	Altova.Mapforce.IMFNode var18_create_attribute_qname;

			/// <summary>
			/// Only stores the arguments. The filters are created when the enumerator runs, not
			/// here.
			/// </summary>
			public seq3468_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_qname = var5_create_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
			this.var14_create_attribute_qname = var14_create_attribute_qname;
			this.var16_create_attribute_qname = var16_create_attribute_qname;
			this.var18_create_attribute_qname = var18_create_attribute_qname;
			}


			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3468_join closure)
			  {
			    this.closure = closure;
			  }
				/// <summary>
				/// Open enumerators kept between MoveNext calls. Each is created when its block or
				/// inner loop starts, and it is disposed and set to null when that loop ends.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// var6/var7, var9/var10 and var12/var13 are outer/inner pairs for blocks two to
				/// four. var2, var15 and var17 drive single-level blocks.
				/// </summary>
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var7_filter_elements_qname;
				System.Collections.IEnumerator var9_filter;
				System.Collections.IEnumerator var10_filter_elements_qname;
				System.Collections.IEnumerator var12_filter;
				System.Collections.IEnumerator var13_filter_elements_qname;
				System.Collections.IEnumerator var15_filter;
				System.Collections.IEnumerator var17_filter;

				/// <summary>
				/// State map: 1, 6, 13, 20, 27 and 32 start the six blocks; 3, 8/10, 15/17, 22/24,
				/// 29 and 34 are loop heads; 4, 9/11, 16/18, 23/25, 30 and 35 dispose a loop's
				/// enumerator.
				/// </summary>
				private int state = 1;
			    /// <summary>
			    /// Runs the six blocks in order and yields one element per call. Each loop head
			    /// sets state to itself before testing, so the next call resumes at the same place.
			    /// For example, if seq3471_filter yields two nodes and each node's first
			    /// ITRScheduleAMT has three AdjustmentSec115JC children, block two yields six
			    /// elements before moving on to state 13.
			    /// </summary>
			    public bool MoveNext()
			    {
				  // The gotos move between states within a single call. The loop only guards
				  // entry, and every path ends in a return.
				  while (this.state != 0)
				  {
				    int localState = this.state;
					switch (localState)
					{
						  case 1:
						    this.state = 3;
						    // If the input is empty, the block is skipped and no filter enumerator
						    // is created, so var2_filter stays null and case 4 is not reached.
						    if (!Altova.Functions.Core.Exists(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname))
						    {
						      this.state = 6;
						      goto case 6;
						    }
						    else
						    {
						      // A new seq3469_filter enumerator over the whole input. The goto
						      // pulls its first item in this same call.
						      this.var2_filter = new MappingMapToExcel_file_5.seq3469_filter(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname).GetEnumerator();
						      goto case 3;
						    }
						  case 3:
						    this.state = 3;
						    // State stays 3, so the next call pulls the next filtered node.
						    if (!this.var2_filter.MoveNext())
						    {
						      this.state = 4;
						      goto case 4;
						    }
						    else
						    {
						      // Each filtered node becomes one element whose content is a
						      // seq3470_seq_ built from the block's attribute, var5_create_qname
						      // and that node.
						      this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3468_join) this.closure).var3_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3470_seq_(((MappingMapToExcel_file_5.seq3468_join) this.closure).var4_create_attribute_qname, ((MappingMapToExcel_file_5.seq3468_join) this.closure).var5_create_qname, (IMFNode) this.var2_filter.Current));
						      ++this.pos;
						      return true;
						    }
						  case 4:
						    this.state = 6;
						    // The finished enumerator is released and its field cleared before
						    // block two starts.
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var2_filter);
						    this.var2_filter = (System.Collections.IEnumerator) null;
						    goto case 6;
						  case 6:
						    // Block two: an outer loop over seq3471_filter, and for each outer
						    // node an inner loop over its matching grandchildren.
						    this.state = 8;
						    if (!Altova.Functions.Core.Exists(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname))
						    {
						      this.state = 13;
						      goto case 13;
						    }
						    else
						    {
						      this.var6_filter = new MappingMapToExcel_file_5.seq3471_filter(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname).GetEnumerator();
						      goto case 8;
						    }
						  case 8:
						    // State is set to 10 before the test, so that when an outer node is
						    // found, the next calls run the inner loop. A false result redirects
						    // to 9 instead.
						    this.state = 10;
						    if (!this.var6_filter.MoveNext())
						    {
						      this.state = 9;
						      goto case 9;
						    }
						    else
						    {
						      // For the current outer node, takes only the first ITRScheduleAMT
						      // child element and enumerates that child's AdjustmentSec115JC
						      // elements. Any later ITRScheduleAMT children are not looked at.
						      this.var7_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjustmentSec115JC" , "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First((IEnumerable) Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT" , "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) this.var6_filter.Current))).GetEnumerator();
						      goto case 10;
						    }
						  case 9:
						    this.state = 13;
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var6_filter);
						    this.var6_filter = (System.Collections.IEnumerator) null;
						    goto case 13;
						  case 10:
						    // Inner loop head. State stays 10, so each call yields one more
						    // grandchild.
						    this.state = 10;
						    if (!this.var7_filter_elements_qname.MoveNext())
						    {
						      this.state = 11;
						      goto case 11;
						    }
						    else
						    {
						      // One element per grandchild, with its content built by
						      // seq3472_seq_.
						      this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3468_join) this.closure).var3_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3472_seq_(((MappingMapToExcel_file_5.seq3468_join) this.closure).var8_create_attribute_qname, ((MappingMapToExcel_file_5.seq3468_join) this.closure).var5_create_qname, (IMFNode) this.var7_filter_elements_qname.Current));
						      ++this.pos;
						      return true;
						    }
						  case 11:
						    // When the grandchildren run out, the inner enumerator is released and
						    // control goes back to case 8 for the next outer node.
						    this.state = 8;
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var7_filter_elements_qname);
						    this.var7_filter_elements_qname = (System.Collections.IEnumerator) null;
						    goto case 8;
						  case 13:
						    // Block three has the same shape as block two, using seq3473_filter,
						    // var11_create_attribute_qname and seq3474_seq_.
						    this.state = 15;
						    if (!Altova.Functions.Core.Exists(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname))
						    {
						      this.state = 20;
						      goto case 20;
						    }
						    else
						    {
						      this.var9_filter = new MappingMapToExcel_file_5.seq3473_filter(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname).GetEnumerator();
						      goto case 15;
						    }
						  case 15:
						    this.state = 17;
						    if (!this.var9_filter.MoveNext())
						    {
						      this.state = 16;
						      goto case 16;
						    }
						    else
						    {
						      // Same path as block two: first ITRScheduleAMT, then its
						      // AdjustmentSec115JC children.
						      this.var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjustmentSec115JC" , "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First((IEnumerable) Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT" , "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) this.var9_filter.Current))).GetEnumerator();
						      goto case 17;
						    }
						  case 16:
						    this.state = 20;
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var9_filter);
						    this.var9_filter = (System.Collections.IEnumerator) null;
						    goto case 20;
						  case 17:
						    this.state = 17;
						    if (!this.var10_filter_elements_qname.MoveNext())
						    {
						      this.state = 18;
						      goto case 18;
						    }
						    else
						    {
						      this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3468_join) this.closure).var3_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3474_seq_(((MappingMapToExcel_file_5.seq3468_join) this.closure).var11_create_attribute_qname, ((MappingMapToExcel_file_5.seq3468_join) this.closure).var5_create_qname, (IMFNode) this.var10_filter_elements_qname.Current));
						      ++this.pos;
						      return true;
						    }
						  case 18:
						    // The inner loop is done; return to the outer head at 15.
						    this.state = 15;
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var10_filter_elements_qname);
						    this.var10_filter_elements_qname = (System.Collections.IEnumerator) null;
						    goto case 15;
						  case 20:
						    // Block four has the same shape again, using seq3475_filter,
						    // var14_create_attribute_qname and seq3476_seq_.
						    this.state = 22;
						    if (!Altova.Functions.Core.Exists(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname))
						    {
						      this.state = 27;
						      goto case 27;
						    }
						    else
						    {
						      this.var12_filter = new MappingMapToExcel_file_5.seq3475_filter(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname).GetEnumerator();
						      goto case 22;
						    }
						  case 22:
						    this.state = 24;
						    if (!this.var12_filter.MoveNext())
						    {
						      this.state = 23;
						      goto case 23;
						    }
						    else
						    {
						      // Same child path as blocks two and three, starting from the current
						      // seq3475_filter node.
						      this.var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjustmentSec115JC" , "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First((IEnumerable) Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMT" , "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) this.var12_filter.Current))).GetEnumerator();
						      goto case 24;
						    }
						  case 23:
						    this.state = 27;
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var12_filter);
						    this.var12_filter = (System.Collections.IEnumerator) null;
						    goto case 27;
						  case 24:
						    this.state = 24;
						    if (!this.var13_filter_elements_qname.MoveNext())
						    {
						      this.state = 25;
						      goto case 25;
						    }
						    else
						    {
						      this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3468_join) this.closure).var3_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3476_seq_(((MappingMapToExcel_file_5.seq3468_join) this.closure).var14_create_attribute_qname, ((MappingMapToExcel_file_5.seq3468_join) this.closure).var5_create_qname, (IMFNode) this.var13_filter_elements_qname.Current));
						      ++this.pos;
						      return true;
						    }
						  case 25:
						    // The inner loop is done; return to the outer head at 22.
						    this.state = 22;
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var13_filter_elements_qname);
						    this.var13_filter_elements_qname = (System.Collections.IEnumerator) null;
						    goto case 22;
						  case 27:
						    // Block five is single-level: one element per node from
						    // seq3477_filter, with content from seq3478_seq_.
						    this.state = 29;
						    if (!Altova.Functions.Core.Exists(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname))
						    {
						      this.state = 32;
						      goto case 32;
						    }
						    else
						    {
						      this.var15_filter = new MappingMapToExcel_file_5.seq3477_filter(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname).GetEnumerator();
						      goto case 29;
						    }
						  case 29:
						    this.state = 29;
						    if (!this.var15_filter.MoveNext())
						    {
						      this.state = 30;
						      goto case 30;
						    }
						    else
						    {
						      this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3468_join) this.closure).var3_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3478_seq_(((MappingMapToExcel_file_5.seq3468_join) this.closure).var16_create_attribute_qname, ((MappingMapToExcel_file_5.seq3468_join) this.closure).var5_create_qname, (IMFNode) this.var15_filter.Current));
						      ++this.pos;
						      return true;
						    }
						  case 30:
						    this.state = 32;
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var15_filter);
						    this.var15_filter = (System.Collections.IEnumerator) null;
						    goto case 32;
						  case 32:
						    // Last block. On empty input it ends the whole sequence here, setting
						    // state to 0 and returning false without creating var17_filter.
						    this.state = 34;
						    if (!Altova.Functions.Core.Exists(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname))
						    {
						      this.state = 0;
						      return false;
						    }
						    else
						    {
						      this.var17_filter = new MappingMapToExcel_file_5.seq3479_filter(((MappingMapToExcel_file_5.seq3468_join) this.closure).var1_filter_elements_qname).GetEnumerator();
						      goto case 34;
						    }
						  case 34:
						    this.state = 34;
						    if (!this.var17_filter.MoveNext())
						    {
						      this.state = 35;
						      goto case 35;
						    }
						    else
						    {
						      // One element per node from seq3479_filter, with content from
						      // seq3480_seq_.
						      this.current = (object) Altova.Functions.Core.CreateElement(((MappingMapToExcel_file_5.seq3468_join) this.closure).var3_create_qname, (IEnumerable) new MappingMapToExcel_file_5.seq3480_seq_(((MappingMapToExcel_file_5.seq3468_join) this.closure).var18_create_attribute_qname, ((MappingMapToExcel_file_5.seq3468_join) this.closure).var5_create_qname, (IMFNode) this.var17_filter.Current));
						      ++this.pos;
						      return true;
						    }
						  case 35:
						    // All six blocks are done; later calls return false.
						    this.state = 0;
						    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) this.var17_filter);
						    this.var17_filter = (System.Collections.IEnumerator) null;
						    return false;
					}
				  }
				  // Reached only when state is already 0 on entry.
				  return false;
				}
			    /// <summary>
			    /// Releases every inner enumerator that may still be open and clears each field,
			    /// for example when a consumer stops partway through a block. Outer and inner pairs
			    /// are handled inner first.
			    /// </summary>
			    public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var2_filter);
					var2_filter = (System.Collections.IEnumerator) null;
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var7_filter_elements_qname);
					var7_filter_elements_qname = (System.Collections.IEnumerator) null;
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var6_filter);
					var6_filter = (System.Collections.IEnumerator) null;
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var10_filter_elements_qname);
					var10_filter_elements_qname = (System.Collections.IEnumerator) null;
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var9_filter);
					var9_filter = (System.Collections.IEnumerator) null;
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var13_filter_elements_qname);
					var13_filter_elements_qname = (System.Collections.IEnumerator) null;
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var12_filter);
					var12_filter = (System.Collections.IEnumerator) null;
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var15_filter);
					var15_filter = (System.Collections.IEnumerator) null;
					Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator) var17_filter);
					var17_filter = (System.Collections.IEnumerator) null;
				}

			    /// <summary>
			    /// Ends the walk rather than restarting it; for a fresh pass, call GetEnumerator
			    /// again.
			    /// </summary>
			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the elements yielded across all six blocks.
				/// </summary>
				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				private object current;
				public object Current
				{
					get { return current; } 
				}

			    /// <summary>
			    /// The owning join, whose fields supply the input, names and attributes.
			    /// </summary>
			    private MappingMapToExcel_file_5.seq3468_join closure;

			}

		}

		private partial class seq3469_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence handed over by seq3468_join, kept for this filter's enumerator.
			/// </summary>
			private	System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the sequence; no filtering is done here.
			/// </summary>
			public seq3469_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			/// <summary>
			/// Each call returns a new Enumerator at state 1, which is why seq3468_join can create
			/// this filter and walk it without sharing a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			  public Enumerator(MappingMapToExcel_file_5.seq3469_filter closure)
			  {
			    this.closure = closure;
			  }
				/// <summary>
				/// Enumerator field held across MoveNext calls, in the same way as the fields in
				/// seq3468_join.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// State 1 marks the first step.
				/// </summary>
				private int state = 1;
			    /// <summary>
			    /// Sets state to 0, the same as the other enumerators here, rather than rewinding.
			    /// </summary>
			    public void	Reset()
				{
					this.state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position 
				{
					get { return pos; } 
				}

				private object current;
				public object Current
				{
					get { return current; } 
				}

			    /// <summary>
			    /// The owning filter, which holds the input sequence.
			    /// </summary>
			    private MappingMapToExcel_file_5.seq3469_filter closure;

			}

		}

	}
}
