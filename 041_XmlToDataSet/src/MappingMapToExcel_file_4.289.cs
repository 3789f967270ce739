/*
 * Builds parts of an output XML tree as enumerable sequences whose enumerators hand out one item
 * per MoveNext call. seq3268_seq_ yields an attribute with the fixed value "DOAasset25", two
 * prepared elements, and then an element whose content is a seq3269_join. That join yields one
 * leading element and then, for each of fifteen filter classes applied in turn to one shared
 * source sequence, one element per node the filter produces. Every enumerator shown is a
 * switch-driven state machine: a case stores the next state before it yields, so the following
 * call resumes there, and state 0 means finished. The enumerator nested in seq3267_seq_ yields two
 * attributes and then a number read from a fixed chain of child elements.
 */
using System.Collections;
using System.Xml.XPath;
using System.Xml.Xsl;
using Altova.Functions;
using Altova.Mapforce;


namespace XmlToDataSet
{
	/// <summary>
	/// Mapping class
	/// </summary>
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
	
	
		private partial class seq3267_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three values in a fixed order, giving positions 1, 2 and 3: the first
				/// prepared attribute, the second prepared attribute, then the text of a number
				/// found under the current node; the fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop keeps running until a case returns; here every case returns, so the
					// loop only matters once state has reached 0.
					while (state != 0) {
						switch (state)
						{
							// The next state is stored before returning, so the following MoveNext
							// continues with the second attribute instead of yielding this one
							// again.
							case 1: state=2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2: state=3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							// State 0 is set before the value is computed, so this is the last
							// item even when the computation below yields an empty string.
							case 3: state=0;
								// Walks from closure.var3_current to the first ScheduleDOA child,
								// then to the first FurnitureFittings, Rate10, DepreciationDetail
								// and WDVLastDay child in turn, all in one shared namespace. The
								// node's text is parsed as a decimal, converted to an integer, to
								// ulong, back to decimal and to double, and turned into a string.
								// Because of the integer step the result has no fractional part:
								// text such as "1234.56" cannot come out with ".56".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}
			  
				/// <summary>
				/// Holds no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Sequence of four items for one output element: an attribute, two ready-made elements,
		/// and a wrapping element whose content is the seq3269_join built from the remaining
		/// fields. The constructor only stores its arguments, so nothing is computed until a caller
		/// enumerates.
		/// </summary>
		private class seq3268_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// State machine over the four items, reading every input from the closure it was
			/// created with; enumerators made by separate GetEnumerator calls do not share state.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item handed out; it stays readable through Current until the next MoveNext
				/// overwrites it.
				/// </summary>
				object current;
		     	/// <summary>
		     	/// Counts the items yielded so far; it is raised right before each true return, so
		     	/// it matches the 1-based position of Current.
		     	/// </summary>
		     	int pos;
				/// <summary>
				/// Owning sequence, whose fields supply every value this enumerator yields.
				/// </summary>
				private MappingMapToExcel_file_4.seq3268_seq_ closure;
				/// <summary>
				/// Yields, in order, the attribute named by var1_create_qname with the value
				/// "DOAasset25", var2_create_element_qname, var3_create_element_qname, and an
				/// element named by var4_create_qname; the fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// A case either returns true after yielding or ends the enumeration; the loop
					// condition stops further work once state is 0.
					while (state != 0) {
						switch (state)
						{
							// The attribute is created anew on each enumeration, so two walks of
							// the same sequence return distinct attribute objects holding the same
							// name and value.
							case 1: state=2;
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("DOAasset25"));
								pos += 1;
								return true;
							// The two prepared nodes are passed through unchanged; the same
							// instances come back on every enumeration.
							case 2: state=3;
								current = closure.var2_create_element_qname;
								pos += 1;
								return true;
							case 3: state=4;
								current = closure.var3_create_element_qname;
								pos += 1;
								return true;
							// Final item; state 0 is stored first so the next call ends the
							// sequence.
							case 4: state=0;
								// The element's content is a seq3269_join that receives closure
								// fields var5 through var23 in order: var5 becomes its element
								// name, var6 its leading attribute, var7 the attribute shared by
								// all its elements, var8 the source for its filters, and var9 to
								// var23 the fifteen per-group attributes.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname,(new MappingMapToExcel_file_4.seq3269_join(closure.var5_create_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_filter_elements_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname,closure.var22_create_attribute_qname,closure.var23_create_attribute_qname)));
								pos += 1;
								return true;
						}
					}
					return false;
				}
			  
