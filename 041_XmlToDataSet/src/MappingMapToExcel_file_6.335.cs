/*
 * Lazily builds a block of XML nodes from one input node: an attribute whose value is "MATC", an
 * element passed in as is, a header element with five children holding fixed labels, and then one
 * element for each UtilMATCredAvl element under the first ScheduleMATC child of the input. Each
 * seq class only stores its constructor arguments. Its nested Enumerator reads them through the
 * closure field and runs a small state machine that yields content items one per MoveNext call.
 * Those content sequences are handed to CreateElement, so they nest three levels deep: the outer
 * join, then the header or entry element, then each child's attributes and text. The outer join
 * opens an enumerator over the input children partway through and must release it, either at its
 * last step or in Dispose.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
{
	private partial class seq3766_join : System.Collections.IEnumerable
	{
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Yields the three fixed items first, then one built element per matching input child.
			/// State 1 is the start, 0 is finished, and every yielded item increments pos. With two
			/// UtilMATCredAvl children, five items come out: the attribute, the passed element, the
			/// header element and two entry elements, and the sixth call returns false.
			/// </summary>
			public bool MoveNext( )
			{
				// The loop lets a step that yields nothing, such as state 4 or the move to state
				// 6, go straight to the next state within the same call.
				for(;;) {
					// There is no default branch, because state only ever holds the values
					// assigned in these cases.
					switch(state) {
						case 0: return false;
						case 1:
							state = 2;
							// The attribute is named by the captured qname and its value is the
							// boxed text "MATC".
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("MATC"));
							pos++;
							return true;
						case 2:
							state = 3;
							// The element node held by the closure is yielded unchanged and is not
							// rebuilt.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// The header element's five children are all named by closure var4,
							// and each receives var5 together with one of var6 to var10 and a
							// fixed label.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3767_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							// Takes the first ScheduleMATC element under the current node and
							// opens an enumerator over its UtilMATCredAvl children, both matched
							// in the same namespace. The enumerator is kept in a field so that
							// later calls resume from where the last one stopped.
							var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UtilMATCredAvl", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleMATC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var11_current))).GetEnumerator();
							// Nothing is yielded for this step, and control moves on to state 5 in
							// the same call.
							continue;
						case 5:
							// State stays at 5, so each call yields the next matching child until
							// the source runs out.
							state = 5;
							// Once the children are exhausted, the same call goes on to state 6,
							// so the final MoveNext both releases the source and returns false.
							if (
								!var12_filter_elements_qname.MoveNext()
							)
							{
								state = 6;
								continue;
							}
							// The entry element for the current child passes closure var6 before
							// var5, the reverse of the header's order. It also passes the child
							// node itself and the extra qname var13, which the numeric children
							// use.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3773_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var13_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 0;
							// Releasing the source and clearing the field leaves nothing for a
							// later Dispose to release, and state 0 makes every further call
							// return false.
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
							var12_filter_elements_qname = null;
							return false;
					}
				}
			}
			/// <summary>
			/// Releases the child enumerator when enumeration stops before state 6. After a normal
			/// run the field is already null.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
				var12_filter_elements_qname = null;
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of the header element: five children named by one qname, each carrying
	/// a shared attribute, its own attribute and a label string.
	/// </summary>
	private class seq3767_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// This qname names all five header children.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		/// <summary>
		/// This attribute node goes on every header child.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Attribute nodes 3 to 7 each go on one header child, taken in order.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_create_attribute_qname;
		private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		
		/// <summary>
		/// Only stores the arguments, and no node is built until the sequence is enumerated.
		/// </summary>
		public seq3767_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
		}
		
		/// <summary>
		/// Each call returns a new enumerator at state 1, so the sequence can be walked more than
		/// once with independent positions.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3767_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Holds the last item yielded, which is read through Current.
			/// </summary>
			private object current;
			/// <summary>
			/// Counts the items yielded since the enumerator was created; Position reports this
			/// count.
			/// </summary>
			private int pos;
			/// <summary>
			/// Holds 1 before the first item and 0 after the last; other values name the next item
			/// to yield.
			/// </summary>
			private int state;
			
			/// <summary>
			/// Refers to the owning sequence, whose stored arguments the enumerator reads.
			/// </summary>
			private MappingMapToExcel_file_6.seq3767_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3767_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			/// <summary>
			/// Reset sets the finished state, not the start, so MoveNext returns false afterwards;
			/// call GetEnumerator again to repeat the walk.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			/// <summary>
			/// Yields exactly five elements whose content comes from seq3768 to seq3772. The fifth
			/// step sets state 0 as it yields, so the sixth call returns false.
			/// </summary>
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
						case 1:
							state = 2;
							// Each child's content is a new two-attribute sequence: the shared
							// attribute first, then this child's own attribute.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3768_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3769_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3770_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3771_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3772_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
					}
				}
			}
			/// <summary>
			/// There is nothing to release, because this enumerator opens no inner enumerator.
			/// </summary>
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of the first header child: two attribute nodes followed by the label
	/// "AssYr".
	/// </summary>
	private class seq3768_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		public seq3768_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3768_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3768_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3768_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			/// <summary>
			/// Yields three items in fixed order: the two attributes, then the label as a plain
			/// string rather than a node.
			/// </summary>
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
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
							// The label is the last item, and state 0 is set in the same step.
							current = "AssYr";
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of the second header child: two attribute nodes, then the label
	/// "MATCredBF".
	/// </summary>
	private class seq3769_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		public seq3769_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3769_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3769_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3769_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			/// <summary>
			/// Yields the same three-step order as the first header child, with only the label
			/// differing.
			/// </summary>
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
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
							current = "MATCredBF";
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of the third header child: two attribute nodes, then the label
	/// "MATCredUtilCurrYr".
	/// </summary>
	private class seq3770_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		public seq3770_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3770_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3770_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3770_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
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
							current = "MATCredUtilCurrYr";
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of the fourth header child: two attribute nodes, then the label
	/// "MATCredCurrAssYr".
	/// </summary>
	private class seq3771_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		public seq3771_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3771_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3771_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3771_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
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
							current = "MATCredCurrAssYr";
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of the fifth header child: two attribute nodes, then the label
	/// "BalMATCredCF".
	/// </summary>
	private class seq3772_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		public seq3772_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3772_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3772_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3772_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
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
							current = "BalMATCredCF";
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of one entry element: five children named by one qname, all reading
	/// from the same UtilMATCredAvl node. The first child copies AssYr as text, and the other four
	/// each carry a number read from their own child element.
	/// </summary>
	private class seq3773_seq_ : System.Collections.IEnumerable
	{
		private Altova.Types.QName var1_create_qname;
		/// <summary>
		/// Attribute nodes 2 and 3 both go on the first child only.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_create_attribute_qname;
		/// <summary>
		/// This is the input entry node that every child reads its value from.
		/// </summary>
		private Altova.Mapforce.IMFNode var4_current;
		/// <summary>
		/// Attribute nodes 5, 7, 8 and 9 go one each on children two to five.
		/// </summary>
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		/// <summary>
		/// This qname names the extra attribute, with value "n", that is built for each numeric
		/// child.
		/// </summary>
		private Altova.Types.QName var6_create_qname;
		private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		
		public seq3773_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_current = var4_current;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_qname = var6_create_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
			this.var9_create_attribute_qname = var9_create_attribute_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3773_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3773_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3773_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			/// <summary>
			/// Yields five elements in the same order as the header labels: AssYr, MATCredBF,
			/// MATCredUtilCurrYr, MATCredCurrAssYr, BalMATCredCF. Position k of an entry therefore
			/// lines up with position k of the header.
			/// </summary>
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
						case 1:
							state = 2;
							// The first child receives two attributes and the entry node, and it
							// gets no "n" attribute.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3774_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 3;
							// Children two to five each receive their own attribute, the "n"
							// attribute name and the entry node.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3775_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3776_seq_(closure.var7_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3777_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
						case 5:
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3778_seq_(closure.var9_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of the first entry child: two attribute nodes, then the text of the
	/// first AssYr element under the entry node.
	/// </summary>
	private class seq3774_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq3774_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3774_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3774_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3774_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			/// <summary>
			/// Yields the attributes first, then the AssYr text as the last item.
			/// </summary>
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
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
							// Takes the first AssYr child in the shared namespace and converts it
							// only to a string, so its text passes through with no numeric step.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Supplies the content of an entry's MATCredBF child: its own attribute, an attribute with
	/// value "n", then the MATCredBF value as a number string.
	/// </summary>
	private class seq3775_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq3775_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3775_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3775_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3775_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			/// <summary>
			/// Yields three items: the stored attribute, a freshly built "n" attribute, then the
			/// converted number.
			/// </summary>
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on each enumeration, named by the captured
							// qname with the boxed value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The text is parsed as a decimal, made an integer and passed through
							// an unsigned 64-bit value, then widened back to decimal and to double
							// before being written as a string. A text of 250000 stays 250000 at
							// every step. The ulong step only holds values from 0 to 2^64 − 1, and
							// a double holds whole numbers exactly only up to 2^53.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MATCredBF", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Has the same layout as the MATCredBF child, but reads the MATCredUtilCurrYr element under
	/// the entry node.
	/// </summary>
	private class seq3776_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq3776_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3776_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3776_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3776_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The "n" attribute is rebuilt on each enumeration, exactly as for the
							// other numeric children.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Uses the same decimal, integer, ulong, decimal, double and string
							// chain as the MATCredBF value; only the element name looked up
							// differs.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MATCredUtilCurrYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Has the same layout as the MATCredBF child, but reads the MATCredCurrAssYr element under the
	/// entry node.
	/// </summary>
	private class seq3777_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq3777_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3777_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3777_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3777_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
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
							// Uses the same conversion chain, so a value outside the ulong range
							// cannot pass the unsigned step here either.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MATCredCurrAssYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	/// <summary>
	/// Has the same layout as the MATCredBF child, but reads the BalMATCredCF element under the
	/// entry node.
	/// </summary>
	private class seq3778_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq3778_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3778_seq_.Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private int state;
			
			private MappingMapToExcel_file_6.seq3778_seq_ closure;
			
			public Enumerator(MappingMapToExcel_file_6.seq3778_seq_ closure)
			{
				this.closure = closure;
				state = 1;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current { get { return current; } }
			
			public bool MoveNext( )
			{
				for(;;) {
					switch(state) {
						case 0: return false;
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
							// Uses the same conversion chain; the text of the first BalMATCredCF
							// child becomes the fifth child's number string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalMATCredCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
					}
				}
			}
			public void Dispose()
			{
				
			}
		}
		
	}
	
	private partial class seq3779_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// This is the sequence the filter reads from; it is kept as the reference given and is not
		/// enumerated at construction.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq3779_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Each call returns a new enumerator over the stored sequence, with its own position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_6.seq3779_filter.Enumerator(this);
		}
	}
	
}

}
