/*
 * Builds XML element sequences lazily. Each nested class stores element names and nodes in its
 * constructor and hands out an enumerator whose MoveNext yields one item per call, following a
 * numbered state that ends at 0. seq154_seq_ yields elements whose text is a fixed label such as
 * "PersonName", with three stored element nodes placed between them. seq159_join yields elements
 * whose text is read from child elements of one input node. Every element is made by
 * Altova.Functions.Core.CreateElement from a small child sequence that yields two attribute nodes
 * and then the text, and no element or input lookup happens until a consumer advances an
 * enumerator.
 */
using Altova;

namespace XmlToDataSet
{
	#region Mapping Root class

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq154_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields seven items in a fixed order, one per call: an element with text
				/// "PersonName", the element nodes var4, var5 and var6 as they are, then elements
				/// with text "PinCode", "PAN" and "Designation". Each new element uses the name
				/// var1_create_qname and the first attribute var2_create_attribute_qname, and takes
				/// a different second attribute (var3, var7, var8, var9).
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the sequence is finished. Each case returns from the method,
					// so the loop body runs at most once per call.
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The element is created on this call, when the consumer first
								// advances, and not when the enumerable was constructed, so each
								// enumerator builds its own new element.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq155_seq_(
										closure.var2_create_attribute_qname, 
										closure.var3_create_attribute_qname
									)
								);
								pos++; 
								return true; 
							case 2:
								this.state = 3;
								// Stored nodes are handed out directly without being wrapped, so
								// every enumerator passing this state yields the same node object.
								this.current = closure.var4_create_element_qname;
								pos++; 
								return true; 
							case 3:
								this.state = 4;
								this.current = closure.var5_create_element_qname;
								pos++; 
								return true; 
							case 4:
								this.state = 5;
								this.current = closure.var6_create_element_qname;
								pos++; 
								return true; 
							case 5:
								this.state = 6;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq156_seq_(
										closure.var2_create_attribute_qname, 
										closure.var7_create_attribute_qname
									)
								);
								pos++; 
								return true; 
							case 6:
								this.state = 7;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq157_seq_(
										closure.var2_create_attribute_qname, 
										closure.var8_create_attribute_qname
									)
								);
								pos++; 
								return true; 
							case 7:
								// Last item. State drops straight to 0, so every call after this
								// one skips the loop and returns false.
								this.state = 0;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq158_seq_(
										closure.var2_create_attribute_qname, 
										closure.var9_create_attribute_qname
									)
								);
								pos++; 
								return true; 


							// Any state other than 1 to 7 ends the sequence at once.
							default:
								return false;
						}
					}
					// Reached once state is 0, which is every call after the seventh item has been
					// yielded.
					return false;
				}
				public void Dispose()
				{
				}
			} // Enumerator class
		} // seq154_seq_ enumerator class
		
		/// <summary>
		/// Child content for the element labelled "PersonName" in seq154_seq_: the two attribute
		/// nodes in constructor order, then the literal text.
		/// </summary>
		private class seq155_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Set only in the constructor and never reassigned, so every enumerator taken from one
			/// instance yields the same two attribute nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq155_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so asking for a new
			/// enumerator walks the three items again from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq155_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item. It is null before the first MoveNext and still
				/// holds the final item after the sequence ends, because the finishing call does
				/// not clear it.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Counts the items yielded so far, and Position reports it. After the third item
				/// it reads 3.
				/// </summary>
				private int pos = 0;
				private seq155_seq_ closure;
				public Enumerator(seq155_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1. MoveNext moves it from 1 to 2, then 3, then 0, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
				/// <summary>
				/// The first three calls return true and yield the first attribute, the second
				/// attribute and then "PersonName". The fourth call and every later call return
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
								current = "PersonName";
								pos++; 
								return true; 

							default:
								break;
						}
					}
					// Reached once state is 0, after the literal text has been yielded.
					return false;
				}
				/// <summary>
				/// Nothing to release: the enumerator only holds references to its closure and its
				/// current item.
				/// </summary>
				public void Dispose()
				{
				}
			} // Enumerator class
		} // seq155_seq_ enumerator class
		
		/// <summary>
		/// Same three-item pattern as seq155_seq_, but with the text "PinCode". seq154_seq_ passes
		/// var7 as its second attribute.
		/// </summary>
		private class seq156_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq156_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq156_seq_ closure;
				public Enumerator(seq156_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// Constant text. Unlike seq164_seq_, this step reads no input and
								// does no numeric conversion.
								current = "PinCode";
								pos++; 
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
			} // Enumerator class
		} // seq156_seq_ enumerator class
		
		/// <summary>
		/// Same three-item pattern with the text "PAN". seq154_seq_ pairs it with its attribute
		/// var8.
		/// </summary>
		private class seq157_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq157_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq157_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq157_seq_ closure;
				public Enumerator(seq157_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// Literal label, yielded after both attributes so that
								// CreateElement receives the attributes before the text.
								current = "PAN";
								pos++; 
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
			} // Enumerator class
		} // seq157_seq_ enumerator class
		
		/// <summary>
		/// Same three-item pattern with the text "Designation". seq154_seq_ pairs it with its
		/// attribute var9.
		/// </summary>
		private class seq158_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq158_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq158_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq158_seq_ closure;
				public Enumerator(seq158_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// Last of the three items. State 0 makes the next call return
								// false.
								current = "Designation";
								pos++; 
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
			} // Enumerator class
		} // seq158_seq_ enumerator class
		
		/// <summary>
		/// Stores one element name, eight attribute nodes and one input node, and yields up to
		/// seven elements whose text comes from children of that input node.
		/// </summary>
		private class seq159_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Attribute shared by every element this class yields. It is always passed as the
			/// second attribute of each child sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Input node that supplies each element's text. It is passed unchanged to every child
			/// sequence from seq160_seq_ to seq166_seq_, which read it only when they are
			/// enumerated.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			
			public seq159_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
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
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq159_join.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq159_join closure;
				public Enumerator(seq159_join closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
				/// <summary>
				/// States 1 to 5 each yield one element without condition. State 6 yields the
				/// KeyPerPAN element only when the input node has such a child, and state 9 always
				/// yields the Designation element last. So the sequence has seven items when that
				/// child exists and six when it does not.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first attribute differs between the seven elements
								// (var2, var5, var6, var7, var8, var9, var10). The name, var3 and
								// the input node stay the same.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq160_seq_(
										closure.var2_create_attribute_qname, 
										closure.var3_create_attribute_qname, 
										closure.var4_current
									)
								);
								pos++; 
								return true; 
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq161_seq_(
										closure.var5_create_attribute_qname, 
										closure.var3_create_attribute_qname, 
										closure.var4_current
									)
								);
								pos++; 
								return true; 
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq162_seq_(
										closure.var6_create_attribute_qname, 
										closure.var3_create_attribute_qname, 
										closure.var4_current
									)
								);
								pos++; 
								return true; 
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq163_seq_(
										closure.var7_create_attribute_qname, 
										closure.var3_create_attribute_qname, 
										closure.var4_current
									)
								);
								pos++; 
								return true; 
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq164_seq_(
										closure.var8_create_attribute_qname, 
										closure.var3_create_attribute_qname, 
										closure.var4_current
									)
								);
								pos++; 
								return true; 
							case 6:
								// State is set to 9 before the test, so that the break below
								// continues at the Designation step if the test fails.
								state = 9;
								// FilterElements selects the children of the input node named
								// KeyPerPAN in the given namespace, and Exists is false when that
								// selection is empty.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("KeyPerPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
									break;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq165_seq_(
										closure.var9_create_attribute_qname, 
										closure.var3_create_attribute_qname, 
										closure.var4_current
									)
								);
								pos++; 
								return true; 
							case 9:
								// Final item. State is set to 0 before the element is built, so
								// the next call returns false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,
									new seq166_seq_(
										closure.var10_create_attribute_qname, 
										closure.var3_create_attribute_qname, 
										closure.var4_current
									)
								);
								pos++; 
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
			} // Enumerator class
		} // seq159_join enumerator class
		
		/// <summary>
		/// Child content for the first value element: the two attributes, then the text of the
		/// first PersonName child of the input node.
		/// </summary>
		private class seq160_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Input node read only in the third step. It is queried when MoveNext reaches state 3,
			/// not in the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq160_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq160_seq_ closure;
				public Enumerator(seq160_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// First takes the earliest matching child and NodeToString turns
								// it into its text, so any second PersonName child has no effect.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++; 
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
			} // Enumerator class
		} // seq160_seq_ enumerator class
		
		/// <summary>
		/// Like seq160_seq_, but the text comes from one level deeper: the AddrDetail element
		/// inside the AddressDetail child of the input node.
		/// </summary>
		private class seq161_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq161_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq161_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq161_seq_ closure;
				public Enumerator(seq161_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// The inner FilterElements and First pick the first AddressDetail
								// child. The outer pair picks the first AddrDetail inside it. Only
								// the first AddressDetail is read, even if the input has several.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++; 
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
			} // Enumerator class
		} // seq161_seq_ enumerator class
		
		/// <summary>
		/// Same two-level lookup as seq161_seq_, reading CityOrTownOrDistrict inside the first
		/// AddressDetail child.
		/// </summary>
		private class seq162_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq162_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq162_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq162_seq_ closure;
				public Enumerator(seq162_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// The path is input node, then first AddressDetail, then first
								// CityOrTownOrDistrict, then that element's text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++; 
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
			} // Enumerator class
		} // seq162_seq_ enumerator class
		
		/// <summary>
		/// Same two-level lookup, reading StateCode inside the first AddressDetail child.
		/// </summary>
		private class seq163_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq163_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq163_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq163_seq_ closure;
				public Enumerator(seq163_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// The StateCode text is passed through as a string, with no
								// numeric conversion, unlike PinCode in seq164_seq_.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++; 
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
			} // Enumerator class
		} // seq163_seq_ enumerator class
		
		/// <summary>
		/// Same two-level lookup, reading PinCode inside the first AddressDetail child. The value
		/// is converted to numbers and back before it becomes text.
		/// </summary>
		private class seq164_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq164_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq164_seq_ closure;
				public Enumerator(seq164_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// The PinCode text is parsed as a decimal, converted to an
								// integer, then to an unsigned long, then back to a decimal, and
								// then printed. The output is therefore the numeric form, not the
								// raw text. For example, "0560001" comes out as "560001" because
								// the leading zero does not survive the parse.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
								pos++; 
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
			} // Enumerator class
		} // seq164_seq_ enumerator class
		
		/// <summary>
		/// Child content for the optional element: the two attributes, then the text of the first
		/// KeyPerPAN child of the input node.
		/// </summary>
		private class seq165_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq165_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq165_seq_ closure;
				public Enumerator(seq165_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// Reached only through seq159_join state 6, which has already
								// checked that a KeyPerPAN child exists, so the lookup here has a
								// node to take.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("KeyPerPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++; 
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
			} // Enumerator class
		} // seq165_seq_ enumerator class
		
		/// <summary>
		/// Child content for the last value element: the two attributes, then the text of the first
		/// Designation child of the input node.
		/// </summary>
		private class seq166_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq166_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq166_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq166_seq_ closure;
				public Enumerator(seq166_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current {	get { return current; } }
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
								// Unlike KeyPerPAN, this element is built without any existence
								// check: seq159_join state 9 always creates it.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Designation", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++; 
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
			} // Enumerator class
		} // seq166_seq_ enumerator class
		
		private partial class seq167_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Qualified names that seq167_join stores next to element and attribute nodes, of the
			/// same kinds that seq154_seq_ and seq159_join take in their constructors.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			/// <summary>
			/// The only stored member typed as a plain IEnumerable and not as a single node or
			/// name, so it can hold a sequence of any length.
			/// </summary>
			private System.Collections.IEnumerable var13_filter_elements_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			/// <summary>
			/// Attribute nodes stored in the same way as the create_attribute_qname values that the
			/// sequences above place before each element's text.
			/// </summary>
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			
		} // seq167_join
	}
	#pragma warning restore 1591
	#endregion
}
