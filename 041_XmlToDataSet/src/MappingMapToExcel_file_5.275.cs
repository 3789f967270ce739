/*
 * Builds, lazily and on demand, the XML output that reports deductions from a tax return's
 * Schedule10A, for its FTZ, EPZ and SEZ parts. Each part has a filter pair: an inner filter keeps
 * ITR5 children of the input's first node that contain a Schedule10A, and an outer filter keeps
 * only those whose first Schedule10A has the part's child element (DeductFTZ, DeductEPZ or
 * DeductSEZ). For FTZ and EPZ, a join then yields a label attribute, a supplied element, one fixed
 * heading entry, and one generated element for each DedFromUndertaking value. Every sequence is an
 * IEnumerable whose enumerator is a small state machine, so no path is evaluated until MoveNext
 * reaches it.
 */
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Collections.Generic;
using Altova.Mapforce;
using Altova.Functions;
using CoreTypes = Altova.CoreTypes;
using System.Xml.Serialization;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Outer filter for the FTZ part: yields the ITR5 nodes from seq3247_filter whose first
		/// Schedule10A child has at least one DeductFTZ child.
		/// </summary>
		private class seq3246_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is read from it until an enumerator is
			/// created and advanced.
			/// </summary>
			public seq3246_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine: 1 creates the inner filter, 2 pulls and tests candidates, 3 releases
			/// the inner enumerator, and 0 means finished, after which MoveNext keeps returning
			/// false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3246_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
				/// <summary>
				/// Returns true with Current set to the next matching node, or false once the inner
				/// filter is exhausted; the outer while loop re-enters the switch after each state
				/// change made with break.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built on the first MoveNext rather than in
								// the constructor, so the input is traversed only when output is
								// actually requested.
								var2_filter = new seq3247_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// Loops over non-matching candidates inside one call, so each call
								// returns at most one node and leaves state at 2 so the next call
								// resumes with the following candidate.
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext()) 
									{
										state = 3;
										break;
									}
		
									// Only the first Schedule10A child is tested: a node with
									// DeductFTZ under a later Schedule10A sibling is not yielded.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductFTZ" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule10A" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										// Position counts the items yielded so far, so it is 1
										// after the first successful MoveNext.
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;

							case 3:
								state = 0;
								// Runs once, when the inner sequence ends; the field is nulled so
								// that a later Dispose call has nothing left to release.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
		   		}
		
				/// <summary>
				/// Releases the inner enumerator when enumeration is abandoned before the end;
				/// after normal completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
		    
				private object current;
				private int pos;

		        private seq3246_filter closure;
				private IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1 so that the first MoveNext creates the inner filter.
				/// </summary>
				private int state = 1;
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Inner filter shared in shape by the FTZ chain: yields the ITR5-namespace ITR5 children
		/// of the first input node that have at least one Schedule10A child.
		/// </summary>
		private class seq3247_filter : IEnumerable
		{
			public seq3247_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3247_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the input sequence is searched; any
								// further input nodes are ignored.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5" , @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) 
									{
										state = 3;
										break;
									}
		
									// Existence test only: the Schedule10A content is not
									// inspected here, that is left to the outer filter.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule10A" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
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
		    
				private object current;
				private int pos;

		        private seq3247_filter closure;
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Builds the FTZ output sequence for one matched node (var7_current), yielding three fixed
		/// items followed by one item per DedFromUndertaking value; with two such values the
		/// enumerator yields 3 + 2 = 5 items.
		/// </summary>
		private class seq3248_join : IEnumerable
		{
			/// <summary>
			/// All names, attributes and the source node come from the caller; the join only
			/// combines them and creates new elements and attributes from them.
			/// </summary>
			public seq3248_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_current, Altova.Types.QName var9_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var9_create_qname = var9_create_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3248_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
				/// <summary>
				/// Yield order: state 1 the label attribute, 2 the supplied element, 3 the heading
				/// element, 4 opens the DedFromUndertaking path without yielding, 5 yields one
				/// element per value, 6 cleans up and ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute named by var1 gets the fixed text DeductFTZ10A,
								// which tells this part's output apart from the EPZ join's.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("DeductFTZ10A"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The supplied element node is yielded as is, not recreated.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// A var3 element wrapping a var4 element whose content comes from
								// seq3249_seq_; it is produced once, before any value elements.
								current = Core.CreateElement(closure.var3_create_qname, Core.Box(Core.CreateElement(closure.var4_create_qname, new seq3249_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;

							case 4:
								state = 5;
								// Follows Schedule10A, DeductFTZ and DedUs10Detail by taking the
								// first match at each step, then enumerates every
								// DedFromUndertaking under that single DedUs10Detail.
								var8_filter_elements_qname = Core.FilterElements(Core.CreateQName("DedFromUndertaking" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DedUs10Detail" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductFTZ" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule10A" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var7_current))))))).GetEnumerator();
								break;

							case 5:
								// When there are no DedFromUndertaking elements, state 6 is
								// reached at once and only the three fixed items are yielded.
								if (!var8_filter_elements_qname.MoveNext()) 
								{
									state = 6;
									break;
								}
		
								// Each value element has the same var3/var4 nesting as the
								// heading, but its content comes from seq3250_seq_ built around
								// the current DedFromUndertaking node.
								current = Core.CreateElement(closure.var3_create_qname, Core.Box(Core.CreateElement(closure.var4_create_qname, new seq3250_seq_(closure.var6_create_attribute_qname, closure.var9_create_qname, (IMFNode)var8_filter_elements_qname.Current))));
								pos++;
								return true;

							case 6:
								state = 0;
								// Releases the path enumerator once it is exhausted; Dispose
								// covers the case where the caller stops early.
								MFEnumerator.Dispose(var8_filter_elements_qname);
								var8_filter_elements_qname = null;
								return false;
						}
					}
					return false;
		   		}
		
				public void Dispose()
				{
					MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
				}
		    
				private object current;
				private int pos;

		        private seq3248_join closure;
				/// <summary>
				/// Created only in state 4, so it stays null if the caller stops after the first
				/// three items.
				/// </summary>
				private IEnumerator var8_filter_elements_qname;

				private int state = 1;
			}
			
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_current;
			private Altova.Types.QName var9_create_qname;
		}
		
		/// <summary>
		/// Content of the FTZ heading element: exactly three items, the two supplied attributes and
		/// then the text DedFromUndertaking.
		/// </summary>
		private class seq3249_seq_ : IEnumerable
		{
			public seq3249_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3249_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
				/// <summary>
				/// After the third item state is 0, so the fourth call falls through the while loop
				/// and returns false.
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
								// This text follows the two attributes, so it becomes the
								// element's content rather than an attribute value.
								current = "DedFromUndertaking";
								pos++;
								return true;
						}
					}
					return false;
		   		}
		
				public void Dispose()
				{
				}
		    
				private object current;
				private int pos;

		        private seq3249_seq_ closure;

				private int state = 1;
			}
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
		
		/// <summary>
		/// Content of one FTZ value element: the shared attribute var1, a new attribute named var2
		/// with value n, and the node's value as numeric text.
		/// </summary>
		private class seq3250_seq_ : IEnumerable
		{
			public seq3250_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3250_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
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
								// A fresh attribute is created on every enumeration, so each value
								// element gets its own attribute node.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The node's text is parsed as a decimal, converted through
								// integer and unsigned long types, then back through decimal and
								// double before being written as text; a value that fails to parse
								// or convert stops enumeration at this third item.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
		   		}
		
				public void Dispose()
				{
				}
		    
				private object current;
				private int pos;

		        private seq3250_seq_ closure;

				private int state = 1;
			}
			
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		}
		
		/// <summary>
		/// Outer filter for the EPZ part: the same as seq3246_filter, except that the first
		/// Schedule10A must have a DeductEPZ child.
		/// </summary>
		private class seq3251_filter : IEnumerable
		{
			public seq3251_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3251_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The EPZ chain builds its own inner filter instance, so the input
								// is traversed again independently of the FTZ chain.
								var2_filter = new seq3252_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext()) 
									{
										state = 3;
										break;
									}
		
									// As in the FTZ filter, only the first Schedule10A child is
									// checked for DeductEPZ.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductEPZ" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule10A" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
		   		}
		
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
		    
				private object current;
				private int pos;

		        private seq3251_filter closure;
				private IEnumerator var2_filter;

				private int state = 1;
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Inner filter for the EPZ chain, with the same logic as seq3247_filter: ITR5 children of
		/// the first input node that have a Schedule10A child.
		/// </summary>
		private class seq3252_filter : IEnumerable
		{
			public seq3252_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3252_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Reads only the first item of the input sequence, as the FTZ
								// inner filter does.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5" , @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) 
									{
										state = 3;
										break;
									}
		
									// A candidate without any Schedule10A child is skipped and the
									// loop moves on to the next ITR5 child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule10A" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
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
		    
				private object current;
				private int pos;

		        private seq3252_filter closure;
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// EPZ counterpart of seq3248_join: the same five-state yield order, with DeductEPZ10A as
		/// the label and DeductEPZ in the path; one value yields 4 items, none yields 3.
		/// </summary>
		private class seq3253_join : IEnumerable
		{
			public seq3253_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_current, Altova.Types.QName var9_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var9_create_qname = var9_create_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3253_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The label text is the only item that marks these rows as coming
								// from the EPZ part.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("DeductEPZ10A"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The heading element uses seq3254_seq_, which yields the same
								// three items as the FTZ heading.
								current = Core.CreateElement(closure.var3_create_qname, Core.Box(Core.CreateElement(closure.var4_create_qname, new seq3254_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;

							case 4:
								state = 5;
								// Takes the first match at each of Schedule10A, DeductEPZ and
								// DedUs10Detail, then enumerates all DedFromUndertaking children
								// of that DedUs10Detail.
								var8_filter_elements_qname = Core.FilterElements(Core.CreateQName("DedFromUndertaking" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DedUs10Detail" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductEPZ" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule10A" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var7_current))))))).GetEnumerator();
								break;

							case 5:
								if (!var8_filter_elements_qname.MoveNext()) 
								{
									state = 6;
									break;
								}
		
								// One element per DedFromUndertaking, with its content formatted
								// by seq3255_seq_.
								current = Core.CreateElement(closure.var3_create_qname, Core.Box(Core.CreateElement(closure.var4_create_qname, new seq3255_seq_(closure.var6_create_attribute_qname, closure.var9_create_qname, (IMFNode)var8_filter_elements_qname.Current))));
								pos++;
								return true;

							case 6:
								state = 0;
								MFEnumerator.Dispose(var8_filter_elements_qname);
								var8_filter_elements_qname = null;
								return false;
						}
					}
					return false;
		   		}
		
				public void Dispose()
				{
					// Needed when the caller stops before state 6, because the path enumerator is
					// otherwise released only on exhaustion.
					MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
				}
		    
				private object current;
				private int pos;

		        private seq3253_join closure;
				private IEnumerator var8_filter_elements_qname;

				private int state = 1;
			}
			
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_current;
			private Altova.Types.QName var9_create_qname;
		}
		
		/// <summary>
		/// Heading content for the EPZ join: the two supplied attributes followed by the text
		/// DedFromUndertaking, exactly three items.
		/// </summary>
		private class seq3254_seq_ : IEnumerable
		{
			public seq3254_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3254_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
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
								// State goes to 0 on the last item, so the next MoveNext returns
								// false without touching current.
								current = "DedFromUndertaking";
								pos++;
								return true;
						}
					}
					return false;
		   		}
		
				public void Dispose()
				{
				}
		    
				private object current;
				private int pos;

		        private seq3254_seq_ closure;

				private int state = 1;
			}
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
		
		/// <summary>
		/// Value content for the EPZ join, identical in steps to seq3250_seq_: shared attribute, an
		/// attribute with value n, then the converted number text.
		/// </summary>
		private class seq3255_seq_ : IEnumerable
		{
			public seq3255_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3255_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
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
								// The attribute's name comes from the caller, while its value n is
								// fixed here.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The node is read only when this third item is requested; parsing
								// or conversion errors surface here during enumeration, not when
								// the element is created.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
		   		}
		
				public void Dispose()
				{
				}
		    
				private object current;
				private int pos;

		        private seq3255_seq_ closure;

				private int state = 1;
			}
			
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		}
		
		/// <summary>
		/// Outer filter for the SEZ part: keeps candidates from seq3257_filter whose first
		/// Schedule10A child contains a DeductSEZ element.
		/// </summary>
		private class seq3256_filter : IEnumerable
		{
			public seq3256_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3256_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator comes from seq3257_filter and is created on
								// the first MoveNext, as in the other outer filters.
								var2_filter = new seq3257_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext()) 
									{
										state = 3;
										break;
									}
		
									// A candidate is kept only if its first Schedule10A has at
									// least one DeductSEZ child; others are skipped within the
									// same call.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductSEZ" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule10A" , @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;

							case 3:
								state = 0;
								// Cleanup on exhaustion; state 0 then makes every later MoveNext
								// return false.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
		   		}
		
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
		    
				private object current;
				private int pos;

		        private seq3256_filter closure;
				private IEnumerator var2_filter;

				private int state = 1;
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
		
		private partial class seq3257_filter : IEnumerable
		{
			/// <summary>
			/// Stores the input sequence for this filter's enumerators; no work is done until
			/// enumeration.
			/// </summary>
			public seq3257_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Each enumerator keeps a reference to its owning filter in closure, so separate
				/// enumerators over one filter keep separate state.
				/// </summary>
				public Enumerator(seq3257_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos;} }
				
				public object Current
				{
						get { return current; }
				}
		    
				private object current;
				private int pos;

		        private seq3257_filter closure;
				/// <summary>
				/// Holds the enumerator over the input's child elements while enumeration is in
				/// progress.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1, the same initial state the other filters use before their first
				/// MoveNext.
				/// </summary>
				private int state = 1;
			}
			
			private IEnumerable var1_filter_elements_qname;
		}
	}
}
