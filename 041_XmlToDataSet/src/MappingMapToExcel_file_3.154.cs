/*
 * Builds lazy node sequences for part of an XML mapping. Each nested class stores the values its
 * constructor receives and hands out an IMFEnumerator whose MoveNext is a small state machine, so
 * no work happens until a consumer pulls items. The filter classes take the first node of an input
 * sequence, walk its ITR3 child elements and yield those that contain a TaxReturnPreparer element.
 * The seq_ classes yield short fixed lists: attribute nodes passed in, newly created attributes
 * and elements, literal strings, or text read from below a TaxReturnPreparer element. seq1655_seq_
 * nests seq1656_seq_, which builds seven elements from seq1657_seq_ through seq1663_seq_, so one
 * element tree is put together piece by piece. The enumerators here share one contract: state 1 is
 * the start, state 0 is finished, and pos counts the items returned so far.
 */
using Altova.Types;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;
using Altova.Functions;
using Altova;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3  : TraceProvider
	{		
        /// <summary> 
		/// Equivalent to: 
		/// input.filter(descendant-or-self::node()/child::*[fn:name() = "ITR3" and fn:namespace-uri() = "http://incometaxindiaefiling.gov.in/ITR3"]/child::*[fn:name() = "TaxReturnPreparer" and fn:namespace-uri() = "http://incometaxindiaefiling.gov.in/master"])
		/// </summary>
		private partial class seq1649_filter : IEnumerable{
			/// <summary>
			/// Holds its own position in the ITR3 child list between MoveNext calls. Each consumer
			/// therefore needs its own enumerator, since the state and the inner enumerator live
			/// here and not in the enclosing sequence object.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1649_filter closure)
				{
					this.closure = closure;
				}
		
				/// <summary>
				/// Sets state to 0, the finished state, so MoveNext then returns false instead of
				/// starting over. It does not release the inner enumerator; a new pass needs a new
				/// enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
		
				/// <summary>
				/// Counts the items returned so far, so it is 1 after the first successful
				/// MoveNext. It keeps its last value when the sequence ends.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Loops over states until one of them returns. State 1 sets up the search, state 2
				/// resumes the scan and returns true on each match, and state 3 releases the inner
				/// enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							
							// Only the first node of the input is used, and any further input
							// nodes are ignored. Its ITR3 children become the candidate list,
							// opened once here and kept across calls. Because state is set to 2
							// before the break, the outer loop goes straight into the scan within
							// the same call.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
							break;
					
						case 2:
							// Re-entered on every MoveNext with the inner enumerator where the
							// last match left it. Matches therefore come out one per call, in the
							// order the inner enumerator gives them.
							while(true)
							{
								state = 2;
								
								// When the candidates run out, state becomes 3 and this break
								// leaves only the inner loop. The switch's break after it lets the
								// outer while run case 3 in this same call.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								
								// A candidate passes only if it has at least one TaxReturnPreparer
								// child; the candidate itself is returned, not that child.
								// Example: if only the second of three ITR3 children holds a
								// TaxReturnPreparer, the first call skips one and returns the
								// second with pos 1. The next call skips the third and returns
								// false.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								
								state = 2;
							}
							break;
					
						case 3:
						{
							state = 0;
					
							// The inner enumerator is released as soon as the scan is over.
							// Nulling the field means this enumerator no longer holds it after the
							// sequence ends.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
							return false;
						}
					}
					// Reached when MoveNext is called with state already 0, after the end or after
					// Reset.
					return false;
				}
		
				/// <summary>
				/// Lets a consumer that stops before the end release the inner enumerator. After a
				/// full pass the field is already null.
				/// </summary>
				public void Dispose()
				{
					
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				/// <summary>
				/// Last candidate returned. Current keeps giving it after MoveNext has returned
				/// false.
				/// </summary>
				object current;
				int pos = 0;
				
				seq1649_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR3 children. It is null before state 1 runs and again
				/// after state 3.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// 1 means not started, 2 scanning, 3 exhausted, 0 finished.
				/// </summary>
				int state = 1;
			}
		}
		
		/// <summary>
		/// Yields three items in a fixed order: the two attribute nodes passed in, then the text of
		/// IdentificationNoOfTRP under the first TaxReturnPreparer child of var3_current. Each item
		/// is produced only when asked for, so the lookup for the third item runs only if the
		/// consumer reads that far.
		/// </summary>
		private class seq1650_seq_ : IEnumerable{
			/// <summary>
			/// Only stores the arguments; nothing is evaluated until enumeration.
			/// </summary>
			public seq1650_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				public Enumerator(seq1650_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Each call advances one state. States 1 and 2 return the stored attribute nodes
				/// and state 3 reads the text. Because state 3 sets state to 0, the fourth call
				/// skips the loop and returns false, giving exactly three items with pos running 1,
				/// 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 0;
							// Reads inside out: the first TaxReturnPreparer child of var3_current,
							// then its first IdentificationNoOfTRP child, then that node's string
							// value. When several TaxReturnPreparer children exist, later ones are
							// never looked at.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IdentificationNoOfTRP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator. Each state finishes its
				/// work within its own MoveNext call.
				/// </summary>
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1650_seq_ closure;
				
				
				int state = 1;
			}
			
			/// <summary>
			/// Passed through unchanged as the first two items.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Node whose TaxReturnPreparer child supplies the third item.
			/// </summary>
			IMFNode var3_current;
		}
		
		/// <summary> 
		/// Equivalent to: 
		/// input.filter(descendant-or-self::node()/child::*[fn:name() = "ITR3" and fn:namespace-uri() = "http://incometaxindiaefiling.gov.in/ITR3"]/child::*[fn:name() = "TaxReturnPreparer" and fn:namespace-uri() = "http://incometaxindiaefiling.gov.in/master"])
		/// </summary>
		private class seq1651_filter : IEnumerable{
			/// <summary>
			/// Stores the input sequence. Only its first node is read, and only once enumeration
			/// starts.
			/// </summary>
			public seq1651_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			} 
		
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1651_filter closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Same state machine as the other filter enumerators. It opens the ITR3 child list
				/// once, returns each child holding a TaxReturnPreparer, then releases the list and
				/// reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
							break;
					
						case 2:
							while(true)
							{
								state = 2;
								
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								
								// The match test is an existence check only, so an ITR3 element
								// with several TaxReturnPreparer children is still returned once.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								
								state = 2;
							}
							break;
					
						case 3:
						{
							state = 0;
					
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
							return false;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				object current;
				int pos = 0;
				
				seq1651_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
			}
			
			/// <summary>
			/// Input sequence. Each new Enumerator reads its first node again in state 1, so every
			/// GetEnumerator call repeats the search from scratch.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Follows the same three-item pattern as seq1650_seq_, but the third item is the NameOfTRP
		/// text.
		/// </summary>
		private class seq1652_seq_ : IEnumerable{
			public seq1652_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				public Enumerator(seq1652_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 0;
							// Same lookup path as for the identification number, ending at
							// NameOfTRP. Only the first match at each level counts.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameOfTRP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1652_seq_ closure;
				
				
				int state = 1;
			}
			
			IMFNode var1_create_attribute_qname;
			
			IMFNode var2_create_attribute_qname;
			
			IMFNode var3_current;
		}
		
		/// <summary> 
		/// Equivalent to: 
		/// input.filter(descendant-or-self::node()/child::*[fn:name() = "ITR3" and fn:namespace-uri() = "http://incometaxindiaefiling.gov.in/ITR3"]/child::*[fn:name() = "TaxReturnPreparer" and fn:namespace-uri() = "http://incometaxindiaefiling.gov.in/master"])
		/// </summary>
		private class seq1653_filter : IEnumerable{
			/// <summary>
			/// Stores the input sequence. Its first node is read anew by each enumerator.
			/// </summary>
			public seq1653_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			} 
		
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1653_filter closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							
							// Opens the ITR3 child list of the first input node once per
							// enumerator. Later calls resume this list instead of rebuilding it.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
							break;
					
						case 2:
							while(true)
							{
								state = 2;
								
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								
								if (Core.Exists(Core.FilterElements(Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								
								state = 2;
							}
							break;
					
						case 3:
						{
							state = 0;
					
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
							return false;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				object current;
				int pos = 0;
				
				seq1653_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
			}
			
			IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Yields the given attribute node, then a new attribute named by var2_create_qname with
		/// the value "n", then the ReImbFrmGov value of the first TaxReturnPreparer child of
		/// var3_current as a string.
		/// </summary>
		private class seq1654_seq_ : IEnumerable{
			public seq1654_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				public Enumerator(seq1654_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							// The attribute is created each time state 2 runs, not stored in the
							// closure. Its name comes from the constructor and its value is the
							// fixed text.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 0;
							// Converts the element text in steps, innermost first: text to
							// decimal, decimal to integer, integer to unsigned long, back to
							// decimal, then to double and finally to a string. The third item is
							// the string that comes out at the end of this chain, not the raw
							// element text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ReImbFrmGov", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxReturnPreparer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1654_seq_ closure;
				
				
				int state = 1;
			}
			
			IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Name used for the attribute created in state 2.
			/// </summary>
			QName var2_create_qname;
			
			IMFNode var3_current;
		}
		
		/// <summary>
		/// Yields four items in order. First comes a new attribute with the value "ExemptInc", then
		/// the element node passed in. Next is an element whose content comes from seq1656_seq_,
		/// and last a second element with the same name whose content comes from seq1664_join over
		/// var13_filter_elements_qname.
		/// </summary>
		private class seq1655_seq_ : IEnumerable{
			/// <summary>
			/// Stores all fourteen values without evaluating anything. var4 and var6 through var12
			/// go to both nested elements built later; var5 goes only to the first, and var13 and
			/// var14 only to the second.
			/// </summary>
			public seq1655_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IEnumerable var13_filter_elements_qname, QName var14_create_qname)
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
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_filter_elements_qname = var13_filter_elements_qname;
				this.var14_create_qname = var14_create_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			} 
		
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1655_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							// The attribute is made here on demand, so its name comes from
							// var1_create_qname and its value is the fixed text.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ExemptInc"));
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 4;
							// The element's content is handed over as a seq1656_seq_ built from
							// the stored values, not as a finished list of nodes.
							current = Core.CreateElement(closure.var3_create_qname, new seq1656_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
						}
							return true;
					
						case 4:
						{
							state = 0;
							// Uses the same element name as state 3, but its content is a
							// seq1664_join built from var13 and var14. var5 is not passed on here.
							current = Core.CreateElement(closure.var3_create_qname, new seq1664_join(closure.var13_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var14_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1655_seq_ closure;
				
				
				/// <summary>
				/// Runs 1 to 4 and then 0, giving four items per pass.
				/// </summary>
				int state = 1;
			}
			
			QName var1_create_qname;
			
			IMFNode var2_create_element_qname;
			
			QName var3_create_qname;
			
			QName var4_create_qname;
			
			IMFNode var5_create_attribute_qname;
			
			IMFNode var6_create_attribute_qname;
			
			IMFNode var7_create_attribute_qname;
			
			IMFNode var8_create_attribute_qname;
			
			IMFNode var9_create_attribute_qname;
			
			IMFNode var10_create_attribute_qname;
			
			IMFNode var11_create_attribute_qname;
			
			IMFNode var12_create_attribute_qname;
			
			IEnumerable var13_filter_elements_qname;
			
			QName var14_create_qname;
		}
		
		/// <summary>
		/// Yields seven elements, all named by var1_create_qname, in a fixed order. Each element's
		/// content pairs the shared attribute var2 with one of var3 through var9, handed in turn to
		/// seq1657_seq_ through seq1663_seq_.
		/// </summary>
		private class seq1656_seq_ : IEnumerable{
			public seq1656_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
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
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			} 
		
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1656_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							// First element: var2 and var3 go to seq1657_seq_, whose last item is
							// the text InterestInc.
							current = Core.CreateElement(closure.var1_create_qname, new seq1657_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							// Second element: var4 goes to seq1658_seq_, which ends with
							// LTCGWhereSTTPaid.
							current = Core.CreateElement(closure.var1_create_qname, new seq1658_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 4;
							// Third element: var5 goes to seq1659_seq_, which ends with
							// ProfitFromFirm.
							current = Core.CreateElement(closure.var1_create_qname, new seq1659_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
						}
							return true;
					
						case 4:
						{
							state = 5;
							// Fourth element: var6 goes to seq1660_seq_, which ends with Other.
							current = Core.CreateElement(closure.var1_create_qname, new seq1660_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
						}
							return true;
					
						case 5:
						{
							state = 6;
							// Fifth element: var7 goes to seq1661_seq_.
							current = Core.CreateElement(closure.var1_create_qname, new seq1661_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
						}
							return true;
					
						case 6:
						{
							state = 7;
							// Sixth element: var8 goes to seq1662_seq_.
							current = Core.CreateElement(closure.var1_create_qname, new seq1662_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
						}
							return true;
					
						case 7:
						{
							state = 0;
							// Seventh and last element, pairing var9 with seq1663_seq_. Setting
							// state to 0 here makes the eighth MoveNext return false.
							current = Core.CreateElement(closure.var1_create_qname, new seq1663_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1656_seq_ closure;
				
				
				int state = 1;
			}
			
			QName var1_create_qname;
			
			IMFNode var2_create_attribute_qname;
			
			IMFNode var3_create_attribute_qname;
			
			IMFNode var4_create_attribute_qname;
			
			IMFNode var5_create_attribute_qname;
			
			IMFNode var6_create_attribute_qname;
			
			IMFNode var7_create_attribute_qname;
			
			IMFNode var8_create_attribute_qname;
			
			IMFNode var9_create_attribute_qname;
		}
		
		/// <summary>
		/// Yields the two attribute nodes it was given, then the literal string InterestInc. The
		/// string is the last item of the content that seq1656_seq_ passes to CreateElement for its
		/// first element.
		/// </summary>
		private class seq1657_seq_ : IEnumerable{
			public seq1657_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq1657_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 0;
							// A plain string, not a node, so it enters the element content as a
							// text value.
							current = "InterestInc";
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1657_seq_ closure;
				
				
				int state = 1;
			}
			
			IMFNode var1_create_attribute_qname;
			
			IMFNode var2_create_attribute_qname;
		}
		
		/// <summary>
		/// Same shape as seq1657_seq_: two attribute nodes, then the literal LTCGWhereSTTPaid, for
		/// the second element of seq1656_seq_.
		/// </summary>
		private class seq1658_seq_ : IEnumerable{
			public seq1658_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq1658_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 0;
							current = "LTCGWhereSTTPaid";
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1658_seq_ closure;
				
				
				int state = 1;
			}
			
			IMFNode var1_create_attribute_qname;
			
			IMFNode var2_create_attribute_qname;
		}
		
		/// <summary>
		/// Same shape again, ending with ProfitFromFirm, for the third element of seq1656_seq_.
		/// </summary>
		private class seq1659_seq_ : IEnumerable{
			public seq1659_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq1659_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 0;
							current = "ProfitFromFirm";
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1659_seq_ closure;
				
				
				int state = 1;
			}
			
			IMFNode var1_create_attribute_qname;
			
			IMFNode var2_create_attribute_qname;
		}
		
		/// <summary>
		/// Same shape again, ending with Other, for the fourth element of seq1656_seq_.
		/// </summary>
		private class seq1660_seq_ : IEnumerable{
			public seq1660_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				public Enumerator(seq1660_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
						}
							return true;
					
						case 3:
						{
							state = 0;
							current = "Other";
							pos++;
						}
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					
				}
				
				object current;
				int pos = 0;
				
				seq1660_seq_ closure;
				
				
				int state = 1;
			}
			
			IMFNode var1_create_attribute_qname;
			
			IMFNode var2_create_attribute_qname;
		}
		
		private partial class seq1661_seq_ : IEnumerable{
			/// <summary>
			/// The two attribute nodes that seq1656_seq_ passes in for its fifth element: the
			/// shared var2 and its own var7.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			
			IMFNode var2_create_attribute_qname;
		}
	}
}
