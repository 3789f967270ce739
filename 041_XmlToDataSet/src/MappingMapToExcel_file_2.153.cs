/*
 * Lazily builds output nodes for an XML result tree. Each nested class is an IEnumerable whose
 * enumerator yields a fixed series of attributes, elements or text, one item per MoveNext call,
 * driven by an integer state field. seq1689_seq_ yields six elements, and the content of each
 * comes from one of seq1690_seq_ to seq1695_seq_, each reading one named child of the same source
 * node. seq1696_join yields a leading attribute and element and an element of constant labels
 * built through seq1697_seq_, then one element per DetailsForiegnBank element found under
 * ScheduleFA in each filtered source item. Nothing is read from source nodes until a consumer
 * enumerates, so the nodes handed to constructors must still be usable at that point.
 */
namespace XmlToDataSet
{
    using Altova;
    using Altova.Types;
    using System.Collections;
    using System.Collections.Generic;
    using Altova.Mapforce;
    using Altova.Functions;
    
    	public partial class MappingMapToExcel_file_2 : TraceProvider
    	{
    		#region Mapping
    		private partial class seq1689_seq_ : IEnumerable
    		{
    			private partial class Enumerator : IMFEnumerator
    			{
    				/// <summary>
    				/// Walks six states, and each one builds an element named var1_create_qname
    				/// whose children come from a new sequence object bound to var4_current. State
    				/// 6 sets state to 0, so the seventh call matches no case and returns false.
    				/// </summary>
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							// The next state is recorded before the item is built, so each
    							// case produces its item at most once per enumeration.
    							state = 2;
    							// The first three elements get two attribute nodes plus a string
    							// read from var4_current, and var3_create_attribute_qname is the
    							// second attribute in all three of them.
    							current = Core.CreateElement(closure.var1_create_qname, new seq1690_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							current = Core.CreateElement(closure.var1_create_qname, new seq1691_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 4;
    							current = Core.CreateElement(closure.var1_create_qname, new seq1692_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
    							++pos;
    							return true;
    						}
    
    					case 4:
    						{
    							state = 5;
    							// From the fourth element on, var8_create_qname is passed instead
    							// of a prebuilt node, so the child sequence creates its own
    							// attribute with that name and the value "n".
    							current = Core.CreateElement(closure.var1_create_qname, new seq1693_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
    							++pos;
    							return true;
    						}
    
    					case 5:
    						{
    							state = 6;
    							current = Core.CreateElement(closure.var1_create_qname, new seq1694_seq_(closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
    							++pos;
    							return true;
    						}
    
    					case 6:
    						{
    							// State 0 matches no case, so this is the last item the enumerator
    							// yields.
    							state = 0;
    							current = Core.CreateElement(closure.var1_create_qname, new seq1695_seq_(closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
    							++pos;
    							return true;
    						}
    
    				    }
    					// Reached whenever state is 0, either after the sixth item or after Reset.
    					return false;
    				}
    				
    				/// <summary>
    				/// There is nothing to release because this enumerator opens no inner
    				/// enumerators; the child sequences are handed to Core.CreateElement.
    				/// </summary>
    				public void Dispose()
    				{
    				}
    			}
    		}
    		
    		/// <summary>
    		/// Enumerating yields the two stored attribute nodes and then the CountryName text of
    		/// the source node, in that order, as the content of one output element.
    		/// </summary>
    		private class seq1690_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private IMFNode var2_create_attribute_qname;
    			private IMFNode var3_current;
    			
    			/// <summary>
    			/// Only stores the references, and var3_current is not read until the third
    			/// MoveNext.
    			/// </summary>
    			public seq1690_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_attribute_qname = var2_create_attribute_qname;
    				this.var3_current = var3_current;
    			}
    			
    			/// <summary>
    			/// Each call returns a new enumerator that starts at state 1, so the sequence can
    			/// be enumerated again from the start this way.
    			/// </summary>
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				/// <summary>
    				/// Holds the last yielded item and keeps it after the sequence ends, because
    				/// the finishing path does not assign it.
    				/// </summary>
    				private object current;
    				/// <summary>
    				/// Counts the items yielded so far, reaching 3 after the text item.
    				/// </summary>
    				private int pos = 0;
    				
    				private seq1690_seq_ closure;
    				public Enumerator(seq1690_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				/// <summary>
    				/// Sets state to 0, the same value the last case leaves, so MoveNext returns
    				/// false after Reset instead of starting over. Position goes back to 0.
    				/// </summary>
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				/// <summary>
    				/// Starts at 1 so the first MoveNext yields the first attribute. States 2 and 3
    				/// follow, and 0 marks the end.
    				/// </summary>
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				/// <summary>
    				/// Yields var1, then var2, then the string, and each case records the following
    				/// state before returning true.
    				/// </summary>
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							current = closure.var2_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// Takes the first child element named CountryName under
    							// var3_current and converts it to a string. All QNames built in
    							// this code use the same namespace, and any later CountryName
    							// children are ignored.
    							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
    							++pos;
    							return true;
    						}
    
    				    }
    					// Returned once state is 0.
    					return false;
    				}
    				
