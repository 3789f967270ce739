/*
 * Builds the content of a worksheet-like output lazily from XML input. The nested classes are
 * sequences: they hold the values they need, and their Enumerator classes yield items one at a
 * time through an integer state machine where state 0 means finished. Element-building steps pass
 * a new instance of a smaller sequence to Functions.Core.CreateElement, so the output nests level
 * by level. seq181_join yields a leading attribute, a captured element, a header row whose four
 * cells carry fixed labels, and then one row per TDSonSalary element, whose cells read their text
 * from that element. seq180_filter keeps ITR1 elements that have a TDSonSalaries child.
 * Enumerators that walk filtered elements hold an inner enumerator across calls and dispose it
 * when it is exhausted or when Dispose is called.
 */
namespace XmlToDataSet
{
	using System.Collections.Generic;
	using System.Xml;
	using global::System.Xml.XPath;
	using Altova;
	using Altova.Mapforce;
	using global::System.Diagnostics;
	using Functions = Altova.Functions;
	
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq178_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items: the two captured attribute nodes, then the numeric
				/// text of the first SrlNoOfChaln child of the captured node. Every case returns,
				/// so each call runs one case; after case 3 sets state to 0, the next call leaves
				/// the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only ends through a case returning or through the state-0 check,
					// which is how an exhausted or reset enumerator reports false.
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The text is parsed as a decimal and then passed through integer
								// and unsigned long types before being formatted, so the emitted
								// text is a whole number; input text such as 1234.00 comes out
								// without a fractional part.
								this.current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)(Functions.Core.First(((global::System.Collections.IEnumerable)(Functions.Core.FilterElements(Functions.Core.CreateQName("SrlNoOfChaln", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								++pos;
								return true;
							}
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
		/// Sequence of three items for one element: a captured attribute, a new attribute built
		/// from the captured qname with the value "n", and the formatted text of the first Amt
		/// child of the captured node.
		/// </summary>
		private class seq179_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node that is yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose Amt child supplies the value; it is read only when the third item is
			/// requested.
			/// </summary>
			private IMFNode var3_current;
			
			/// <summary>
			/// Only stores the arguments; no input is read until the enumerator reaches the
			/// matching state.
			/// </summary>
			public seq179_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once by calling this again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; Current returns it unchanged until the next
				/// MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts yielded items; after a full pass it is 3.
				/// </summary>
				private int pos = 0;
				private MappingMapToExcel_file_1.seq179_seq_ closure;
				/// <summary>
				/// 1 means not started, 2 and 3 mean the next item to yield, 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq179_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 marks the enumerator finished rather than rewinding it, so
				/// MoveNext returns false after Reset; a fresh pass needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Same three-step pattern as the other fixed sequences: each case moves to the
				/// next state before returning, so a second call yields the second item.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute node is created on every pass, unlike the first
								// item, which is the same captured node each time.
								this.current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The value goes through the integer and unsigned long conversions
								// and then to double, so the text is a whole number formatted by
								// DoubleToString rather than by the decimal formatter used for
								// SrlNoOfChaln.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)(Functions.Core.First(((global::System.Collections.IEnumerable)(Functions.Core.FilterElements(Functions.Core.CreateQName("Amt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								++pos;
								return true;
							}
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
		/// Filters ITR1 elements: takes the first item of the supplied sequence as the parent,
		/// walks its ITR1 children, and yields only those that contain at least one TDSonSalaries
		/// child.
		/// </summary>
		private class seq180_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only its first item is used, as the parent whose children are searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq180_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each enumerator builds its own inner enumerator, so separate passes do not share a
			/// position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq180_filter closure;
				private int state = 1;
				/// <summary>
				/// Inner enumerator over the ITR1 children; it is kept between calls so filtering
				/// resumes at the next child rather than starting over.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_1.seq180_filter closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Unlike the fixed sequences, states 1 and 3 and a rejected child only break out
				/// of the switch, and the loop carries on in the same call until an item is yielded
				/// or state 0 is reached.
				/// </summary>
				public bool MoveNext()
				{
					// Keeps one call running through setup, skipped children and cleanup; for
					// example, with children A (no TDSonSalaries), B (has one), the first call
					// runs state 1, rejects A, and returns B.
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Setup yields nothing; the ITR1 children are looked up only now,
								// on the first MoveNext, not in the constructor.
								var2_filter_elements_qname = ((global::System.Collections.IEnumerable)(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))))).GetEnumerator();
								break;
							}
							case 2:
							{
								// Each pass takes one child; a match is yielded, a non-match falls
								// through to stay in state 2, and exhaustion moves to cleanup.
								if(var2_filter_elements_qname.MoveNext())
								{
									// ASSERT: state must be 2 at this point
									
									if((Functions.Core.Exists(((global::System.Collections.IEnumerable)(Functions.Core.FilterElements(Functions.Core.CreateQName("TDSonSalaries", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) == true)
									{
										// State stays 2, so the next call continues with the
										// following child.
										this.current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
								}
								else
								{
									// No more children: go to cleanup, which then ends the
									// sequence.
									state = 3;
									break;
								}
								// A child without TDSonSalaries is skipped by looping again in
								// state 2.
								state = 2;
								break;
							}
							case 3:
							{
								// Cleanup runs once; the field is cleared so the later Dispose
								// call sees null instead of the spent enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a consumer that stops early release the inner enumerator; after a full pass
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Builds the item list of the TDS table: an attribute with the value "TDS1", a captured
		/// element, a header row, and then one data row per TDSonSalary element found under the
		/// first TDSonSalaries child of var10_current.
		/// </summary>
		private class seq181_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Qname of the attribute that gets the value "TDS1".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Node under which TDSonSalaries is searched; its first such child supplies the data
			/// rows.
			/// </summary>
			private IMFNode var10_current;
			
			public seq181_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current)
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
				this.var10_current = var10_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq181_join closure;
				private int state = 1;
				/// <summary>
				/// Enumerator over the TDSonSalary elements, created in state 4 and kept across
				/// calls so each call yields the next row.
				/// </summary>
				private System.Collections.IEnumerator var11_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_1.seq181_join closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Yields three fixed items and then one row per TDSonSalary; for example, with two
				/// TDSonSalary elements the enumerator yields five items and pos ends at 5. States
				/// 4 and 6 yield nothing and only break, so the loop goes straight on to the next
				/// state.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								// A new attribute node with the value "TDS1" is made on each pass.
								this.current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("TDS1"));
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_element_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								// Header row: an element named by var3 whose content is the four
								// header cells from seq182_seq_; var4 names the cells and var5 to
								// var9 supply their attributes.
								this.current = Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_1.seq182_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							}
							case 4:
							{
								state = 5;
								// The data rows come from the TDSonSalary children of the first
								// TDSonSalaries child only; other TDSonSalaries siblings are not
								// read.
								var11_filter_elements_qname = ((global::System.Collections.IEnumerable)(Functions.Core.FilterElements(Functions.Core.CreateQName("TDSonSalary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TDSonSalaries", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current)))))).GetEnumerator();
								break;
							}
							case 5:
							{
								// While rows remain, state stays 5, so each call yields one row;
								// when they run out, state 6 disposes the enumerator and the loop
								// then ends.
								if(var11_filter_elements_qname.MoveNext())
								{
									// ASSERT: state must be 5 at this point
									
									this.current = Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_1.seq187_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
									++pos;
									return true;
								}
								else
								{
									// Falling out of the row loop leads to cleanup in state 6.
									state = 6;
									break;
								}
							}
							case 6:
							{
								// Marks the sequence finished and clears the field, so Dispose
								// does not see the used enumerator.
								state = 0;
								MFEnumerator.Dispose(var11_filter_elements_qname);
								var11_filter_elements_qname = null;
								break;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the row enumerator if iteration stops before state 6 has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Header row content: four cell elements named by var1, each holding var2 (shared by all
		/// cells), one of var3 to var6, and a fixed label.
		/// </summary>
		private class seq182_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			
			public seq182_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq182_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq182_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Every case returns, so the four cells are produced one per call in a fixed
				/// order, and the fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								// First header cell: shared attribute, var3 and the label "TAN".
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq183_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second header cell; same shared attribute, var4 and the label
								// "DedName".
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq184_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq185_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
								return true;
							}
							case 4:
							{
								// Last cell; it sets state 0 so the next call ends the sequence.
								state = 0;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq186_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;
							}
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
		/// Cell content: the shared attribute, the column attribute, then the fixed text "TAN".
		/// </summary>
		private class seq183_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq183_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq183_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq183_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Three items in order, attributes before text, with one item per call.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The label is a plain string, not a node; it becomes the cell's
								// text.
								this.current = "TAN";
								++pos;
								return true;
							}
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
		/// Like seq183_seq_, but the fixed text is "DedName".
		/// </summary>
		private class seq184_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq184_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq184_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq184_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Fixed label for the second header cell.
								this.current = "DedName";
								++pos;
								return true;
							}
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
		/// Like seq183_seq_, but the fixed text is "IncChrgSal".
		/// </summary>
		private class seq185_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq185_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq185_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq185_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Fixed label for the third header cell.
								this.current = "IncChrgSal";
								++pos;
								return true;
							}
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
		/// Like seq183_seq_, but the fixed text is "TotalTDSSal".
		/// </summary>
		private class seq186_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq186_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq186_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq186_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Fixed label for the fourth header cell.
								this.current = "TotalTDSSal";
								++pos;
								return true;
							}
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
		/// Content of one data row: four cell elements named by var1; each gets its own column
		/// attribute, the shared var3 attribute, and the TDSonSalary node in var4_current, from
		/// which the cell reads its text.
		/// </summary>
		private class seq187_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// One TDSonSalary element; all four cells read their values from it.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			
			public seq187_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq187_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq187_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Yields the four cells one per call, in the same column order as the header so
				/// that values line up under their labels.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								// First cell: the TAN text, read by seq188_seq_.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq188_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second cell: the name text, read by seq189_seq_, with the same
								// shared attribute.
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq189_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq190_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 4:
							{
								state = 0;
								this.current = Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq191_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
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
		/// Cell content: the column attribute, the shared attribute, then the text of the TAN
		/// element inside the first EmployerOrDeductorOrCollectDetl child of the current node.
		/// </summary>
		private class seq188_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq188_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq188_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq188_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Attributes come first and text last; the text is read only on the third call,
				/// when state 3 runs.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Two lookups: the first EmployerOrDeductorOrCollectDetl child,
								// then its first TAN child; the node's string value becomes the
								// cell text, unchanged and with no numeric conversion.
								this.current = CoreTypes.NodeToString((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								++pos;
								return true;
							}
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
		/// Same pattern as seq188_seq_, but reads the EmployerOrDeductorOrCollecterName element of
		/// the first EmployerOrDeductorOrCollectDetl child.
		/// </summary>
		private class seq189_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq189_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq189_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq189_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while(true)
					{
						if(state == 0) break;
						switch(state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same lookup path as the TAN cell with a different final element
								// name; the text is emitted as it is.
								this.current = CoreTypes.NodeToString((IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq190_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Column attribute, placed first among the cell's items in the other cell sequences.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// TDSonSalary node for the row; this cell reads its value from it.
			/// </summary>
			private IMFNode var3_current;
			
			public seq190_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded item, returned by Current.
				/// </summary>
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq190_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq190_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other enumerators, this marks the enumerator finished instead of
				/// rewinding it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}
	}
}
