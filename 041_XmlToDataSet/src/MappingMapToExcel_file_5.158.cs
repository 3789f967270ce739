/*
 * Builds part of an XML result tree as lazily walked sequences: each nested class captures nodes
 * and qualified names in its constructor, and its Enumerator returns one item per MoveNext call by
 * stepping an integer state field. seq1726_join yields an attribute, a supplied element, and an
 * element whose four children carry the labels Name, Address, NameInAccount and PeakBalance. It
 * then yields one further element per DetailsOfAccntsHvngSigningAuth element found under
 * ScheduleFA inside the ITR5 elements that seq1732_filter selects. Every element's content is
 * itself one of these sequence objects. Enumerators holding inner enumerators release them in
 * Dispose, inner one first.
 */
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		partial class seq1724_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields the two captured attribute nodes and then the text of the first
				/// NatureOfAsset child of var3_current, three items in all; each case stores the
				/// next state before returning so the following call resumes at the next item.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished; the loop lets a case jump on without returning, and
					// once state reaches 0 every later call falls through to return false.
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
								// First takes the first matching child, so extra NatureOfAsset
								// elements are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1724_seq_
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1725_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the three inputs for later enumeration; nothing is evaluated until an
			/// enumerator is created and advanced.
			/// </summary>
			public seq1725_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
			/// walked more than once, and each walk recomputes its items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields the captured attribute node, a new attribute named by var2_create_qname with
			/// the value "n", and the converted TotalInvestment text, in that order.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1725_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				/// <summary>
				/// current keeps the last item returned and is not cleared when enumeration ends.
				/// </summary>
				object current;
				int pos = 0;
				 private seq1725_seq_ closure;

				/// <summary>
				/// 1 is the first item; 0 is the end state, reached after the third item.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				/// <summary>
				/// pos counts the items returned so far, so it is 1 after the first successful
				/// MoveNext and 3 after the last.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true; 
							case 3: 
								state = 0;
								// Takes the first TotalInvestment child's text, parses it as a
								// decimal, passes it through integer and unsigned long
								// conversions, widens it back to decimal and double, and formats
								// it as text, so the output is whatever those integer conversions
								// leave of the parsed value.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1725_seq_
		
		
		/// <summary>
		/// Native function "join_sequences" (library "mapforce") - call
		/// </summary>
		class seq1726_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures everything the enumerator needs: qualified names for the attribute and row
			/// elements, the element yielded second, five attribute nodes shared with the row
			/// sequences, and the input sequence that rows are drawn from.
			/// </summary>
			public seq1726_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, System.Collections.IEnumerable var10_filter_elements_qname) 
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
				this.var10_filter_elements_qname = var10_filter_elements_qname;
			}
			
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			System.Collections.IEnumerable var10_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Runs two nested loops over the input: the outer one over the ITR5 elements chosen by
			/// seq1732_filter, the inner one over each one's DetailsOfAccntsHvngSigningAuth
			/// elements.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1726_join closure) 
				{
					this.closure = closure;
				}
				
				object current;
				int pos = 0;
				 private seq1726_join closure;
				 /// <summary>
				 /// Outer enumerator, created in state 4 and released in state 7 or in Dispose.
				 /// </summary>
				 System.Collections.IEnumerator var11_filter;
				 /// <summary>
				 /// Inner enumerator for the current outer item; it is replaced for each outer item
				 /// and released in state 9 before the next outer step.
				 /// </summary>
				 System.Collections.IEnumerator var12_filter_elements_qname;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields three fixed items and then one row per inner element. For input holding
				/// two matching ITR5 elements with 2 and 0 detail elements, the calls return three
				/// fixed items, two rows, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The attribute's value is the literal "ForeignInstitution".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ForeignInstitution"));
								pos++;
								return true; 
							case 2: 
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true; 
							case 3: 
								state = 4;
								// The label row: seq1727_seq_ builds four cell elements from
								// var4_create_qname, each holding var5 plus one of var6 to var9.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1727_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true; 
							case 4: 
								// The state is set before the check so that, when the input is not
								// empty, execution continues straight into the outer loop.
								state = 6;
								// With an empty input the enumerator ends after the three fixed
								// items and no filter enumerator is ever created.
								if (!Altova.Functions.Core.Exists(closure.var10_filter_elements_qname)) 
								{
									state = 0;
									return false; 
								}
								// Passes the whole input sequence; seq1732_filter itself looks
								// only at its first item.
								var11_filter = new seq1732_filter(closure.var10_filter_elements_qname).GetEnumerator();
								goto case 6;
							case 6: 
								state = 8;
								// When the outer loop is exhausted, control goes to state 7, which
								// releases the outer enumerator and ends the sequence.
								if (!var11_filter.MoveNext())
								{
									state = 7;
									goto case 7; 
								}
								// Takes only the first ScheduleFA child of the current ITR5
								// element, then enumerates its DetailsOfAccntsHvngSigningAuth
								// children.
								var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsOfAccntsHvngSigningAuth", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var11_filter.Current))).GetEnumerator();
								goto case 8;
							case 7: 
								state = 0;
								MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								return false; 
							case 8: 
								state = 8;
								// Staying in state 8 makes the next call resume the same inner
								// loop; on exhaustion state 9 drops the inner enumerator and steps
								// the outer one.
								if (!var12_filter_elements_qname.MoveNext())
								{
									state = 9;
									goto case 9; 
								}
								// The argument order keeps columns aligned with the label row:
								// var5 is the attribute shared by all four cells, and var6, var7,
								// var8 and var9 go to the first to fourth cells, just as in
								// seq1727_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1733_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true; 
							case 9: 
								state = 6;
								// The inner enumerator is released before the outer one advances,
								// so at most one inner enumerator is open at a time.
								MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								goto case 6;
						}
					}
					return false; 
				}
				
				/// <summary>
				/// Releases any enumerators still held when the caller stops early, inner before
				/// outer, and nulls the fields so a second Dispose or a finished loop does not
				/// release them twice.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
				}
			}; // Enumerator
		} // seq1726_join
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1727_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the cell element name, the attribute shared by every cell, and one
			/// attribute per cell.
			/// </summary>
			public seq1727_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname) 
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1727_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1727_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields four elements named var1_create_qname, one per call; each element's
				/// children are var2, that cell's own attribute, and a literal label.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Cell 1 pairs the shared attribute with var3 and the label
								// "Name".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq1728_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true; 
							case 2: 
								state = 3;
								// Cell 2 pairs the shared attribute with var4 and the label
								// "Address".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq1729_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true; 
							case 3: 
								state = 4;
								// Cell 3 pairs the shared attribute with var5 and the label
								// "NameInAccount".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq1730_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true; 
							case 4: 
								state = 0;
								// Cell 4 pairs the shared attribute with var6 and the label
								// "PeakBalance"; it sets state 0, so the fifth call returns false.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq1731_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1727_seq_
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1728_seq_ : System.Collections.IEnumerable
		{
			public seq1728_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1728_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1728_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the two captured attribute nodes and then the string "Name", three items,
				/// which become one label cell's content.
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
								// The label is a plain string rather than a node, so the cell's
								// consumer receives it as text content.
								current = (object)"Name";
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1728_seq_
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1729_seq_ : System.Collections.IEnumerable
		{
			public seq1729_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1729_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1729_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same pattern as seq1728_seq_, ending with the label "Address".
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
								current = (object)"Address";
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1729_seq_
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1730_seq_ : System.Collections.IEnumerable
		{
			public seq1730_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1730_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1730_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same pattern as seq1728_seq_, ending with the label "NameInAccount".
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
								current = (object)"NameInAccount";
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1730_seq_
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1731_seq_ : System.Collections.IEnumerable
		{
			public seq1731_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1731_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1731_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same pattern as seq1728_seq_, ending with the label "PeakBalance".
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
								current = (object)"PeakBalance";
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1731_seq_
		
		
		/// <summary>
		/// Native function "filter" (library "mapforce") - call
		/// </summary>
		class seq1732_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the input sequence; only its first item is examined when the filter runs.
			/// </summary>
			public seq1732_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1732_filter closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1732_filter closure;

				/// <summary>
				/// Enumerator over the ITR5 children of the input's first item, opened in state 1
				/// and released in state 3 or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Returns, one per call, each ITR5 child of the input's first item that has at
				/// least one ScheduleFA child. With three ITR5 children of which only the second
				/// has ScheduleFA, the first call skips one, returns the second, and the next call
				/// skips the third and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The child enumerator is opened lazily on the first MoveNext, not
								// in the constructor.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2: 
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3; 
								}
								// Exists only tests whether any ScheduleFA child is present;
								// elements without one are skipped by looping back to state 2
								// without returning.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true; 
								}
								state = 2;
								goto case 2;
							// The end state releases the child enumerator as soon as it is
							// exhausted, without waiting for Dispose.
							case 3: 
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false; 
						}
					}
					return false; 
				}
				
				/// <summary>
				/// Covers the case where the caller stops before the filter reaches its end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}; // Enumerator
		} // seq1732_filter
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1733_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures a row's element name, four per-cell attributes (var2, var5, var6, var7),
			/// the attribute shared by all cells (var3), and the source detail element
			/// (var4_current).
			/// </summary>
			public seq1733_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname) 
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_current;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1733_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1733_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields four cell elements; each gets its own attribute, the shared var3
				/// attribute and the same var4_current node, from which it pulls its own field.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Cell 1 uses seq1734_seq_, which reads NameOfInstitution.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq1734_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true; 
							case 2: 
								state = 3;
								// Cell 2 uses seq1735_seq_, which reads AddressOfInstitution.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq1735_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true; 
							case 3: 
								state = 4;
								// Cells 3 and 4 use seq1736_seq_ and seq1737_seq_, which receive
								// the same shared attribute and source node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq1736_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true; 
							case 4: 
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq1737_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1733_seq_
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1734_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the cell's own attribute, the shared attribute and the detail element to
			/// read from.
			/// </summary>
			public seq1734_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1734_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1734_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the two attributes and then the text of the first NameOfInstitution child
				/// of var3_current.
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
								// Only the first matching child is used, so extra
								// NameOfInstitution elements are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameOfInstitution", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1734_seq_
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		class seq1735_seq_ : System.Collections.IEnumerable
		{
			public seq1735_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1735_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1735_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the two attributes and then the text of the first AddressOfInstitution
				/// child of var3_current.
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
								// Only the first matching child is used.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfInstitution", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true; 
						}
					}
					return false; 
				}
				
				public void Dispose()
				{
				}
			}; // Enumerator
		} // seq1735_seq_
		
		
		/// <summary>
		/// Native function "generate_sequence" (library "mapforce") - call
		/// </summary>
		partial class seq1736_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the third cell's own attribute, the shared attribute and the detail
			/// element, following the same layout as seq1734_seq_.
			/// </summary>
			public seq1736_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The enumerator keeps a reference to the sequence object and reads its fields on
				/// each step instead of copying them.
				/// </summary>
				public Enumerator(seq1736_seq_ closure) 
				{
					this.closure = closure;
				}
				
				
				object current;
				int pos = 0;
				 private seq1736_seq_ closure;

				/// <summary>
				/// Starts at 1 like the sibling enumerators; pos counts the items returned so far.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
			
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
		
			}; // Enumerator
		} // seq1736_seq_
} // XmlToDataSet.MappingMapToExcel_file_5
} // XmlToDataSet