    				/// <summary>
    				/// There is nothing to release because no inner enumerator is opened.
    				/// </summary>
    				public void Dispose()
    				{
    				}
    			}
    		}
    		
    		/// <summary>
    		/// Same three-item shape as seq1690_seq_, except the text item is taken from the
    		/// CountryCode child of the source node.
    		/// </summary>
    		private class seq1691_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private IMFNode var2_create_attribute_qname;
    			private IMFNode var3_current;
    			
    			public seq1691_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_attribute_qname = var2_create_attribute_qname;
    				this.var3_current = var3_current;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1691_seq_ closure;
    				public Enumerator(seq1691_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							current = closure.var2_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// Converts the first CountryCode child under var3_current to a
    							// string, and only that first match is used.
    							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
    							++pos;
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
    		/// Same three-item shape, with the text taken from the TaxIdentificationNo child of the
    		/// source node.
    		/// </summary>
    		private class seq1692_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private IMFNode var2_create_attribute_qname;
    			private IMFNode var3_current;
    			
    			public seq1692_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_attribute_qname = var2_create_attribute_qname;
    				this.var3_current = var3_current;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1692_seq_ closure;
    				public Enumerator(seq1692_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							current = closure.var2_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// Converts the first TaxIdentificationNo child to a string,
    							// ignoring any further ones.
    							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxIdentificationNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
    							++pos;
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
    		/// Yields one prebuilt attribute, then an attribute it creates itself from
    		/// var2_create_qname, then a number formatted as text from the Income child of the
    		/// source node.
    		/// </summary>
    		private class seq1693_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private QName var2_create_qname;
    			private IMFNode var3_current;
    			
    			public seq1693_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_qname = var2_create_qname;
    				this.var3_current = var3_current;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1693_seq_ closure;
    				public Enumerator(seq1693_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							// The attribute is created here rather than passed in, so each
    							// enumeration produces its own attribute node with the same name
    							// and the value "n".
    							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// Parses the Income text as a decimal, then converts it through
    							// integer and unsigned long back to decimal and then to double
    							// before formatting. The integer step drops any fractional part,
    							// so text such as 1500.75 comes out as a whole number.
    							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Income", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
    							++pos;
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
    		/// Same three-item shape as seq1693_seq_, with the number read from the Taxpaid child
    		/// of the source node.
    		/// </summary>
    		private class seq1694_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private QName var2_create_qname;
    			private IMFNode var3_current;
    			
    			public seq1694_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_qname = var2_create_qname;
    				this.var3_current = var3_current;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1694_seq_ closure;
    				public Enumerator(seq1694_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							// Builds a new attribute each time, as in seq1693_seq_, named by
    							// var2_create_qname with the value "n".
    							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// Applies the same conversion chain as for Income to the first
    							// Taxpaid child, so fractional amounts lose their fraction before
    							// formatting.
    							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Taxpaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
    							++pos;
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
    		/// Same three-item shape as seq1693_seq_, with the number read from the
    		/// TotTaxreliefClaimed child of the source node.
    		/// </summary>
    		private class seq1695_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private QName var2_create_qname;
    			private IMFNode var3_current;
    			
    			public seq1695_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_qname = var2_create_qname;
    				this.var3_current = var3_current;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1695_seq_ closure;
    				public Enumerator(seq1695_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							// Builds a new attribute each time, named by var2_create_qname
    							// with the value "n".
    							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// Applies the same decimal, integer, unsigned long, decimal and
    							// double chain to the first TotTaxreliefClaimed child.
    							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotTaxreliefClaimed", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
    							++pos;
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
    		/// Holds the names and prebuilt nodes reused for every output element, plus the source
    		/// collection in var12_filter_elements_qname. Its enumerator joins that collection with
    		/// the DetailsForiegnBank children found under each source item.
    		/// </summary>
    		private class seq1696_join : IEnumerable
    		{
    			private QName var1_create_qname;
    			private IMFNode var2_create_element_qname;
    			private QName var3_create_qname;
    			private IMFNode var4_create_element_qname;
    			private IMFNode var5_create_element_qname;
    			private QName var6_create_qname;
    			private IMFNode var7_create_attribute_qname;
    			private IMFNode var8_create_attribute_qname;
    			private IMFNode var9_create_attribute_qname;
    			private IMFNode var10_create_attribute_qname;
    			private IMFNode var11_create_attribute_qname;
    			/// <summary>
    			/// The source items. They are enumerated only when Core.Exists reports them
    			/// present, and they pass through seq1702_filter first.
    			/// </summary>
    			private IEnumerable var12_filter_elements_qname;
    			private IMFNode var15_create_attribute_qname;
    			private IMFNode var16_create_attribute_qname;
    			
    			/// <summary>
    			/// Stores references only; the source collection is not touched until the fourth
    			/// MoveNext.
    			/// </summary>
    			public seq1696_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IEnumerable var12_filter_elements_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname)
    			{
    				this.var1_create_qname = var1_create_qname;
    				this.var2_create_element_qname = var2_create_element_qname;
    				this.var3_create_qname = var3_create_qname;
    				this.var4_create_element_qname = var4_create_element_qname;
    				this.var5_create_element_qname = var5_create_element_qname;
    				this.var6_create_qname = var6_create_qname;
    				this.var7_create_attribute_qname = var7_create_attribute_qname;
    				this.var8_create_attribute_qname = var8_create_attribute_qname;
    				this.var9_create_attribute_qname = var9_create_attribute_qname;
    				this.var10_create_attribute_qname = var10_create_attribute_qname;
    				this.var11_create_attribute_qname = var11_create_attribute_qname;
    				this.var12_filter_elements_qname = var12_filter_elements_qname;
    				this.var15_create_attribute_qname = var15_create_attribute_qname;
    				this.var16_create_attribute_qname = var16_create_attribute_qname;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1696_join closure;
    				public Enumerator(seq1696_join closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				/// <summary>
    				/// Outer enumerator over the filtered source items. It is opened in state 4 and
    				/// released in state 7 or by Dispose.
    				/// </summary>
    				private System.Collections.IEnumerator var13_filter;
    				/// <summary>
    				/// Inner enumerator over the DetailsForiegnBank elements of the current outer
    				/// item. It is replaced for each outer item and released in state 9 or by
    				/// Dispose.
    				/// </summary>
    				private System.Collections.IEnumerator var14_filter_elements_qname;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				/// <summary>
    				/// The while loop lets states that only open, advance or close an enumerator
    				/// break out of the switch and run the next state in the same call; only states
    				/// that produce an item return true. The fixed order is the attribute, the var2
    				/// element, the label element, then one element per bank detail across all
    				/// source items.
    				/// </summary>
    				public bool MoveNext()
    				{
    					while (state != 0)
    					{
    						switch (state)
    						{
    						case 1:
    							{
    								state = 2;
    								// The first item is an attribute named var1_create_qname with
    								// the constant value ForeignBank.
    								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ForeignBank"));
    								++pos;
    								return true;
    							}
    
    						case 2:
    							{
    								state = 3;
    								// The second item is the prebuilt element, passed through
    								// unchanged.
    								current = closure.var2_create_element_qname;
    								++pos;
    								return true;
    							}
    
    						case 3:
    							{
    								state = 4;
    								// The third item is an element built by seq1697_seq_ from
    								// fixed nodes and labels only; the per-detail elements that
    								// follow use the same element name var3_create_qname.
    								current = Core.CreateElement(closure.var3_create_qname, new seq1697_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
    								++pos;
    								return true;
    							}
    
    						case 4:
    							{
    								// State 6 is set before the check so the loop moves into the
    								// outer iteration when data exists. With no source items, the
    								// sequence ends after the three fixed items.
    								state = 6;
    								if (!Core.Exists(closure.var12_filter_elements_qname))
    								{ state = 0; return false; }
    								// Only the source items that seq1702_filter passes are scanned
    								// for bank details.
    								var13_filter = new seq1702_filter(closure.var12_filter_elements_qname).GetEnumerator();
    								break;
    							}
    
    						case 6:
    							{
    								state = 8;
    								// When the outer enumerator runs out, state 7 closes it and
    								// ends the sequence. Otherwise state 8 reads the inner
    								// enumerator opened on the next line.
    								if (!var13_filter.MoveNext())
    								{ state = 7; break; }
    								// Uses only the first ScheduleFA child of the current source
    								// item and lists all of its DetailsForiegnBank children, so
    								// the details under any later ScheduleFA children of the same
    								// item are not emitted.
    								var14_filter_elements_qname = Core.FilterElements(Core.CreateQName("DetailsForiegnBank", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var13_filter.Current))).GetEnumerator();
    								break;
    							}
    
    						case 7:
    							{
    								state = 0;
    								// The outer enumerator is disposed and then cleared, so a
    								// later Dispose call passes null for it.
    								MFEnumerator.Dispose(var13_filter);
    								var13_filter = null;
    								return false;
    							}
    
    						case 8:
    							{
    								// When this item has no more details, state 9 closes the inner
    								// enumerator. Otherwise state stays 8, so the next call reads
    								// the next detail of the same source item. For example, two
    								// source items with 2 and 1 details give 3 detail elements
    								// after the 3 fixed items, 6 in all.
    								if (!var14_filter_elements_qname.MoveNext())
    								{ state = 9; break; }
    								// The current detail node is passed to seq1703_seq_ together
    								// with the shared names and attribute nodes, so each detail
    								// element has the same name as the label element but content
    								// drawn from that detail.
    								current = Core.CreateElement(closure.var3_create_qname, new seq1703_seq_(closure.var6_create_qname, closure.var15_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
    								++pos;
    								return true;
    							}
    
    						case 9:
    							{
    								// The inner enumerator is finished, so it is released and
    								// state returns to 6 to advance to the next source item.
    								state = 6;
    								MFEnumerator.Dispose(var14_filter_elements_qname);
    								var14_filter_elements_qname = null;
    								break;
    							}
    						}
    					}
    					// Reached only when a call finds state already 0, meaning after the
    					// sequence has ended or after Reset.
    					return false;
    				}
    				
    				/// <summary>
    				/// Releases the inner enumerator before the outer one. After a full run both
    				/// are already null, because states 9 and 7 cleared them.
    				/// </summary>
    				public void Dispose()
    				{
    					MFEnumerator.Dispose(var14_filter_elements_qname);
    					var14_filter_elements_qname = null;
    					MFEnumerator.Dispose(var13_filter);
    					var13_filter = null;
    				}
    			}
    		}
    		
    		/// <summary>
    		/// Yields two prebuilt elements and then four elements, all named var3_create_qname.
    		/// The first three of these end with the labels BankName, BankAddress and
    		/// NameInAccount.
    		/// </summary>
    		private class seq1697_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_element_qname;
    			private IMFNode var2_create_element_qname;
    			private QName var3_create_qname;
    			private IMFNode var4_create_attribute_qname;
    			private IMFNode var5_create_attribute_qname;
    			private IMFNode var6_create_attribute_qname;
    			private IMFNode var7_create_attribute_qname;
    			private IMFNode var8_create_attribute_qname;
    			
    			/// <summary>
    			/// Stores references only; no element is built until MoveNext reaches the matching
    			/// state.
    			/// </summary>
    			public seq1697_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
    			{
    				this.var1_create_element_qname = var1_create_element_qname;
    				this.var2_create_element_qname = var2_create_element_qname;
    				this.var3_create_qname = var3_create_qname;
    				this.var4_create_attribute_qname = var4_create_attribute_qname;
    				this.var5_create_attribute_qname = var5_create_attribute_qname;
    				this.var6_create_attribute_qname = var6_create_attribute_qname;
    				this.var7_create_attribute_qname = var7_create_attribute_qname;
    				this.var8_create_attribute_qname = var8_create_attribute_qname;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1697_seq_ closure;
    				public Enumerator(seq1697_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_element_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							current = closure.var2_create_element_qname;
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 4;
    							// var4_create_attribute_qname goes into each of the four label
    							// elements, while the second attribute differs per element: var5,
    							// var6, var7 and var8.
    							current = Core.CreateElement(closure.var3_create_qname, new seq1698_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
    							++pos;
    							return true;
    						}
    
    					case 4:
    						{
    							state = 5;
    							current = Core.CreateElement(closure.var3_create_qname, new seq1699_seq_(closure.var4_create_attribute_qname, closure.var6_create_attribute_qname));
    							++pos;
    							return true;
    						}
    
    					case 5:
    						{
    							state = 6;
    							current = Core.CreateElement(closure.var3_create_qname, new seq1700_seq_(closure.var4_create_attribute_qname, closure.var7_create_attribute_qname));
    							++pos;
    							return true;
    						}
    
    					case 6:
    						{
    							state = 0;
    							// This is the last item, and setting state to 0 makes the next
    							// call return false.
    							current = Core.CreateElement(closure.var3_create_qname, new seq1701_seq_(closure.var4_create_attribute_qname, closure.var8_create_attribute_qname));
    							++pos;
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
    		/// Yields two attribute nodes and then the literal text BankName, which together form
    		/// the content of one label element.
    		/// </summary>
    		private class seq1698_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private IMFNode var2_create_attribute_qname;
    			
    			public seq1698_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_attribute_qname = var2_create_attribute_qname;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1698_seq_ closure;
    				public Enumerator(seq1698_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							current = closure.var2_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// The label is a constant and is not read from any source node.
    							current = "BankName";
    							++pos;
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
    		/// Same shape as seq1698_seq_, ending with the literal text BankAddress.
    		/// </summary>
    		private class seq1699_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private IMFNode var2_create_attribute_qname;
    			
    			public seq1699_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_attribute_qname = var2_create_attribute_qname;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1699_seq_ closure;
    				public Enumerator(seq1699_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							current = closure.var2_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// The label is a constant and is not read from any source node.
    							current = "BankAddress";
    							++pos;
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
    		/// Same shape as seq1698_seq_, ending with the literal text NameInAccount.
    		/// </summary>
    		private class seq1700_seq_ : IEnumerable
    		{
    			private IMFNode var1_create_attribute_qname;
    			private IMFNode var2_create_attribute_qname;
    			
    			public seq1700_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
    			{
    				this.var1_create_attribute_qname = var1_create_attribute_qname;
    				this.var2_create_attribute_qname = var2_create_attribute_qname;
    			}
    			
    			public System.Collections.IEnumerator GetEnumerator()
    			{
    				return new Enumerator(this);
    			}
    			
    			private class Enumerator : IMFEnumerator
    			{
    				private object current;
    				private int pos = 0;
    				
    				private seq1700_seq_ closure;
    				public Enumerator(seq1700_seq_ closure)
    				{
    					this.closure = closure;
    				}
    				
    				public void Reset()
    				{
    					state = 0;
    					pos = 0;
    				}
    				int state = 1;
    				
    				public int Position
    				{
    					get { return pos; }
    				}
    				
    				public object Current
    				{
    					get { return current; }
    				}
    				
    				public bool MoveNext()
    				{
    					switch (state)
    					{
    					case 1:
    						{
    							state = 2;
    							current = closure.var1_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 2:
    						{
    							state = 3;
    							current = closure.var2_create_attribute_qname;
    							++pos;
    							return true;
    						}
    
    					case 3:
    						{
    							state = 0;
    							// The label is a constant and is not read from any source node.
    							current = "NameInAccount";
    							++pos;
    							return true;
    						}
    
    				    }
    					return false;
    				}
    				
    				/// <summary>
    				/// There is nothing to release because no inner enumerator is opened.
    				/// </summary>
    				public void Dispose()
    				{
    				}
    			}
    		}
    		#endregion
    	}
}
