/*
 * Builds the content of XML elements lazily, one item at a time, from values captured when each
 * helper sequence is constructed. Each helper class stores its constructor arguments, and its
 * nested Enumerator hands out attribute nodes, literal text or newly built elements through an
 * integer state machine, one item per MoveNext call. seq558_seq_ builds four elements whose
 * contents come from seq559_seq_ to seq562_seq_; each of these reads one child (BSRCode, DateDep,
 * SrlNoOfChaln or Amt) of the same source node and turns it into text. seq563_filter keeps ITR4
 * elements that have a ScheduleS child, and seq564_join emits fixed leading items followed by one
 * element per Salaries child of ScheduleS. Nothing is read from the source until a consumer
 * enumerates, so the captured nodes must stay usable until enumeration ends.
 */
using System.Collections;
using Altova.Types;
using Altova.Mapforce;
using Altova;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		
		
		
		
		
		
		
		
		#region Helpers
		
			private partial class seq555_seq_ : System.Collections.IEnumerable
			{
				/// <summary>
				/// Stores two prebuilt attribute nodes. Enumerating yields exactly three items: the
				/// first node, the second node, and then the literal text "DateDep".
				/// </summary>
				public seq555_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					
				}
				
				/// <summary>
				/// Each call returns a new Enumerator whose state starts at 1, so the sequence can
				/// be walked several times independently. Every walk reads the same captured node
				/// objects through closure rather than its own copies.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// State 1 means the first item comes next and 0 means finished. Each case sets
					/// the following state before it returns, so the next MoveNext resumes at the
					/// right step.
					/// </summary>
					private int state = 1;
					/// <summary>
					/// Holds the item produced by the most recent successful MoveNext. It is not
					/// cleared when MoveNext returns false.
					/// </summary>
					private object current;
					/// <summary>
					/// Counts the items yielded so far and is exposed as Position: it reads 1 after
					/// the first item and 3 after the last.
					/// </summary>
					private int pos;
					private seq555_seq_ closure;
					
					public Enumerator(seq555_seq_ closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Trace: call 1 yields var1 with Position 1, call 2 yields var2 with Position
					/// 2, and call 3 yields "DateDep", sets state 0 and leaves Position at 3. Call
					/// 4 skips the loop and returns false.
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
									current = "DateDep";
									pos++;
									return true;
							}
						}
						
						return false;
					}
					
					/// <summary>
					/// Has nothing to release, because this enumerator never opens an inner
					/// enumerator.
					/// </summary>
					public void Dispose()
					{
						
					}
				}
			}
		
			/// <summary>
			/// Same shape as seq555_seq_, but the third item is the literal text "SrlNoOfChaln".
			/// The two node fields are given once in the constructor and are only read after that.
			/// </summary>
			private class seq556_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				
				public seq556_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					
				}
				
				/// <summary>
				/// Returns a new, independent enumerator that starts at state 1.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private int state = 1;
					private object current;
					private int pos;
					private seq556_seq_ closure;
					
					public Enumerator(seq556_seq_ closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Yields var1, then var2, then "SrlNoOfChaln", so Position reaches 3. The
					/// fourth call finds state 0 and returns false.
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
									current = "SrlNoOfChaln";
									pos++;
									return true;
							}
						}
						
						return false;
					}
					
					/// <summary>
					/// Empty, because only captured values are yielded and no inner enumerator is
					/// held.
					/// </summary>
					public void Dispose()
					{
						
					}
				}
			}
		
			/// <summary>
			/// Same shape as seq555_seq_, but the third item is the literal text "Amt".
			/// </summary>
			private class seq557_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				
				public seq557_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
					private int state = 1;
					private object current;
					private int pos;
					private seq557_seq_ closure;
					
					public Enumerator(seq557_seq_ closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Three-step walk: two captured attribute nodes, then the text "Amt", after
					/// which state is 0 and MoveNext returns false.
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
									current = "Amt";
									pos++;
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
			/// Yields four elements that share one element name (var1_create_qname) and one source
			/// node (var4_current). Each element combines two of the captured attribute nodes with
			/// a value read from that source node.
			/// </summary>
			private class seq558_seq_ : System.Collections.IEnumerable
			{
				private Altova.Types.QName var1_create_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_create_attribute_qname;
				/// <summary>
				/// Source node handed to all four content sequences; each reads a different named
				/// child from it.
				/// </summary>
				private Altova.Mapforce.IMFNode var4_current;
				private Altova.Mapforce.IMFNode var5_create_attribute_qname;
				private Altova.Mapforce.IMFNode var6_create_attribute_qname;
				private Altova.Mapforce.IMFNode var7_create_attribute_qname;
				private Altova.Mapforce.IMFNode var8_create_attribute_qname;
				
				/// <summary>
				/// Only stores references. No element is created until the enumerator reaches the
				/// matching state.
				/// </summary>
				public seq558_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
				{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_create_attribute_qname = var3_create_attribute_qname;
					this.var4_current = var4_current;
					this.var5_create_attribute_qname = var5_create_attribute_qname;
					this.var6_create_attribute_qname = var6_create_attribute_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_attribute_qname = var8_create_attribute_qname;
					
				}
				
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private int state = 1;
					private object current;
					private int pos;
					private seq558_seq_ closure;
					
					public Enumerator(seq558_seq_ closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Attribute pairs by position: the first element gets var2 and var3, the
					/// second var5 and var6, the third var7 and var3, and the fourth var8 and var6.
					/// So var3 is shared by elements 1 and 3, and var6 by elements 2 and 4.
					/// Changing a pair changes only that element's first two content items.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
														// Content is a fresh seq559_seq_, which ends with
														// the text of the first BSRCode child of
														// var4_current.
														current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq559_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
										pos++;
										return true;
								case 2:
									state = 3;
														// Content is a fresh seq560_seq_, which adds an
														// extra attribute and ends with the DateDep value
														// converted to a number.
														current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq560_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
										pos++;
										return true;
								case 3:
									state = 4;
														// Content is a fresh seq561_seq_, which ends with
														// SrlNoOfChaln as whole-number text.
														current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq561_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
										pos++;
										return true;
								case 4:
									state = 0;
														// Last state, so state becomes 0 here. Content is a
														// fresh seq562_seq_, which ends with Amt rendered as
														// double text.
														current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq562_seq_(closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
										pos++;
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
			/// Yields two captured attribute nodes, then the string value of a child element of
			/// var3_current. That value becomes the element's text content when CreateElement
			/// consumes this sequence.
			/// </summary>
			private class seq559_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				/// <summary>
				/// Source node searched for the BSRCode child in state 3.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;
				
				public seq559_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
					private int state = 1;
					private object current;
					private int pos;
					private seq559_seq_ closure;
					
					public Enumerator(seq559_seq_ closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Steps run strictly in order (attribute, attribute, text), and the fourth
					/// call returns false.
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
														// FilterElements selects the BSRCode children of
														// var3_current in the master namespace. First takes
														// the earliest of them, and NodeToString turns it
														// into its string value, which is yielded as-is with
														// no type conversion.
														current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BSRCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))));
										pos++;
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
			/// Yields four items rather than three: two captured attribute nodes, a new attribute
			/// named "f" with the value "dt", and then the DateDep child of the source node
			/// converted to a numeric string.
			/// </summary>
			private class seq560_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				/// <summary>
				/// Source node whose first DateDep child supplies the value.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;
				
				public seq560_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
					private int state = 1;
					private object current;
					private int pos;
					private seq560_seq_ closure;
					
					public Enumerator(seq560_seq_ closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Only this helper has a state 4. State 3 adds the "f" attribute, so all three
					/// attributes are yielded before the text content.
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
									state = 4;
									// The attribute is built anew on every walk from a QName with
									// an empty namespace, so each enumeration produces its own
									// attribute node.
									current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("dt"));
									pos++;
									return true;
								case 4:
									state = 0;
														// Chain, inside out: first DateDep child, then its
														// string value, then ParseDate, then
														// Xlsx.DatetimeToXLSX producing a double, then
														// DoubleToString. The element's text is therefore a
														// number, not the original date text.
														current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DatetimeToXLSX((Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateDep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))));
										pos++;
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
			/// Yields two captured attribute nodes, then the first SrlNoOfChaln child of the source
			/// node normalised to whole-number decimal text.
			/// </summary>
			private class seq561_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				/// <summary>
				/// Source node searched in state 3.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;
				
				public seq561_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
					private int state = 1;
					private object current;
					private int pos;
					private seq561_seq_ closure;
					
					public Enumerator(seq561_seq_ closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Three steps, as in seq559_seq_, with only the conversion in state 3
					/// differing.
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
														// The string value is parsed as a decimal, then
														// passed through DecimalToInteger, DecimalToULong
														// and ULongToDecimal before DecimalToString. For
														// input "5" every step keeps the value 5 and the
														// output is "5". The unsigned-long step means the
														// value has to fit that type.
														current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SrlNoOfChaln", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current))))))))));
										pos++;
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
			/// Same as seq561_seq_, but reads the Amt child and ends in double text instead of
			/// decimal text.
			/// </summary>
			private class seq562_seq_ : System.Collections.IEnumerable
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				/// <summary>
				/// Source node whose first Amt child supplies the value.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;
				
				public seq562_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
					private int state = 1;
					private object current;
					private int pos;
					private seq562_seq_ closure;
					
					public Enumerator(seq562_seq_ closure)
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
							return current;
						}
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
														// Same chain as the SrlNoOfChaln conversion up to
														// ULongToDecimal, then DecimalToDouble and
														// DoubleToString. The Amt text is thus reduced to an
														// unsigned whole number before it is formatted as a
														// double.
														current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Amt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))));
										pos++;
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
			/// Filters the ITR4 children of the first item of the given sequence and yields only
			/// those that contain at least one ScheduleS child.
			/// </summary>
			private class seq563_filter : System.Collections.IEnumerable
			{
				/// <summary>
				/// Only the first item of this sequence is used; any later items are ignored.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq563_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
					
				}
				
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private int state = 1;
					private object current;
					private int pos;
					private seq563_filter closure;
		
																		/// <summary>
																		/// Inner enumerator over the ITR4 children. It is
																		/// created on the first MoveNext, kept across calls
																		/// so scanning resumes where it stopped, and released
																		/// when the scan ends or on Dispose.
																		/// </summary>
																		System.Collections.IEnumerator var2_filter_elements_qname;
					
					public Enumerator(seq563_filter closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Inside the while loop, break leaves only the switch, so a case that breaks
					/// instead of returning falls straight into the next state within the same
					/// call. That is how state 1 sets up the scan and continues into state 2
					/// without yielding anything.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
														// Looks for ITR4 elements in the ITR4 namespace
														// directly under the first input item. The input is
														// not read until the first MoveNext.
														var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
									break;

								case 2:
										
												state = 2;
												// When the ITR4 children run out, control moves to
												// state 3, which cleans up and ends the sequence.
												if (!var2_filter_elements_qname.MoveNext()) 
												{
													state = 3; 
													break;
												}
												// Children with no ScheduleS child in the master
												// namespace are skipped: state stays 2, the loop
												// re-enters this case and advances the inner
												// enumerator.
												if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
												{
													state = 2;
													break;
												}
												// Example: three ITR4 children where only the second
												// has ScheduleS. The first call skips child 1 and
												// yields child 2 with Position 1; the second call
												// skips child 3, reaches state 3 and returns false.
												current = var2_filter_elements_qname.Current;
												pos++;
												return true;
								
								case 3:
								state = 0;
								// Releases the inner enumerator as soon as it is exhausted and
								// drops the reference, so nothing stays held after the end of the
								// sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
						
						return false;
					}
					
					/// <summary>
					/// Lets a consumer that stops early release the inner enumerator. The cleanup
					/// is the same as in state 3.
					/// </summary>
					public void Dispose()
					{
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
					}
				}
			}
		
			/// <summary>
			/// Yields a fixed opening block (an attribute, a prebuilt element, and an element built
			/// from seq565_seq_), followed by one element per Salaries entry of the source node.
			/// The header element and every row element use the same name, var3_create_qname.
			/// </summary>
			private class seq564_join : System.Collections.IEnumerable
			{
				private Altova.Types.QName var1_create_qname;
				private Altova.Mapforce.IMFNode var2_create_element_qname;
				private Altova.Types.QName var3_create_qname;
				private Altova.Mapforce.IMFNode var4_create_element_qname;
				private Altova.Types.QName var5_create_qname;
				private Altova.Mapforce.IMFNode var6_create_attribute_qname;
				private Altova.Mapforce.IMFNode var7_create_attribute_qname;
				private Altova.Mapforce.IMFNode var8_create_attribute_qname;
				private Altova.Mapforce.IMFNode var9_create_attribute_qname;
				private Altova.Mapforce.IMFNode var10_create_element_qname;
				private Altova.Mapforce.IMFNode var11_create_attribute_qname;
				private Altova.Mapforce.IMFNode var12_create_attribute_qname;
				private Altova.Mapforce.IMFNode var13_create_attribute_qname;
				private Altova.Mapforce.IMFNode var14_create_attribute_qname;
				private Altova.Mapforce.IMFNode var15_create_attribute_qname;
				private Altova.Mapforce.IMFNode var16_create_attribute_qname;
				private Altova.Mapforce.IMFNode var17_create_attribute_qname;
				private Altova.Mapforce.IMFNode var18_create_attribute_qname;
				/// <summary>
				/// Source node whose first ScheduleS child provides the Salaries elements.
				/// </summary>
				private Altova.Mapforce.IMFNode var19_current;
				private Altova.Mapforce.IMFNode var21_create_attribute_qname;
				private Altova.Mapforce.IMFNode var22_create_attribute_qname;
				
				/// <summary>
				/// Stores all 21 captured values. var20 is not among them because that number
				/// belongs to the Enumerator's inner enumerator field.
				/// </summary>
				public seq564_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_current, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname)
				{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_element_qname = var2_create_element_qname;
					this.var3_create_qname = var3_create_qname;
					this.var4_create_element_qname = var4_create_element_qname;
					this.var5_create_qname = var5_create_qname;
					this.var6_create_attribute_qname = var6_create_attribute_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_attribute_qname = var8_create_attribute_qname;
					this.var9_create_attribute_qname = var9_create_attribute_qname;
					this.var10_create_element_qname = var10_create_element_qname;
					this.var11_create_attribute_qname = var11_create_attribute_qname;
					this.var12_create_attribute_qname = var12_create_attribute_qname;
					this.var13_create_attribute_qname = var13_create_attribute_qname;
					this.var14_create_attribute_qname = var14_create_attribute_qname;
					this.var15_create_attribute_qname = var15_create_attribute_qname;
					this.var16_create_attribute_qname = var16_create_attribute_qname;
					this.var17_create_attribute_qname = var17_create_attribute_qname;
					this.var18_create_attribute_qname = var18_create_attribute_qname;
					this.var19_current = var19_current;
					this.var21_create_attribute_qname = var21_create_attribute_qname;
					this.var22_create_attribute_qname = var22_create_attribute_qname;
					
				}
				
				/// <summary>
				/// Returns a new enumerator. Each walk re-reads the Salaries elements from
				/// var19_current.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					private int state = 1;
					private object current;
					private int pos;
					private seq564_join closure;
		
																		/// <summary>
																		/// Enumerator over the Salaries elements. It is
																		/// opened in state 4, advanced in state 5, and
																		/// released in state 6 or on Dispose.
																		/// </summary>
																		System.Collections.IEnumerator var20_filter_elements_qname;
					
					public Enumerator(seq564_join closure)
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
							return current;
						}
					}
					
					/// <summary>
					/// Order of items: the attribute, then var2_create_element_qname, then the
					/// seq565_seq_ element, then one row per Salaries element. State 4 breaks into
					/// state 5 during the same call, so the first row is produced by the call after
					/// the seq565_seq_ element.
					/// </summary>
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch (state)
							{
								case 1:
									state = 2;
									// The value "Salary" is boxed fresh on each walk, using
									// var1_create_qname as the attribute name.
									current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Salary"));
									pos++;
									return true;
								case 2:
									state = 3;
									// Yielded as the same node object on every walk, not rebuilt.
									current = closure.var2_create_element_qname;
									pos++;
									return true;
								case 3:
									state = 4;
									// Built only from captured attribute and element nodes, never
									// from source data. Its content sequence receives var4, var5
									// to var9, var10 and var11 to var18.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq565_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
									pos++;
									return true;
								case 4:
														state = 5;
														// Only the first ScheduleS child of var19_current is
														// searched for Salaries. With no Salaries elements,
														// state 5 moves straight to state 6 and only the
														// three opening items are yielded.
														var20_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salaries", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var19_current)))))).GetEnumerator();
									break;

								case 5:
										
												state = 5;
												// Exhaustion moves to state 6, which disposes the
												// enumerator and returns false.
												if (!var20_filter_elements_qname.MoveNext()) 
												{
													state = 6; 
													break;
												}
												// Each row's content gets the current Salaries node
												// as its fourth argument. The order differs from the
												// header: var7 comes before var6, var21 and var22
												// appear only here, and var4 and var10 are not
												// passed.
												current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq577_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var21_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var22_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
												pos++;
												return true;
								
								case 6:
								state = 0;
								// Drops the Salaries enumerator after exhaustion, so a later
								// Dispose call finds nothing held.
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
								var20_filter_elements_qname = null;
								return false;
							}
						}
						
						return false;
					}
					
					/// <summary>
					/// Covers consumers that abandon the walk before state 6.
					/// </summary>
					public void Dispose()
					{
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
								var20_filter_elements_qname = null;
					}
				}
			}
		
			private partial class seq565_seq_ : System.Collections.IEnumerable
			{
				/// <summary>
				/// var1 and var7 are prebuilt element nodes, var2 is a name and the rest are
				/// attribute nodes, all stored exactly as seq564_join passes them.
				/// </summary>
				private Altova.Mapforce.IMFNode var1_create_element_qname;
				private Altova.Types.QName var2_create_qname;
				private Altova.Mapforce.IMFNode var3_create_attribute_qname;
				private Altova.Mapforce.IMFNode var4_create_attribute_qname;
				private Altova.Mapforce.IMFNode var5_create_attribute_qname;
				private Altova.Mapforce.IMFNode var6_create_attribute_qname;
				private Altova.Mapforce.IMFNode var7_create_element_qname;
				private Altova.Mapforce.IMFNode var8_create_attribute_qname;
				private Altova.Mapforce.IMFNode var9_create_attribute_qname;
				private Altova.Mapforce.IMFNode var10_create_attribute_qname;
				private Altova.Mapforce.IMFNode var11_create_attribute_qname;
				private Altova.Mapforce.IMFNode var12_create_attribute_qname;
				private Altova.Mapforce.IMFNode var13_create_attribute_qname;
				private Altova.Mapforce.IMFNode var14_create_attribute_qname;
				private Altova.Mapforce.IMFNode var15_create_attribute_qname;
				
				/// <summary>
				/// Only stores the 15 values. Nothing is built until enumeration.
				/// </summary>
				public seq565_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
				{
					this.var1_create_element_qname = var1_create_element_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_create_attribute_qname = var3_create_attribute_qname;
					this.var4_create_attribute_qname = var4_create_attribute_qname;
					this.var5_create_attribute_qname = var5_create_attribute_qname;
					this.var6_create_attribute_qname = var6_create_attribute_qname;
					this.var7_create_element_qname = var7_create_element_qname;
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
				/// Each call creates a new Enumerator bound to this instance's captured values.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
			}
		
			#endregion Helpers
	
		
		
	}
}