				/// <summary>
				/// Holds no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
		  
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the attribute.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq3268_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 ends this enumerator: any later MoveNext returns false. A new
				/// enumerator from GetEnumerator starts again at state 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position // position in enumeration (starts counting at 1, is 0 when empty)
				{
					get { return pos; }
				}
				public object Current // current value (enumerated object) (null if empty)
				{
					get { return current; }
				}
			}

			/// <summary>
			/// Name of the attribute that carries the fixed value.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			/// <summary>
			/// Name of the fourth, wrapping element.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// From here on, the fields are only forwarded to the seq3269_join in the order its
			/// constructor expects.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Source sequence that every filter in the join reads; it is enumerated again for each
			/// group rather than once overall.
			/// </summary>
			private System.Collections.IEnumerable var8_filter_elements_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			/// <summary>
			/// Stores the twenty-three values as they are; no checks are made and nothing is
			/// evaluated here.
			/// </summary>
			public seq3268_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
			}
		  
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3268_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Concatenates one leading element with fifteen groups of elements. Each group wraps the
		/// shared source var4_filter_elements_qname in its own filter class and turns every node
		/// that filter yields into an element named var1_create_qname.
		/// </summary>
		private class seq3269_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds at most one live inner filter enumerator at a time: a group opens its
			/// enumerator on entry and releases it when it runs out.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
		     	int pos;
				private MappingMapToExcel_file_4.seq3269_join closure;
				/// <summary>
				/// One field per group, from var5_filter for the first group to var33_filter for
				/// the fifteenth.
				/// </summary>
				System.Collections.IEnumerator var5_filter;
				System.Collections.IEnumerator var7_filter;
				System.Collections.IEnumerator var9_filter;
				System.Collections.IEnumerator var11_filter;
				System.Collections.IEnumerator var13_filter;
				System.Collections.IEnumerator var15_filter;
				System.Collections.IEnumerator var17_filter;
				System.Collections.IEnumerator var19_filter;
				System.Collections.IEnumerator var21_filter;
				System.Collections.IEnumerator var23_filter;
				System.Collections.IEnumerator var25_filter;
				System.Collections.IEnumerator var27_filter;
				System.Collections.IEnumerator var29_filter;
				System.Collections.IEnumerator var31_filter;
				System.Collections.IEnumerator var33_filter;
				/// <summary>
				/// Odd-looking state numbers are only labels; the pattern per group is an entry
				/// state that checks the source and opens a filter, a loop state that yields one
				/// element per filtered node, and a closing state that disposes the filter.
				/// Example: if the first filter yields two nodes and all other filters yield none,
				/// calls return true three times (the leading element, then two group elements) and
				/// then false, leaving pos at 3.
				/// </summary>
				public bool MoveNext()
				{
					// A case that only moves to another state uses break, which leaves the switch
					// but not this loop, so control passes straight to the next state within the
					// same call without yielding.
					while (state != 0) {
						switch (state)
						{
							// Leading element built from var2_create_attribute_qname and the
							// shared var3_create_attribute_qname; it is yielded even when the
							// source is empty.
							case 1: state=2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3270_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname)));
								pos += 1;
								return true;
							// Group entry: when the source holds nothing, the whole group is
							// skipped, including creating and disposing its filter, and control
							// jumps to the next group's entry.
							case 2: state=4;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=7;
									break;
								}
								// The filter enumerator is stored in a field so the following
								// calls can keep pulling from it across returns.
								var5_filter = new MappingMapToExcel_file_4.seq3271_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							// Group loop: stays in this state while the filter yields nodes,
							// returning one element per node.
							case 4:
								if (!var5_filter.MoveNext())
								{
									state=5;
									break;
								}
								// The element's content combines this group's attribute, the
								// shared attribute and the current filtered node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3274_seq_(closure.var6_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var5_filter.Current)));
								pos += 1;
								return true;
							// Group close: the filter is disposed and nulled before moving on, so
							// Dispose later does not meet a finished enumerator still in the
							// field.
							case 5: state=7;
								Altova.Mapforce.MFEnumerator.Dispose(var5_filter); var5_filter = null;
								break;
							// The second to fourteenth groups repeat the same entry, loop and
							// close steps, each with its own filter class, field and attribute.
							case 7: state=9;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=12;
									break;
								}
								var7_filter = new MappingMapToExcel_file_4.seq3275_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 9:
								if (!var7_filter.MoveNext())
								{
									state=10;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3278_seq_(closure.var8_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var7_filter.Current)));
								pos += 1;
								return true;
							case 10: state=12;
								Altova.Mapforce.MFEnumerator.Dispose(var7_filter); var7_filter = null;
								break;
							case 12: state=14;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=17;
									break;
								}
								var9_filter = new MappingMapToExcel_file_4.seq3279_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 14:
								if (!var9_filter.MoveNext())
								{
									state=15;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3282_seq_(closure.var10_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var9_filter.Current)));
								pos += 1;
								return true;
							case 15: state=17;
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter); var9_filter = null;
								break;
							case 17: state=19;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=22;
									break;
								}
								var11_filter = new MappingMapToExcel_file_4.seq3283_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 19:
								if (!var11_filter.MoveNext())
								{
									state=20;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3286_seq_(closure.var12_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var11_filter.Current)));
								pos += 1;
								return true;
							case 20: state=22;
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter); var11_filter = null;
								break;
							case 22: state=24;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=27;
									break;
								}
								var13_filter = new MappingMapToExcel_file_4.seq3287_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 24:
								if (!var13_filter.MoveNext())
								{
									state=25;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3290_seq_(closure.var14_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var13_filter.Current)));
								pos += 1;
								return true;
							case 25: state=27;
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter); var13_filter = null;
								break;
							case 27: state=29;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=32;
									break;
								}
								var15_filter = new MappingMapToExcel_file_4.seq3291_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 29:
								if (!var15_filter.MoveNext())
								{
									state=30;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3294_seq_(closure.var16_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var15_filter.Current)));
								pos += 1;
								return true;
							case 30: state=32;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter); var15_filter = null;
								break;
							case 32: state=34;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=37;
									break;
								}
								var17_filter = new MappingMapToExcel_file_4.seq3295_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 34:
								if (!var17_filter.MoveNext())
								{
									state=35;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3298_seq_(closure.var18_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var17_filter.Current)));
								pos += 1;
								return true;
							case 35: state=37;
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter); var17_filter = null;
								break;
							case 37: state=39;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=42;
									break;
								}
								var19_filter = new MappingMapToExcel_file_4.seq3299_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 39:
								if (!var19_filter.MoveNext())
								{
									state=40;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3302_seq_(closure.var20_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var19_filter.Current)));
								pos += 1;
								return true;
							case 40: state=42;
								Altova.Mapforce.MFEnumerator.Dispose(var19_filter); var19_filter = null;
								break;
							case 42: state=44;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=47;
									break;
								}
								var21_filter = new MappingMapToExcel_file_4.seq3303_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 44:
								if (!var21_filter.MoveNext())
								{
									state=45;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3306_seq_(closure.var22_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var21_filter.Current)));
								pos += 1;
								return true;
							case 45: state=47;
								Altova.Mapforce.MFEnumerator.Dispose(var21_filter); var21_filter = null;
								break;
							case 47: state=49;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=52;
									break;
								}
								var23_filter = new MappingMapToExcel_file_4.seq3307_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 49:
								if (!var23_filter.MoveNext())
								{
									state=50;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3310_seq_(closure.var24_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var23_filter.Current)));
								pos += 1;
								return true;
							case 50: state=52;
								Altova.Mapforce.MFEnumerator.Dispose(var23_filter); var23_filter = null;
								break;
							case 52: state=54;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=57;
									break;
								}
								var25_filter = new MappingMapToExcel_file_4.seq3311_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 54:
								if (!var25_filter.MoveNext())
								{
									state=55;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3314_seq_(closure.var26_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var25_filter.Current)));
								pos += 1;
								return true;
							case 55: state=57;
								Altova.Mapforce.MFEnumerator.Dispose(var25_filter); var25_filter = null;
								break;
							case 57: state=59;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=62;
									break;
								}
								var27_filter = new MappingMapToExcel_file_4.seq3315_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 59:
								if (!var27_filter.MoveNext())
								{
									state=60;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3318_seq_(closure.var28_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var27_filter.Current)));
								pos += 1;
								return true;
							case 60: state=62;
								Altova.Mapforce.MFEnumerator.Dispose(var27_filter); var27_filter = null;
								break;
							case 62: state=64;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=67;
									break;
								}
								var29_filter = new MappingMapToExcel_file_4.seq3319_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 64:
								if (!var29_filter.MoveNext())
								{
									state=65;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3322_seq_(closure.var30_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var29_filter.Current)));
								pos += 1;
								return true;
							case 65: state=67;
								Altova.Mapforce.MFEnumerator.Dispose(var29_filter); var29_filter = null;
								break;
							case 67: state=69;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=72;
									break;
								}
								var31_filter = new MappingMapToExcel_file_4.seq3323_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 69:
								if (!var31_filter.MoveNext())
								{
									state=70;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3326_seq_(closure.var32_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var31_filter.Current)));
								pos += 1;
								return true;
							case 70: state=72;
								Altova.Mapforce.MFEnumerator.Dispose(var31_filter); var31_filter = null;
								break;
							// Last group entry: unlike the earlier groups, an empty source ends
							// the whole enumeration here directly, since no group follows.
							case 72: state=74;
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									state=0;
									return false;
								}
								var33_filter = new MappingMapToExcel_file_4.seq3327_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							// Loop for the final group, reading from var33_filter.
							case 74:
								if (!var33_filter.MoveNext())
								{
									state=75;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,(new MappingMapToExcel_file_4.seq3330_seq_(closure.var34_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var33_filter.Current)));
								pos += 1;
								return true;
							// Closing the final group also ends the enumeration, so the call
							// returns false rather than moving on to another state.
							case 75: state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var33_filter); var33_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called again after state 0 was set.
					return false;
				}
			  
				/// <summary>
				/// Calls Dispose for all fifteen filter fields and nulls them, so an enumeration
				/// stopped part-way through a group still releases the filter it was reading.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var5_filter); var5_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var7_filter); var7_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var9_filter); var9_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var11_filter); var11_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var13_filter); var13_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var15_filter); var15_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var17_filter); var17_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var19_filter); var19_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var21_filter); var21_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var23_filter); var23_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var25_filter); var25_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var27_filter); var27_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var29_filter); var29_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var31_filter); var31_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var33_filter); var33_filter = null;
				}
		  
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the leading element.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq3269_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 ends this enumerator without releasing any open filter; only
				/// Dispose does that.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position // position in enumeration (starts counting at 1, is 0 when empty)
				{
					get { return pos; }
				}
				public object Current // current value (enumerated object) (null if empty)
				{
					get { return current; }
				}
			}

			/// <summary>
			/// Element name used for the leading element and for every group element.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Used only by the leading element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed to the leading element and to every group element.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Shared source: each group checks it with Exists and then wraps it in its own filter
			/// class.
			/// </summary>
			private System.Collections.IEnumerable var4_filter_elements_qname;
			/// <summary>
			/// var6 to var34 supply one attribute per group, in the same order as the groups run in
			/// MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			/// <summary>
			/// Only stores the nineteen arguments; the source is not read until an enumerator
			/// reaches a group entry.
			/// </summary>
			public seq3269_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
			}
		  
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, with all filter fields
			/// unset.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3269_join.Enumerator(this);
			}
		}
	}
}
