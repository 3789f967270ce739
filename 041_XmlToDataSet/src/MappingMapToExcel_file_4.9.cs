/*
 * Lazily builds fixed, ordered sequences of XML nodes and text that become the contents of
 * elements in the mapping's output tree. Each sequence class keeps the nodes, qualified names or
 * node sequences passed to its constructor, and its GetEnumerator returns a new state-machine
 * enumerator that yields one item per MoveNext call in a fixed order and then stops. Some
 * sequences read a string from an input node by walking down namespaced child elements. Others
 * pair two attribute nodes with a literal text value. The larger sequences nest: seq98 creates
 * elements whose contents are seq99 or seq108_join, and seq99 creates eight elements whose
 * contents are seq100 through seq107, so no inner sequence is built until an outer enumerator
 * reaches the step that needs it.
 */
namespace XmlToDataSet
{
	using Altova;
	using Altova.Functions;

	using Altova.Mapforce;
	using Functions = Altova.Functions;

	/// <summary>
	/// Mapping class containing transformation unit mapTargets.
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		partial class seq93_seq_ : System.Collections.IEnumerable
		{
		
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// Each case yields exactly one item and returns, so the while loop never makes a
				/// second pass. States 1 and 2 yield the stored attribute nodes, state 3 yields the
				/// computed string and moves to 0, and state 0 or any other value reaches default
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// variable "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// variable "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// node value for MapTarget "create-element-qname"
								state = 0;
								// Walks down from closure.var3_current: its first "Verification"
								// child, that element's first "Declaration" child, then that
								// element's first "AssesseeVerName" child, all in the same
								// namespace, and turns the last node into a string. Core.First
								// keeps only the first match at each level, so later siblings with
								// the same name are ignored. The walk runs when the third MoveNext
								// is called, so each new enumeration reads the input again.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AssesseeVerName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Same three-step shape as seq93_seq_, but the third item is the text of
		/// Verification/Declaration/FatherName under the input node.
		/// </summary>
		class seq94_seq_ : System.Collections.IEnumerable
		{
		
		
			/// <summary>
			/// Set once in the constructor and only read afterwards, so every enumerator of one
			/// instance yields the same two attribute nodes in this order.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Input node that step 3 starts its walk from; it is never yielded itself.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three values without checking them; nothing is computed until
			/// enumeration.
			/// </summary>
			public seq94_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				
			
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
				
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once and two walks never share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// 1 means the first item comes next; states 2 and 3 follow, and 0 marks the end.
				/// </summary>
				int state = 1;
			
				object current;
				/// <summary>
				/// Counts the items yielded so far and backs the Position property.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Owning sequence; the enumerator reads its captured fields at each step.
				/// </summary>
				seq94_seq_ closure;

				public Enumerator(seq94_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position is 0 before the first MoveNext, 1 after the first attribute, 3 after
				/// the string, and stays 3 once MoveNext returns false.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// Items come out in a fixed order: var1 attribute, var2 attribute, then the
				/// FatherName string. Any caller that relies on the attributes coming before the
				/// text depends on this order.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// variable "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// variable "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// node value for MapTarget "create-element-qname"
								state = 0;
								// Same three-level walk as seq93_seq_ (Verification, then
								// Declaration, each by first match), ending at "FatherName"
								// instead; the result is the string form of that node.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FatherName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item is the text of
		/// Verification/Declaration/AssesseeVerPAN under the captured input node.
		/// </summary>
		class seq95_seq_ : System.Collections.IEnumerable
		{
		
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq95_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
			/// Enumerator for seq95_seq_; it starts at state 1 and each GetEnumerator call gets its
			/// own.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq95_seq_ closure;

				public Enumerator(seq95_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// Steps 1 and 2 pass the stored attribute nodes through unchanged; only step 3
				/// does any work.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// variable "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// variable "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// node value for MapTarget "create-element-qname"
								state = 0;
								// Walks Verification, then Declaration, then "AssesseeVerPAN",
								// taking the first matching child at each level, and converts the
								// final node to a string.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AssesseeVerPAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Three-item sequence like the ones above, except that its text comes from a two-level
		/// path, PartB_TTI/AssetOutIndiaFlag.
		/// </summary>
		class seq96_seq_ : System.Collections.IEnumerable
		{
		
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq96_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				
			
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq96_seq_ closure;

				public Enumerator(seq96_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// State 3 is the only step that reads the input tree; states 1 and 2 return stored
				/// nodes.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// variable "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// variable "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// node value for MapTarget "create-element-qname"
								state = 0;
								// Only two levels deep: the first "PartB_TTI" child directly under
								// var3_current, then that element's first "AssetOutIndiaFlag"
								// child, turned into a string.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AssetOutIndiaFlag", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose text comes from PartA_GEN1/FilingStatus/ResidentialStatus
		/// under the input node.
		/// </summary>
		class seq97_seq_ : System.Collections.IEnumerable
		{
		
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq97_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				
			
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq97_seq_ closure;

				public Enumerator(seq97_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// Three calls yield the two attributes and then the string; the fourth returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// variable "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// variable "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// node value for MapTarget "create-element-qname"
								state = 0;
								// Walks the first "PartA_GEN1" child, then its first
								// "FilingStatus", then its first "ResidentialStatus", and yields
								// that node's string value.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ResidentialStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Four-item sequence: a newly built attribute, a stored element, and two elements that
		/// share the name var3_create_qname but get different contents. It receives the twenty
		/// values it needs and hands most of them on to the inner sequences it builds.
		/// </summary>
		class seq98_seq_ : System.Collections.IEnumerable
		{
		
		
			/// <summary>
			/// QName for the attribute built at step 1, whose value is the string "Address".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Stored element yielded unchanged at step 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Name used for every element that seq99_seq_ builds, and also passed to seq108_join.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// var10 to var12 reach only seq99_seq_ at step 3, where they become its three stored
			/// elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			/// <summary>
			/// The only captured value that is a sequence rather than a single node; it is passed
			/// unchanged to seq108_join at step 4.
			/// </summary>
			private System.Collections.IEnumerable var17_filter_elements_qname;
			/// <summary>
			/// var18 to var20 reach only seq108_join at step 4; var5 to var9 and var13 to var16 are
			/// passed to both step 3 and step 4.
			/// </summary>
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			
			/// <summary>
			/// Stores all twenty values without checks; the inner sequences are built later, inside
			/// MoveNext.
			/// </summary>
			public seq98_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, System.Collections.IEnumerable var17_filter_elements_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname)
			{
				
			
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_filter_elements_qname = var17_filter_elements_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq98_seq_ closure;

				public Enumerator(seq98_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// Each state builds or passes on one item and moves to the next. Steps 3 and 4
				/// build their inner sequence objects only when reached, so stopping after two
				/// MoveNext calls never constructs seq99_seq_ or seq108_join.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// create-attribute-qname "create-attribute-qname"
								state = 2;
								// Builds a new attribute each time step 1 runs, so every
								// enumeration yields a fresh attribute node named by
								// var1_create_qname; the literal "Address" goes through
								// Functions.Core.Box before it becomes the value.
								current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("Address"));
								pos++;
								return true;
							case  2:	// create-element-qname "create-element-qname"
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case  3:	// group-begin "create-element-qname"
								state = 4;
								// Creates an element named var3_create_qname whose contents are
								// the eleven-item seq99_seq_ built from var4 through var16, in the
								// same order as seq99_seq_'s constructor parameters.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq99_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case  4:	// group-end "create-element-qname"
								state = 0;
								// Creates a second element with the same name, whose contents come
								// from seq108_join over var17. The fifth and sixth arguments are
								// var6 then var5, the reverse of the order given to seq99_seq_ at
								// step 3, and var10 to var12 are replaced by var18 to var20.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq108_join(closure.var17_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Eleven-item sequence: four built elements, three stored elements, then four more built
		/// elements. All eight built elements share one name and one leading attribute.
		/// </summary>
		class seq99_seq_ : System.Collections.IEnumerable
		{
		
		
			/// <summary>
			/// Name shared by all eight elements this sequence builds.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node placed first in the contents of each of the eight built elements. It
			/// is paired in turn with var3 to var6 and var10 to var13.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Stored elements yielded unchanged at steps 5 to 7, between the first four built
			/// elements and the last four.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			
			public seq99_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname)
			{
				
			
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq99_seq_ closure;

				public Enumerator(seq99_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// States 1 to 4 and 8 to 11 each build an element named var1_create_qname whose
				/// contents come from a two-attribute-plus-text sequence. States 5 to 7 pass stored
				/// nodes through. For example, the fifth MoveNext yields var7_create_element_qname
				/// and leaves Position at 5.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// group-begin "create-element-qname"
								state = 2;
								// seq100_seq_ gives this element the shared var2 attribute, then
								// var3, then the text "ResidenceNo".
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq100_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case  2:	// group-begin "create-element-qname"
								state = 3;
								// Same name and leading attribute as step 1, but with var4 and
								// seq101_seq_, whose text is "ResidenceName".
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq101_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case  3:	// group-begin "create-element-qname"
								state = 4;
								// Pairs the shared attribute with var5; seq102_seq_ ends with the
								// text "RoadOrStreet".
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq102_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case  4:	// group-begin "create-element-qname"
								state = 5;
								// Pairs the shared attribute with var6; seq103_seq_ ends with the
								// text "LocalityOrArea".
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq103_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case  5:	// create-element-qname "create-element-qname"
								state = 6;
								// Steps 5 to 7 build nothing and return the stored elements as
								// they are.
								current = closure.var7_create_element_qname;
								pos++;
								return true;
							case  6:	// create-element-qname "create-element-qname"
								state = 7;
								current = closure.var8_create_element_qname;
								pos++;
								return true;
							case  7:	// create-element-qname "create-element-qname"
								state = 8;
								current = closure.var9_create_element_qname;
								pos++;
								return true;
							case  8:	// group-begin "create-element-qname"
								state = 9;
								// Second group of built elements starts here, pairing the shared
								// attribute with var10 through seq104_seq_.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq104_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case  9:	// group-begin "create-element-qname"
								state = 10;
								// Pairs the shared attribute with var11 through seq105_seq_.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq105_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case  10:	// group-begin "create-element-qname"
								state = 11;
								// Pairs the shared attribute with var12 through seq106_seq_.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq106_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case  11:	// group-end "create-element-qname"
								state = 0;
								// Last item; setting state to 0 makes the twelfth MoveNext return
								// false.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq107_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Three-item content sequence: two attribute nodes, then the literal text "ResidenceNo".
		/// seq99_seq_ uses it as the contents of its first built element.
		/// </summary>
		class seq100_seq_ : System.Collections.IEnumerable
		{
		
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq100_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
			
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq100_seq_ closure;

				public Enumerator(seq100_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// Yields the first attribute, then the second, then the string, then stops. The
				/// text always comes last, after both attributes.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// create-attribute-qname "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// create-attribute-qname "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// value-map
								state = 0;
								// The value-map step yields a plain string, not a node, and it is
								// the same every time regardless of input.
								current = "ResidenceNo";
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Same shape as seq100_seq_, ending with the literal "ResidenceName"; used for the second
		/// element built by seq99_seq_.
		/// </summary>
		class seq101_seq_ : System.Collections.IEnumerable
		{
		
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
			
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq101_seq_ closure;

				public Enumerator(seq101_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// Three items in fixed order; nothing here reads the input tree.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// create-attribute-qname "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// create-attribute-qname "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// value-map
								state = 0;
								// Constant text; it does not depend on either attribute.
								current = "ResidenceName";
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Same shape as seq100_seq_, ending with the literal "RoadOrStreet"; used for the third
		/// element built by seq99_seq_.
		/// </summary>
		class seq102_seq_ : System.Collections.IEnumerable
		{
		
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq102_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
			
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq102_seq_ closure;

				public Enumerator(seq102_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// The two attributes are passed through unchanged, then the constant text follows.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// create-attribute-qname "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// create-attribute-qname "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// value-map
								state = 0;
								// Constant text yielded at step 3 on every enumeration.
								current = "RoadOrStreet";
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Same shape as seq100_seq_, ending with the literal "LocalityOrArea"; used for the fourth
		/// element built by seq99_seq_.
		/// </summary>
		class seq103_seq_ : System.Collections.IEnumerable
		{
		
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq103_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
			
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
			
				object current;
				int pos = 0;
				seq103_seq_ closure;

				public Enumerator(seq103_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// After the third item the state becomes 0, so any further MoveNext returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						
							case  1:	// create-attribute-qname "create-attribute-qname"
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case  2:	// create-attribute-qname "create-attribute-qname"
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case  3:	// value-map
								state = 0;
								// Constant text yielded after both attributes.
								current = "LocalityOrArea";
								pos++;
								return true;
						
							default:
								return false;
						}
					}
				}

				public void Dispose() {}
			}
		}
		
		partial class seq104_seq_ : System.Collections.IEnumerable
		{
		
			/// <summary>
			/// Shared leading attribute and the second attribute that seq99_seq_ passes for its
			/// eighth state.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the two attribute nodes; the enumerator reads them when the sequence is
			/// walked.
			/// </summary>
			public seq104_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
			
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}

			/// <summary>
			/// Returns a new enumerator bound to this instance, so each walk starts fresh.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
