/*
 * Builds sequences of items one at a time, on demand, for element construction. Each seqNNNN_seq_
 * class stores a few constructor arguments and hands out a new Enumerator on every GetEnumerator
 * call. That Enumerator's integer state walks a fixed list of items, one per MoveNext: the two
 * stored attribute nodes, then either fixed text or the text of a child element of a stored source
 * node. seq2529_join combines these pieces: each of its steps calls Core.CreateElement with one
 * shared element name and a new three-item sequence, and it skips four steps when a named child
 * element is missing from the source node. Nothing is read or built until MoveNext runs, so the
 * source node is examined during enumeration.
 */
namespace XmlToDataSet
{
	using System;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.Xml.Schema;
	using System.Collections;
	using Altova.Mapforce;
	using Altova.Functions;
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2518_seq_ : System.Collections.IEnumerable
	  {
		  private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
			/// <summary>
			/// Starts at 1 so the first MoveNext yields the first item. State 0 marks the end, and
			/// from then on MoveNext returns false.
			/// </summary>
			private int state = 1;
      
			/// <summary>
			/// Keeps the owning sequence so MoveNext can read the two attribute nodes stored there.
			/// Each enumerator has its own state and position but shares that sequence with other
			/// enumerators.
			/// </summary>
			public Enumerator(seq2518_seq_ closure)
			{
			  this.closure = closure;
			}
		
			/// <summary>
			/// Sets state to 0, the end state, and the position to 0. A MoveNext after this skips
			/// its loop and returns false, so a fresh pass needs a new enumerator.
			/// </summary>
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			/// <summary>
			/// Counts the items handed out so far: 0 before the first MoveNext, 1 after the first
			/// item and 3 after the last.
			/// </summary>
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			/// <summary>
			/// Holds the item set by the most recent MoveNext that returned true. A MoveNext that
			/// returns false leaves it unchanged, so after the end it still holds the third item.
			/// </summary>
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Each call runs one case, moves state on to the next case, sets current and returns
			/// true. Three calls yield the first attribute node, then the second, then the text
			/// "ItemName". A fourth call finds state 0 and returns false.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        // State is moved on before the return so that the next call resumes at case 2
			        // rather than yielding the first node again.
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        // The third item is plain text, not a node. It is stored in the same
			        // object-typed current as the two attribute nodes, so the consumer must accept
			        // both kinds.
			        current = "ItemName";
			         pos = pos + 1;
			        return true;
			    }
			  }
			  // Reached only when state is already 0, either after the third item or after Reset.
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
		/// Has the same three-step shape as the sequence above, but its closing text is "Unit". The
		/// two nodes are fixed at construction and are handed out unchanged on every pass.
		/// </summary>
		private class seq2519_seq_ : System.Collections.IEnumerable
	  {
		  /// <summary>
		  /// Yielded first on each pass.
		  /// </summary>
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  /// <summary>
		  /// Yielded second on each pass, just before the fixed text.
		  /// </summary>
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  /// <summary>
		  /// Only stores the nodes. Nothing is read or built until a pass over the sequence begins.
		  /// </summary>
		  public seq2519_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      /// <summary>
      /// Returns a new enumerator at state 1 on each call. Every foreach over the same instance
      /// therefore yields all three items again, without affecting other passes in progress.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2519_seq_.Enumerator(this);
      }
      

      /// <summary>
      /// Runs states 1, 2 and 3, then 0 for done, and yields exactly one item per state.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			/// <summary>
			/// Set to 1 here so a newly created enumerator yields before any Reset is called.
			/// </summary>
			private int state = 1;

			/// <summary>
			/// Reference back to the sequence that created this enumerator, and the source of both
			/// attribute nodes.
			/// </summary>
			private seq2519_seq_ closure;
      
			public Enumerator(seq2519_seq_ closure)
			{
			  this.closure = closure;
			}
		
			/// <summary>
			/// Moves straight to the end state, so MoveNext returns false afterwards. It does not
			/// restart the pass.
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
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Three successful calls yield the first node, the second node and then the text
			/// "Unit". The loop exists only so that state 0 falls through to the false return.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        // Fixed text. It is the only difference from the sibling sequences, which end
			        // with other labels.
			        current = "Unit";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "OpStock".
		/// </summary>
		private class seq2520_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  /// <summary>
		  /// Stores both nodes as given, without checking them. Null values would be yielded as
		  /// null items.
		  /// </summary>
		  public seq2520_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      /// <summary>
      /// A new enumerator per call keeps passes independent of each other.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2520_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2520_seq_ closure;
      
			/// <summary>
			/// Shares the sequence's nodes. Only state, pos and current belong to this enumerator.
			/// </summary>
			public Enumerator(seq2520_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "OpStock". Position reads 3 once the sequence is
			/// exhausted.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "OpStock";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "Purchase".
		/// </summary>
		private class seq2521_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  public seq2521_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      // Each call starts a new pass at state 1.
	      return new seq2521_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2521_seq_ closure;
      
			public Enumerator(seq2521_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "Purchase". The fourth and later calls return false.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "Purchase";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "PreYrConsume".
		/// </summary>
		private class seq2522_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  public seq2522_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      // Each call starts a new pass at state 1.
	      return new seq2522_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2522_seq_ closure;
      
			public Enumerator(seq2522_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "PreYrConsume". The conditional step for PrevYrConsum
			/// in seq2529_join looks up a child element with a different spelling, so the two
			/// strings do not need to match.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "PreYrConsume";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "PreYrManufact".
		/// </summary>
		private class seq2523_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  public seq2523_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2523_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2523_seq_ closure;
      
			public Enumerator(seq2523_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "PreYrManufact", one item per call.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "PreYrManufact";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "SaleQty".
		/// </summary>
		private class seq2524_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  public seq2524_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2524_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2524_seq_ closure;
      
			public Enumerator(seq2524_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "SaleQty", one item per call.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "SaleQty";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "ClosingStock".
		/// </summary>
		private class seq2525_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  public seq2525_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2525_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2525_seq_ closure;
      
			public Enumerator(seq2525_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "ClosingStock", one item per call.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "ClosingStock";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "FinishProdYld".
		/// </summary>
		private class seq2526_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  public seq2526_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2526_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2526_seq_ closure;
      
			public Enumerator(seq2526_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "FinishProdYld", one item per call.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "FinishProdYld";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "PercentYld".
		/// </summary>
		private class seq2527_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  public seq2527_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2527_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2527_seq_ closure;
      
			public Enumerator(seq2527_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "PercentYld", one item per call.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "PercentYld";
			         pos = pos + 1;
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
		/// Has the same three-item shape, ending with the fixed text "AnyShortYld".
		/// </summary>
		private class seq2528_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		  public seq2528_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2528_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2528_seq_ closure;
      
			public Enumerator(seq2528_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then "AnyShortYld". After this the state is 0, and only a
			/// new enumerator yields items again.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        current = "AnyShortYld";
			         pos = pos + 1;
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
		/// Yields between seven and eleven elements, all created with the same name. Each element's
		/// content is a three-item sequence built from one step-specific attribute node, a shared
		/// second attribute node and the source node. Four of the steps run only when a named child
		/// exists under the source node.
		/// </summary>
		private class seq2529_join : System.Collections.IEnumerable
  {
/// <summary>
/// The name given to every element this sequence creates.
/// </summary>
private Altova.Types.QName var1_create_qname;
/// <summary>
/// First attribute node for the element built in case 1 only.
/// </summary>
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
/// <summary>
/// Second attribute node for the elements built in cases 1 and 2.
/// </summary>
private Altova.Mapforce.IMFNode var3_create_attribute_qname;
/// <summary>
/// Source element. Every content sequence receives it, and the four conditional steps search its
/// children.
/// </summary>
private Altova.Mapforce.IMFNode var4_current;
private Altova.Mapforce.IMFNode var5_create_attribute_qname;
private Altova.Mapforce.IMFNode var6_create_attribute_qname;
private Altova.Mapforce.IMFNode var7_create_attribute_qname;
/// <summary>
/// From case 3 onward, this is the second attribute node for every element.
/// </summary>
private Altova.Mapforce.IMFNode var8_create_attribute_qname;
private Altova.Mapforce.IMFNode var9_create_attribute_qname;
private Altova.Mapforce.IMFNode var10_create_attribute_qname;
private Altova.Mapforce.IMFNode var11_create_attribute_qname;
private Altova.Mapforce.IMFNode var12_create_attribute_qname;
private Altova.Mapforce.IMFNode var13_create_attribute_qname;
private Altova.Mapforce.IMFNode var14_create_attribute_qname;
private Altova.Mapforce.IMFNode var15_create_attribute_qname;

/// <summary>
/// Only stores the fifteen arguments. No element is created until enumeration starts.
/// </summary>
public seq2529_join(Altova.Types.QName var1_create_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_create_attribute_qname,Altova.Mapforce.IMFNode var4_current,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var10_create_attribute_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var12_create_attribute_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var14_create_attribute_qname,Altova.Mapforce.IMFNode var15_create_attribute_qname)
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
this.var12_create_attribute_qname = var12_create_attribute_qname;
this.var13_create_attribute_qname = var13_create_attribute_qname;
this.var14_create_attribute_qname = var14_create_attribute_qname;
this.var15_create_attribute_qname = var15_create_attribute_qname;
}

/// <summary>
/// Each call returns a new enumerator at state 1. The child checks therefore run again on every
/// pass and reflect the source node as it is at that moment.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{
return new seq2529_join.Enumerator(this);
}

/// <summary>
/// States run 1, 2, 3, 4, 5, 8, 11, 12, 13, 16 and 19, then 0. States 5, 8, 13 and 16 are the
/// conditional ones.
/// </summary>
private class Enumerator : Altova.Mapforce.IMFEnumerator
{
private object current;
private int pos;
private int state = 1;

private seq2529_join closure;

public Enumerator(seq2529_join closure)
{
  this.closure = closure;
}

/// <summary>
/// Sets the end state, so MoveNext returns false afterwards. Re-enumerating requires GetEnumerator.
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
    return pos;
  }
}

public Object Current
{
  get
  {
    return current;
  }
}

/// <summary>
/// Each call yields at most one element. A failed check in a conditional step leaves the switch,
/// and the while loop moves to the next state within the same call.
/// </summary>
public bool MoveNext()
{
  while(state != 0)
  {
    switch(state)
    {
      case 1:
        state = 2;
        // Creates the element with content from seq2530_seq_: the case's own attribute node, the
        // shared var3_create_attribute_qname, and the source node, from which the ItemName child's
        // text is taken.
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2530_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 2:
        state = 3;
        // Creates the element with content from seq2531_seq_, which ends with the text of the
        // UnitOfMeasure child of the source node.
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2531_seq_(closure.var5_create_attribute_qname,closure.var3_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 3:
        state = 4;
        // From this step on, var7_create_attribute_qname takes the place of
        // var3_create_attribute_qname as the second attribute node.
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2532_seq_(closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 4:
        state = 5;
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2533_seq_(closure.var8_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 5:
        // State is set to 8 before the check, so case 8 comes next whether or not this element is
        // built.
        state = 8;
        // Looks for at least one PrevYrConsum child of the source node, in the same namespace as
        // the other lookups. If there is none, this step produces nothing.
        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum","http://incometaxindiaefiling.gov.in/master"),closure.var4_current)))
        {
          {
            // Gives the same value already set above, so the skip target and the normal next step
            // are the same.
            state = 8;
            // This break leaves only the switch, and the while loop continues at state 8 in the
            // same call. For example, if both PrevYrConsum and PrevyrManfact are missing, the call
            // after the fourth element runs cases 5 and 8 without yielding and returns the element
            // from case 11.
            break;
          }
        }
        // Reached only when the check above found the child. Position then counts this element as
        // the fifth.
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2534_seq_(closure.var9_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 8:
        // Set before the PrevyrManfact check, so case 11 follows whether or not the element is
        // built.
        state = 11;
        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact","http://incometaxindiaefiling.gov.in/master"),closure.var4_current)))
        {
          {
            state = 11;
            // Leaves the switch only, so the loop goes straight on to case 11 in the same call.
            break;
          }
        }
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2535_seq_(closure.var10_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 11:
        // Unconditional step. It runs even when the two checks before it skipped their elements.
        state = 12;
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2536_seq_(closure.var11_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 12:
        state = 13;
        // Unconditional step, built from var12_create_attribute_qname with the shared second node.
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2537_seq_(closure.var12_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 13:
        // Set before the yldFinisProd check, so case 16 follows whether or not the element is
        // built.
        state = 16;
        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd","http://incometaxindiaefiling.gov.in/master"),closure.var4_current)))
        {
          {
            state = 16;
            // Leaves the switch only, so the loop goes straight on to case 16 in the same call.
            break;
          }
        }
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2538_seq_(closure.var13_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 16:
        // Set before the PercentYld check, so case 19 follows whether or not the element is built.
        state = 19;
        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld","http://incometaxindiaefiling.gov.in/master"),closure.var4_current)))
        {
          {
            state = 19;
            // Leaves the switch only. The loop then reaches the unconditional final case in the
            // same call.
            break;
          }
        }
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2539_seq_(closure.var14_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
      case 19:
        // Final step. State 0 ends the sequence, which holds 11 elements when all four checked
        // children exist and 7 when none of them do.
        state = 0;
        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2540_seq_(closure.var15_create_attribute_qname,closure.var7_create_attribute_qname,closure.var4_current));
        pos = pos + 1;
        return true;
    }
  }
  // Reached once state is 0, either after case 19 has yielded or after Reset.
  return false;
}

public void Dispose()
{
}

}
		}
		/// <summary>
		/// Yields the two stored attribute nodes, then the text of the ItemName child of the source
		/// node. That text is read at the third MoveNext, not at construction.
		/// </summary>
		private class seq2530_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		  /// <summary>
		  /// Source element searched for its child. Only the third step reads it.
		  /// </summary>
		  private Altova.Mapforce.IMFNode var3_current;

		  /// <summary>
		  /// Stores the three nodes without checking them.
		  /// </summary>
		  public seq2530_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
	      }

      /// <summary>
      /// A new enumerator per call, so each pass looks up the child again.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2530_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2530_seq_ closure;
      
			public Enumerator(seq2530_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the first node, then the second node, then the looked-up text. The fourth
			/// call returns false.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        // FilterElements selects the children of the source node that have this
			        // qualified name. First takes the first of them, and NodeToString turns it
			        // into a string. If there are several matches, only the first is used.
			        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ItemName","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)));
			         pos = pos + 1;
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
		/// Yields the two stored attribute nodes, then the text of the UnitOfMeasure child of the
		/// source node.
		/// </summary>
		private class seq2531_seq_ : System.Collections.IEnumerable
	  {
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		  /// <summary>
		  /// Source element whose UnitOfMeasure child supplies the third item.
		  /// </summary>
		  private Altova.Mapforce.IMFNode var3_current;

		  public seq2531_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
	      }

      public System.Collections.IEnumerator GetEnumerator()
      {
	      // A new enumerator per call, so each pass looks up the child again.
	      return new seq2531_seq_.Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
			private object current;
			private int pos;
			private int state = 1;

			private seq2531_seq_ closure;
      
			public Enumerator(seq2531_seq_ closure)
			{
			  this.closure = closure;
			}
		
			public void Reset()
			{
			  this.state = 0;
			  this.pos = 0;
			}
			
			public int Position
			{
			  get
			  {
			    return pos;
			  }
			}
			
			public Object Current
			{
			  get
			  {
			    return current;
			  }
			}

			/// <summary>
			/// Yields the two nodes and then the child's text, one item per call.
			/// </summary>
			public bool MoveNext()
			{
			  while(state != 0)
			  {
			    switch(state)
			    {
			      case 1:
			        state = 2;
			        current = closure.var1_create_attribute_qname;
			        pos = pos + 1;
			        return true;
			      case 2:
			        state = 3;
			        current = closure.var2_create_attribute_qname;
			         pos = pos + 1;
			        return true;
			      case 3:
			        state = 0;
			        // Reads only the first UnitOfMeasure child, found in the same namespace as
			        // ItemName. Any further matches are ignored.
			        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnitOfMeasure","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)));
			         pos = pos + 1;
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
		private partial class seq2532_seq_ : System.Collections.IEnumerable
	  {
		  /// <summary>
		  /// The case-specific attribute node, which comes from var6_create_attribute_qname in case
		  /// 3 of seq2529_join.
		  /// </summary>
		  private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  /// <summary>
		  /// The shared second attribute node, which comes from var7_create_attribute_qname in that
		  /// call.
		  /// </summary>
		  private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		  /// <summary>
		  /// The source node passed on unchanged from seq2529_join.
		  /// </summary>
		  private Altova.Mapforce.IMFNode var3_current;

		  /// <summary>
		  /// Only stores the three nodes. Reading them is left to enumeration.
		  /// </summary>
		  public seq2532_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		  {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
	      }

      /// <summary>
      /// Returns a new enumerator over this sequence each time it is called, so passes do not share
      /// state.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
	      return new seq2532_seq_.Enumerator(this);
      }
		}
	}
}
