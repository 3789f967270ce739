/*
 * Lazy sequences of XML content that the mapping turns into output elements. Each seqN class
 * stores the values passed to its constructor. Its GetEnumerator returns a nested Enumerator,
 * which walks an integer state machine: each MoveNext call moves to the next state and yields one
 * item (a captured node, a newly built attribute or element, or a text value), and state 0 means
 * finished. The classes nest: seq1712_join builds elements whose content is seq1713_seq_ or
 * seq1718_seq_, and seq1713_seq_ in turn builds elements from seq1714_seq_ to seq1717_seq_.
 * seq1711_filter selects ITR3 elements that have a ScheduleTR1 child.
 */
using System.Collections;
using System.Linq;
using CoreTypes = Altova.CoreTypes;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region "seq1707"
		private partial class seq1707_seq_: IEnumerable
		{
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Stores the owning sequence. Every step reads the captured nodes through this
				/// reference, so several enumerators of one sequence each keep their own state and
				/// position over the same inputs.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_3.seq1707_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which MoveNext treats as the finished state, and sets the
				/// position counter back to zero.
				/// </summary>
				public void Reset()
				{
					state=0;
					pos=0;
				}
				
				/// <summary>
				/// Counts the items yielded so far. pos is incremented just before each true
				/// return, so it reads 1 while the first item is current and 3 after the last item
				/// of this sequence.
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
						return current;
					}
				}
				
				/// <summary>
				/// Yields exactly three items in a fixed order: two attribute nodes passed in by
				/// the caller, then a text value. Each call runs one case and returns, and the next
				/// call resumes from the state stored in the field.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// State is set to 0 before the value is produced, so the following
								// call skips the loop and returns false. The text is the string
								// value of the first PANofSpecPerson child element of var3_current
								// in the master namespace.
								current=CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PANofSpecPerson", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							
						}
					}
					// Reached only when state is 0, which happens after the third item has been
					// yielded or after Reset.
					return false;
				}
				
				public void Dispose()
				{
				}
				
				/// <summary>
				/// Starts at 1 so that the first MoveNext enters case 1. The value 0 is reserved
				/// for the end of the sequence.
				/// </summary>
				private int state = 1;
			}
			
		}
		
		#endregion
		#region "seq1708"
		/// <summary>
		/// Same three-item shape as seq1707_seq_: two captured attribute nodes followed by the text
		/// of the first ReltnShip child of the captured context node.
		/// </summary>
		private class seq1708_seq_: IEnumerable
		{
			
			/// <summary>
			/// Only stores the arguments. No child lookup or text conversion happens until an
			/// enumerator reaches the step that needs it.
			/// </summary>
			public seq1708_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a fresh enumerator on every call, so the sequence can be walked more than
			/// once, and each walk starts again at state 1 with position 0.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1708_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The element lookup runs at this point in the walk, not in the
								// constructor. The text therefore reflects var3_current as it is
								// when this third item is requested.
								current=CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ReltnShip", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				/// <summary>
				/// Holds the item most recently yielded. Current returns it until the next
				/// successful MoveNext replaces it.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1708_seq_ closure;
				private int state = 1;
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		#endregion
		#region "seq1709"
		/// <summary>
		/// Three-item sequence like seq1708_seq_. Its third item is the string value of the first
		/// NatureOfInc child of the captured context node.
		/// </summary>
		private class seq1709_seq_: IEnumerable
		{
			
			public seq1709_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1709_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The last step also sets state to 0 before returning true, which
								// ends the sequence after exactly three items.
								current=CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NatureOfInc", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
				private MappingMapToExcel_file_3.seq1709_seq_ closure;
				private int state = 1;
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		#endregion
		#region "seq1710"
		/// <summary>
		/// Differs from seq1707 to seq1709: the second item is not passed in but built during
		/// enumeration from a QName, and the third item is numeric text rather than plain node
		/// text.
		/// </summary>
		private class seq1710_seq_: IEnumerable
		{
			
			/// <summary>
			/// The second argument is a QName rather than a node, because the attribute that
			/// carries it is created inside MoveNext.
			/// </summary>
			public seq1710_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1710_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Creates a new attribute, with the name held in var2_create_qname
								// and the boxed value "n", each time an enumerator reaches state
								// 2. Walking the sequence twice therefore produces two separate
								// attribute objects.
								current=Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Takes the string value of the first AmtIncluded child and parses
								// it as a decimal. It then passes the value through the integer
								// and long conversions, back to decimal, then to double, and
								// finally renders the double as text. The order of this chain
								// decides the form of the yielded string.
								current=CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtIncluded", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
				private MappingMapToExcel_file_3.seq1710_seq_ closure;
				private int state = 1;
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		#endregion
		#region "seq1711"
		/// <summary>
		/// Yields the ITR3 children of the first node in the input sequence, but only those that
		/// contain at least one ScheduleTR1 child in the master namespace. It passes items through
		/// unchanged rather than building new ones.
		/// </summary>
		private class seq1711_filter: IEnumerable
		{
			
			public seq1711_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1711_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Takes only the first item of the input sequence, cast to a node,
								// and opens an enumerator over its ITR3 children. The break,
								// rather than a return, lets the while loop go straight on to
								// state 2 in the same call.
								var2_filter_elements_qname=Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								// The inner enumerator is a field, so each outer MoveNext resumes
								// the scan just after the last match. For example, with ITR3
								// children A, B and C where only B and C qualify, the first call
								// skips A and returns B, and the second call returns C.
								while(var2_filter_elements_qname.MoveNext())
								{
									// Exists is true when the ScheduleTR1 filter finds at least
									// one child, so ITR3 elements without any ScheduleTR1 are
									// skipped silently.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current=var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// The inner scan is exhausted. Moving to state 3 and breaking
								// makes the same call release the enumerator and report the end.
								state = 3;
								break;
							
							case 3:
								state = 0;
								// Releases the inner enumerator and clears the field once the scan
								// ends. Later calls find state 0 and return false without touching
								// it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname=null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner ITR3 enumerator. Once
				/// the sequence has run to its end, the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
				
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1711_filter closure;
				/// <summary>
				/// The inner ITR3 enumerator. It is set in state 1, advanced in state 2, and
				/// cleared in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		#endregion
		#region "seq1712"
		/// <summary>
		/// Yields, in order: an attribute with the value "SchTR", a prebuilt element, one element
		/// built from seq1713_seq_, and then one element for each ScheduleTR child of the first
		/// ScheduleTR1 child of var12_current. The first three items always appear; the number of
		/// further items depends on the input.
		/// </summary>
		private class seq1712_join: IEnumerable
		{
			
			/// <summary>
			/// The numbering skips var13 because that name is used by the enumerator field that
			/// walks the ScheduleTR children.
			/// </summary>
			public seq1712_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_current, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Types.QName var16_create_qname)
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
				this.var12_current = var12_current;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_qname = var16_create_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1712_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Builds a new attribute, named by var1_create_qname with the
								// value "SchTR", as the first item of the sequence.
								current=Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("SchTR"));
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Passes the caller's prebuilt element through unchanged as the
								// second item.
								current=closure.var2_create_element_qname;
								pos++;
								return true;
							
							case 3:
								state = 4;
								// Builds an element named by var3_create_qname with seq1713_seq_
								// content. That element and every per-ScheduleTR element in state
								// 5 share this name and the attribute nodes var6 to var11.
								current=Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_3.seq1713_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname)));
								pos++;
								return true;
							
							case 4:
								state = 5;
								// Produces no item. It finds the first ScheduleTR1 child of
								// var12_current, opens an enumerator over that child's ScheduleTR
								// children, and breaks so the loop continues into state 5 in the
								// same call.
								var13_filter_elements_qname=Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleTR", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/master"), closure.var12_current))).GetEnumerator();
								break;
							
							case 5:
								// When no ScheduleTR child remains, the code switches to state 6
								// and breaks, so this same call disposes the enumerator and
								// returns false.
								if(!var13_filter_elements_qname.MoveNext())
								{
									state = 6;
									break;
								}
								// Each ScheduleTR child becomes one element named by
								// var3_create_qname, with seq1718_seq_ content that receives that
								// child as its context node. Example: with two ScheduleTR children
								// the sequence yields 3 + 2 = 5 items, and Position ends at 5.
								current=Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_3.seq1718_seq_(closure.var6_create_qname, closure.var14_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var16_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname)));
								pos++;
								return true;
							
							case 6:
								state = 0;
								// Releases the ScheduleTR enumerator at the natural end and clears
								// the field, so a later Dispose has nothing left to release.
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname=null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the ScheduleTR enumerator when the caller stops before state 6.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname=null;
				}
				
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1712_join closure;
				/// <summary>
				/// The enumerator over ScheduleTR children. It is opened in state 4, advanced in
				/// state 5, and released in state 6 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var13_filter_elements_qname;
				private int state = 1;
			}
			
			
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_current;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Types.QName var16_create_qname;
		}
		
		#endregion
		#region "seq1713"
		/// <summary>
		/// Yields six items: two prebuilt elements, then four new elements that share one name.
		/// Each of the four holds the shared attribute var4, one attribute of its own, and a fixed
		/// text value.
		/// </summary>
		private class seq1713_seq_: IEnumerable
		{
			
			public seq1713_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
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
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1713_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The first two items are the caller's elements, passed through
								// unchanged in the order the constructor received them.
								current=closure.var1_create_element_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current=closure.var2_create_element_qname;
								pos++;
								return true;
							
							case 3:
								state = 4;
								// This element and the next three all use var3_create_qname and
								// var4_create_attribute_qname. They differ only in the second
								// attribute and in the fixed text supplied by seq1714_seq_ to
								// seq1717_seq_.
								current=Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_3.seq1714_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname)));
								pos++;
								return true;
							
							case 4:
								state = 5;
								current=Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_3.seq1715_seq_(closure.var4_create_attribute_qname, closure.var6_create_attribute_qname)));
								pos++;
								return true;
							
							case 5:
								state = 6;
								current=Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_3.seq1716_seq_(closure.var4_create_attribute_qname, closure.var7_create_attribute_qname)));
								pos++;
								return true;
							
							case 6:
								state = 0;
								// The sixth and last item sets state to 0, so the seventh call
								// returns false.
								current=Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new MappingMapToExcel_file_3.seq1717_seq_(closure.var4_create_attribute_qname, closure.var8_create_attribute_qname)));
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
				private MappingMapToExcel_file_3.seq1713_seq_ closure;
				private int state = 1;
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		}
		
		#endregion
		#region "seq1714"
		/// <summary>
		/// Content for one of the four elements in seq1713_seq_: two attribute nodes followed by
		/// the literal text "IdNo".
		/// </summary>
		private class seq1714_seq_: IEnumerable
		{
			
			public seq1714_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1714_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// A fixed string, not read from the input, so this element carries
								// the same text every time.
								current="IdNo";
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
				private MappingMapToExcel_file_3.seq1714_seq_ closure;
				private int state = 1;
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		
		#endregion
		#region "seq1715"
		/// <summary>
		/// Same shape as seq1714_seq_, but the final text item is the literal "Income".
		/// </summary>
		private class seq1715_seq_: IEnumerable
		{
			
			public seq1715_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1715_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Unlike the text items in seq1707 to seq1710, this text does not
								// depend on any input node.
								current="Income";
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
				private MappingMapToExcel_file_3.seq1715_seq_ closure;
				private int state = 1;
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		
		#endregion
		#region "seq1716"
		/// <summary>
		/// Same shape as seq1714_seq_, but the final text item is the literal "TaxPaid".
		/// </summary>
		private class seq1716_seq_: IEnumerable
		{
			
			public seq1716_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1716_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The third and last item; state 0 ends the sequence after three
								// items.
								current="TaxPaid";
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
				private MappingMapToExcel_file_3.seq1716_seq_ closure;
				private int state = 1;
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		
		#endregion
		#region "seq1717"
		/// <summary>
		/// Same shape as seq1714_seq_, but the final text item is the literal "TotTaxReliefClaim".
		/// It supplies the sixth item of seq1713_seq_.
		/// </summary>
		private class seq1717_seq_: IEnumerable
		{
			
			public seq1717_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_3.seq1717_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// This is the last text value in the chain of fixed-text elements
								// built by seq1713_seq_.
								current="TotTaxReliefClaim";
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
				private MappingMapToExcel_file_3.seq1717_seq_ closure;
				private int state = 1;
			}
			
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		
		#endregion
		#region "seq1718"
		private partial class seq1718_seq_: IEnumerable
		{
			
			/// <summary>
			/// Receives one ScheduleTR element as var4_current from state 5 of seq1712_join,
			/// together with the shared QNames and attribute nodes. A new instance is created for
			/// each ScheduleTR child, so each one reads its own context node.
			/// </summary>
			public seq1718_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so each ScheduleTR
			/// element's content can be walked on its own.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence so the steps can reach var4_current and the other
				/// captured values.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_3.seq1718_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state=0;
					pos=0;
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
				/// Starts at 1 like the other enumerators in this class, where 0 marks the end of
				/// the sequence.
				/// </summary>
				private int state = 1;
			}
			
			
			/// <summary>
			/// Values captured for one ScheduleTR element. The two QNames are kept as names rather
			/// than nodes, which means the enumerator builds the corresponding attributes or
			/// elements while it runs.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		}
		
		#endregion
	}
}
