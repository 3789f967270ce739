/*
 * Lazily builds the sequences of nodes and text values that a mapping transformation places into
 * output elements and attributes. Each nested class stores a few values at construction, and
 * GetEnumerator returns a new enumerator whose MoveNext runs a fixed numbered state machine,
 * yielding one item per call until the state reaches 0. The seq2887–seq2895 classes yield two
 * stored attribute nodes followed by a literal text. seq2896_seq_ yields fifteen elements that
 * share one name, each built from a content sequence of seq2897_seq_ onwards. seq2897_seq_ and
 * seq2898_seq_ yield an attribute node, an attribute with value "n", and text read along a path of
 * child elements below a stored node.
 */
using Altova;
using Altova.Types;  // for xs:* data type support
using Altova.Mapforce;
using Altova.Functions;
using Core = Altova.Functions.Core;
using System.Web;  // For HttpUtility
using System.Collections;
using System.Xml.Schema;

namespace XmlToDataSet
{
    /// <summary>
    /// This represents the implementation of the 'MappingMapToExcel_file_5.mfd' transformation.
    /// </summary>
    public partial class MappingMapToExcel_file_5: Altova.TraceProvider
    {
        private partial class seq2887_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 is the entry point. The values 1 to 3 each select the item to produce on
				/// the next call, and 0 marks the end of the sequence.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items produced so far. It is 1 after the first successful MoveNext
				/// and 3 after the third.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence. MoveNext reads its attribute nodes at each step rather than
				/// copying them here.
				/// </summary>
				private seq2887_seq_ closure;
				/// <summary>
				/// Stays null until the first successful MoveNext.
				/// </summary>
				private object current = null;
				public Enumerator(seq2887_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				/// <summary>
				/// Sets both state and count to zero. With state 0 the loop in MoveNext does not
				/// run, so the next MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;pos = 0;
				}
				/// <summary>
				/// Once MoveNext has returned true, this equals the one-based index of Current.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Returns the last item produced, and keeps returning it after MoveNext has
				/// returned false.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Produces exactly three items: the closure's first attribute node, its second
				/// attribute node, then the text "HalfRateDeprAmt". A fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// The state is advanced before returning, so the next call resumes
								// at the following case instead of repeating this item.
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// Setting state to 0 makes this literal the final item of the
								// sequence.
								current = "HalfRateDeprAmt"; pos++;
								return true;
							default:
								break;
						}
					}
					// Reached only once state is 0, meaning all three items have been produced.
					return false;
				}
	
			   /// <summary>
			   /// The enumerator holds no resources, so there is nothing to release.
			   /// </summary>
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }
        
        /// <summary>
        /// A sequence of two stored attribute nodes followed by the text "DepreciationAtFullRate".
        /// Its items are produced only while it is being enumerated.
        /// </summary>
        private class seq2888_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded second, after var1_create_attribute_qname.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the two references and does nothing else. No node is read until an enumerator
			/// runs.
			/// </summary>
			public seq2888_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
			
			/// <summary>
			/// Each call creates a new enumerator at state 1, so repeated passes over this sequence
			/// do not interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node. The value 0
				/// ends the sequence.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Incremented once per yielded item. Its final value is 3.
				/// </summary>
				private int pos;
				private seq2888_seq_ closure;
				private object current = null;
				public Enumerator(seq2888_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Steps through states 1, 2 and 3, yielding one item per call. A call after the
				/// third item returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// The sequence's last item is this fixed text rather than a node.
								current = "DepreciationAtFullRate"; pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   /// <summary>
			   /// Holds nothing to free.
			   /// </summary>
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        /// <summary>
        /// Yields the two stored attribute nodes and then the text "DepreciationAtHalfRate", in
        /// that order.
        /// </summary>
        private class seq2889_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Keeps the two attribute nodes for the enumerator to read through its closure field.
			/// </summary>
			public seq2889_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
			
			/// <summary>
			/// A new enumerator per call means every consumer sees all three items from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2889_seq_ closure;
				private object current = null;
				public Enumerator(seq2889_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The first call yields var1_create_attribute_qname with pos 1. The second yields
				/// var2_create_attribute_qname with pos 2. The third yields the literal with pos 3
				/// and sets state to 0.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// The state for the next call is 0, so this is the final item.
								current = "DepreciationAtHalfRate"; pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        /// <summary>
        /// Yields two stored attribute nodes followed by the text "AddlnDeprOnGT180DayAdditions".
        /// </summary>
        private class seq2890_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only keeps the references. The nodes are yielded as they are, in constructor order.
			/// </summary>
			public seq2890_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2890_seq_ closure;
				private object current = null;
				public Enumerator(seq2890_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each case sets the next state before yielding, so exactly three items come out
				/// in order.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// Last item. Afterwards the loop condition fails and MoveNext
								// returns false.
								current = "AddlnDeprOnGT180DayAdditions"; pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        /// <summary>
        /// Yields the two stored attribute nodes and then the text
        /// "AddlnDeprOnLessThan180DayAdditions".
        /// </summary>
        private class seq2891_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2891_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2891_seq_ closure;
				private object current = null;
				public Enumerator(seq2891_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Three states yield three items. The count in pos matches the number of true
				/// results returned.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// The fixed text comes after both attribute nodes, so it follows
								// them in the output content.
								current = "AddlnDeprOnLessThan180DayAdditions"; pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }
        
        /// <summary>
        /// Yields two stored attribute nodes followed by the text "TotalDepreciation".
        /// </summary>
        private class seq2892_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2892_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2892_seq_ closure;
				private object current = null;
				public Enumerator(seq2892_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Yields the first node, then the second node, then the literal. The state
				/// reaching 0 stops further items.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// State 0 after this item makes the following MoveNext return
								// false.
								current = "TotalDepreciation"; pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        /// <summary>
        /// Yields two stored attribute nodes followed by the text "ExpdrOnTrforSaleAsset".
        /// </summary>
        private class seq2893_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2893_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2893_seq_ closure;
				private object current = null;
				public Enumerator(seq2893_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Follows the same three-step order as the sibling sequences; only the final
				/// literal differs.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// Final item of this sequence.
								current = "ExpdrOnTrforSaleAsset"; pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        /// <summary>
        /// Yields two stored attribute nodes followed by the text "CapGainUs50".
        /// </summary>
        private class seq2894_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2894_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2894_seq_ closure;
				private object current = null;
				public Enumerator(seq2894_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Advances 1→2→3→0, yielding one item on each transition.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// This literal is produced on the third call, when pos becomes 3.
								current = "CapGainUs50"; pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        /// <summary>
        /// Yields two stored attribute nodes followed by the text "WDVLastDay".
        /// </summary>
        private class seq2895_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2895_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2895_seq_ closure;
				private object current = null;
				public Enumerator(seq2895_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Three calls yield the two nodes and the literal, and the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;pos++;
								return true;
							case 3:
								state = 0;
								// Last item. Setting state to 0 ends the sequence.
								current = "WDVLastDay"; pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        /// <summary>
        /// Yields fifteen elements, all named by var1_create_qname. Each element's content is a
        /// separate sequence object from seq2897_seq_ through seq2911_seq_, and each is given its
        /// own attribute node plus the shared var3_create_qname and var4_current.
        /// </summary>
        private class seq2896_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Attribute node for the first element only, passed to seq2897_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Passed unchanged to every content sequence. There it names the attribute whose value
            /// is "n".
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Node passed to every content sequence. The ones shown start their element path from
            /// it.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            /// <summary>
            /// Together with var6 to var18, these supply the attribute node for elements 2 to 15 in
            /// order: var5 goes to seq2898_seq_, var6 to seq2899_seq_, and so on up to var18 with
            /// seq2911_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			
			/// <summary>
			/// Stores all eighteen values. No element is created until the enumerator reaches the
			/// matching state.
			/// </summary>
			public seq2896_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname):base()
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_qname = var3_create_qname;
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
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
    		}
			
			/// <summary>
			/// A new enumerator creates new element objects, so each pass builds its fifteen
			/// elements again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2896_seq_ closure;
				private object current = null;
				public Enumerator(seq2896_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Fifteen states, each creating one element and advancing to the next. For
				/// example, the third call runs state 3, builds an element whose content is
				/// seq2899_seq_ over var6_create_attribute_qname, and leaves pos at 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// The content sequence is constructed here but not enumerated by
								// this code. Its items are read only when CreateElement or a later
								// consumer walks it.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2897_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2898_seq_(closure.var5_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2899_seq_(closure.var6_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2900_seq_(closure.var7_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2901_seq_(closure.var8_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2902_seq_(closure.var9_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2903_seq_(closure.var10_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2904_seq_(closure.var11_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2905_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2906_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2907_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2908_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2909_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2910_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							case 15:
								state = 0;
								// State 15 sets state to 0, so this fifteenth element is the last.
								// The next call returns false.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2911_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current)); pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   /// <summary>
			   /// Holds nothing to release.
			   /// </summary>
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }
        
        /// <summary>
        /// Content for an element: a stored attribute node, then an attribute with value "n", then
        /// text taken from the WDVFirstDay element found below var3_current.
        /// </summary>
        private class seq2897_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name used for the attribute created with the boxed value "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the chain of FilterElements and First calls that locates the
            /// yielded text.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the references. The path below var3_current is searched only when the
			/// third item is requested.
			/// </summary>
			public seq2897_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
    		}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2897_seq_ closure;
				private object current = null;
				public Enumerator(seq2897_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Yields three items: the stored attribute node, a new attribute, and a converted
				/// text value. Because the third is computed on demand, the source node is read
				/// only if enumeration gets that far.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								// Box wraps the string "n" as the value of the new attribute named
								// by var2_create_qname. A new attribute is created on every pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(/*box*/ "n"));pos++;
								return true;
							case 3:
								state = 0;
								// Starting from var3_current, this keeps only the first matching
								// child at each level: ScheduleDOA, then Building, Rate10,
								// DepreciationDetail and WDVFirstDay. The text of that node is
								// parsed as a decimal, then passed through DecimalToInteger,
								// DecimalToULong, ULongToDecimal and DecimalToDouble before
								// DoubleToString produces the yielded string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        /// <summary>
        /// Same three-item shape as seq2897_seq_, except that the text comes from the
        /// AdditionsGrThan180Days element below the same DepreciationDetail path.
        /// </summary>
        private class seq2898_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute given the value "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Root for the element path read by the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
			
			public seq2898_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
    		}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private int pos;
				private seq2898_seq_ closure;
				private object current = null;
				public Enumerator(seq2898_seq_ closureArg)
				{
					this.closure = closureArg;
				}
				public void Reset()
				{
					state = 0;pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Produces the attribute node, the "n" attribute and the converted text in that
				/// order, and then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;
								return true;
							case 2:
								state = 3;
								// Builds the attribute anew each time this state is reached.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(/*box*/ "n"));pos++;
								return true;
							case 3:
								state = 0;
								// Walks the same path as in seq2897_seq_ down to
								// DepreciationDetail, taking the first match at each step, but
								// reads AdditionsGrThan180Days there. The text then goes through
								// the same decimal, integer, unsigned long and double conversions
								// into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
			   public void Dispose()
			   {
			   }
			}
            #endregion member variables
        }

        private partial class seq2899_seq_ : System.Collections.IEnumerable
        {
            #region member variables
            // ==========
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name passed on for the attribute with value "n", as in the sibling content
            /// sequences.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which this sequence's element path begins.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the attribute node, the attribute name and the starting node. seq2896_seq_
			/// passes var6_create_attribute_qname as the first argument.
			/// </summary>
			public seq2899_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current):base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
    		}
			
			/// <summary>
			/// Returns a fresh enumerator over this sequence on every call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
            #endregion member variables
        }
    }
}
