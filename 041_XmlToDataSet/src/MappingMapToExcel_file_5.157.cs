/*
 * Builds element content for foreign-asset records from XML input, using small lazy sequences that
 * each yield a fixed series of child items. Each sequence class keeps the nodes and names given to
 * its constructor, and its nested Enumerator uses an integer state field so that each MoveNext
 * call yields one item and records where to resume. Among these classes seq1718_join sits on top:
 * it yields a literal attribute and prebuilt nodes, then loops over the DetailsOthAssets entries
 * under each ScheduleFA found through seq1720_filter. It wraps every entry in an element whose
 * children come from seq1721_seq_ and the per-field sequences it creates. Input nodes are only
 * read when the consumer enumerates that far, because each field string is computed inside
 * MoveNext.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Data;
	using global::System.Xml;
	using global::System.Web;
	using global::Altova;
	using global::Altova.Types;
	using global::Altova.Mapforce;
	using Functions = global::Altova.Functions;

	
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		/// <summary>
		/// Three-item sequence: the two attribute nodes passed in, in that order, then the text of
		/// the first CountryName child of the current node; seq1713_join uses it as the content of
		/// its first element.
		/// </summary>
		private class seq1714_seq_ :  System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose CountryName child supplies the third item; it is only searched when the
			/// third MoveNext call runs.
			/// </summary>
			private IMFNode var3_current;
			public seq1714_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator with its own state, so the sequence can be
			/// walked more than once and each walk starts again at the first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator 
			{
				/// <summary>
				/// Last item yielded; it keeps its value after MoveNext returns false.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Count of items yielded so far, incremented just before each true return, so it
				/// reads 1 after the first item and 3 after the last.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// With state 0 the loop in MoveNext does not run, so MoveNext called after Reset
				/// returns false.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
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
					// State 1 to 3 picks the next item and 0 means finished. Each case stores the
					// following state before returning so the next call resumes there. Trace: call
					// one yields the first node (state 2, pos 1), call two the second node (state
					// 3, pos 2), call three the string (state 0, pos 3), and call four returns
					// false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// create-attribute[name] ([IMFNode]):IMFElement
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// create-attribute ([IMFNode]):IMFElement
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// cast:String
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CountryName","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				public Enumerator(MappingMapToExcel_file_5.seq1714_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; it ends at 0 after the
				/// third.
				/// </summary>
				private int state = 1;
				private MappingMapToExcel_file_5.seq1714_seq_ closure;
			}
		}
		/// <summary>
		/// Same three-item layout as seq1714_seq_, but the third item is the text of the first
		/// CountryCode child; seq1713_join uses it for its second element.
		/// </summary>
		private class seq1715_seq_ :  System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1715_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// create-attribute[name] ([IMFNode]):IMFElement
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// create-attribute ([IMFNode]):IMFElement
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// cast:String
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CountryCode","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				public Enumerator(MappingMapToExcel_file_5.seq1715_seq_ closure) {
					this.closure = closure;
				}
				private int state = 1;
				private MappingMapToExcel_file_5.seq1715_seq_ closure;
			}
		}
		/// <summary>
		/// Same layout again, with the third item taken from the first AddressOfProperty child;
		/// seq1713_join only builds this sequence after checking that such a child exists.
		/// </summary>
		private class seq1716_seq_ :  System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1716_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// create-attribute[name] ([IMFNode]):IMFElement
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// create-attribute ([IMFNode]):IMFElement
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// cast:String
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddressOfProperty","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				public Enumerator(MappingMapToExcel_file_5.seq1716_seq_ closure) {
					this.closure = closure;
				}
				private int state = 1;
				private MappingMapToExcel_file_5.seq1716_seq_ closure;
			}
		}
		/// <summary>
		/// Same layout, but the third item is a number: the first TotalInvestment child's text is
		/// parsed and converted before it is written back as a string.
		/// </summary>
		private class seq1717_seq_ :  System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1717_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// create-attribute[name] ([IMFNode]):IMFElement
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// create-attribute ([IMFNode]):IMFElement
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// cast:String
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalInvestment","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
							pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				public Enumerator(MappingMapToExcel_file_5.seq1717_seq_ closure) {
					this.closure = closure;
				}
				private int state = 1;
				private MappingMapToExcel_file_5.seq1717_seq_ closure;
			}
		}
		private partial class seq1713_join :  System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator 
			{
				/// <summary>
				/// Yields up to four elements, all named by var1_create_qname and sharing
				/// var3_create_attribute_qname and var4_current. Each element gets a different
				/// first attribute (var2, var5, var6, var7) and a different field sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1714_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++; return true;
						case 2:
							state = 3;
							// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1715_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++; return true;
						case 3:
							// State is set to 6 before the test so both branches resume at the
							// last element. When no AddressOfProperty child exists, the jump
							// yields the last element in this same call, so three elements come
							// out instead of four.
							state = 6;
							if (!(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AddressOfProperty","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))
							{
								state = 6;
								goto case 6;
							}
						// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1716_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++; return true;
						// Last element, built from the TotalInvestment sequence; state 0 makes the
						// next call return false.
						case 6:
							state = 0;
							// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1717_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++; return true;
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
		/// Four-element sequence for one DetailsOthAssets entry, built by seq1718_join with that
		/// entry as var4_current; unlike seq1713_join it has no existence test, so all four
		/// elements are always yielded.
		/// </summary>
		private class seq1721_seq_ :  System.Collections.IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The DetailsOthAssets node passed in; every field sequence reads its children.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Used only for the fourth element, where it is passed to seq1725_seq_ in the position
			/// the other three elements fill with var3_create_attribute_qname.
			/// </summary>
			private QName var8_create_qname;
			public seq1721_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, QName var8_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator 
			{
				private object current;
				
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Each case creates one element named var1_create_qname whose children come from a
				/// new field sequence. Because those sequences are lazy, the field values are read
				/// only when the element's content is enumerated.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1722_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++; return true;
						case 2:
							state = 3;
							// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1723_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++; return true;
						case 3:
							state = 4;
							// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1724_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++; return true;
						case 4:
							state = 0;
							// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq1725_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
							pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				public Enumerator(MappingMapToExcel_file_5.seq1721_seq_ closure) {
					this.closure = closure;
				}
				private int state = 1;
				private MappingMapToExcel_file_5.seq1721_seq_ closure;
			}
		}
		/// <summary>
		/// Yields the ITR5 children of the first node of its input that contain at least one
		/// ScheduleFA child, in document order, and skips the ITR5 children that do not.
		/// </summary>
		private class seq1720_filter :  System.Collections.IEnumerable
		{ // filter
			/// <summary>
			/// Input node sequence; only its first item is searched.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1720_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator 
			{
				private object current;
				
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// The inner enumerator over ITR5 children is created once, on the
							// first call, and kept in a field so later calls continue from the
							// next sibling.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							// Advances until an ITR5 with a ScheduleFA child is found. Break
							// leaves the loop to yield it with state still 2, so the next call
							// resumes the scan after that node.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									// When the children are used up, case 3 releases the inner
									// enumerator and the sequence ends.
									state = 3;
									goto case 3;
								}
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleFA","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++; return true;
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
				/// Releases the inner enumerator when the consumer stops before the scan reaches
				/// the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				public Enumerator(MappingMapToExcel_file_5.seq1720_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Held across MoveNext calls; it stays set from the first call until the scan ends
				/// or Dispose runs.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private MappingMapToExcel_file_5.seq1720_filter closure;
			}
		}
		/// <summary>
		/// Yields the four prebuilt element nodes in constructor order; seq1718_join wraps them as
		/// the children of one element.
		/// </summary>
		private class seq1719_seq_ :  System.Collections.IEnumerable
		{
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private IMFNode var3_create_element_qname;
			private IMFNode var4_create_element_qname;
			public seq1719_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, IMFNode var4_create_element_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_element_qname = var4_create_element_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator 
			{
				private object current;
				
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Pure pass-through: no input is read, and four calls yield the four nodes, then
				/// the fifth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// element[name] ([IMFNode]):IMFElement
							current = closure.var1_create_element_qname;
							pos++; return true;
						case 2:
							state = 3;
							// element[name] ([IMFNode]):IMFElement
							current = closure.var2_create_element_qname;
							pos++; return true;
						case 3:
							state = 4;
							// element[name] ([IMFNode]):IMFElement
							current = closure.var3_create_element_qname;
							pos++; return true;
						case 4:
							state = 0;
							// element[name] ([IMFNode]):IMFElement
							current = closure.var4_create_element_qname;
							pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				public Enumerator(MappingMapToExcel_file_5.seq1719_seq_ closure) {
					this.closure = closure;
				}
				private int state = 1;
				private MappingMapToExcel_file_5.seq1719_seq_ closure;
			}
		}
		/// <summary>
		/// Same three-item layout as seq1715_seq_, with the third item taken from the first
		/// CountryCode child; seq1721_seq_ uses it for its second element.
		/// </summary>
		private class seq1723_seq_ :  System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1723_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// create-attribute[name] ([IMFNode]):IMFElement
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// create-attribute ([IMFNode]):IMFElement
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// cast:String
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CountryCode","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				public Enumerator(MappingMapToExcel_file_5.seq1723_seq_ closure) {
					this.closure = closure;
				}
				private int state = 1;
				private MappingMapToExcel_file_5.seq1723_seq_ closure;
			}
		}
		/// <summary>
		/// Same three-item layout as seq1714_seq_, with the third item taken from the first
		/// CountryName child; seq1721_seq_ uses it for its first element.
		/// </summary>
		private class seq1722_seq_ :  System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1722_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
							// create-attribute[name] ([IMFNode]):IMFElement
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// create-attribute ([IMFNode]):IMFElement
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// cast:String
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CountryName","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				public Enumerator(MappingMapToExcel_file_5.seq1722_seq_ closure) {
					this.closure = closure;
				}
				private int state = 1;
				private MappingMapToExcel_file_5.seq1722_seq_ closure;
			}
		}
		/// <summary>
		/// Yields three fixed items, then one element per DetailsOthAssets entry found under the
		/// matching ITR5 nodes of var8_filter_elements_qname. It stores everything the nested
		/// sequences need and hands it on to them unchanged.
		/// </summary>
		private class seq1718_join :  System.Collections.IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private IMFNode var6_create_element_qname;
			private IMFNode var7_create_element_qname;
			/// <summary>
			/// Input node sequence. If it is empty, only the three fixed items are yielded;
			/// otherwise seq1720_filter searches it.
			/// </summary>
			private System.Collections.IEnumerable var8_filter_elements_qname;
			private QName var11_create_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private QName var17_create_qname;
			public seq1718_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, IMFNode var7_create_element_qname, System.Collections.IEnumerable var8_filter_elements_qname, QName var11_create_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, QName var17_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_qname = var17_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator 
			{
				private object current;
				
				private int pos;
				/// <summary>
				/// Outer loop enumerator over the qualifying ITR5 nodes; it lives across calls
				/// while their entries are being yielded.
				/// </summary>
				private System.Collections.IEnumerator var9_filter;
				/// <summary>
				/// Inner loop enumerator over the DetailsOthAssets children of the current ITR5's
				/// ScheduleFA; it is replaced for each ITR5 node.
				/// </summary>
				private System.Collections.IEnumerator var10_filter_elements_qname;
				public void Reset()
				{
					state = 0; pos = 0;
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
						// The first three items are fixed: an attribute named var1_create_qname
						// with the literal text ForeignOthAssets, the prebuilt node var2, and an
						// element named var3_create_qname that holds the four nodes from
						// seq1719_seq_.
						case 1:
							state = 2;
							// create-attribute[name] (#string):IMFElement
							current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("ForeignOthAssets"));
							pos++; return true;
						case 2:
							state = 3;
							// element[name] ([IMFNode]):IMFElement
							current = closure.var2_create_element_qname;
							pos++; return true;
						case 3:
							state = 4;
							// element (IMFElement):IMFElement
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1719_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname));
							pos++; return true;
						case 4:
							// State 6 is stored before the test; when the input is empty the
							// sequence ends right here, and no filter enumerator is created.
							state = 6;
							if (!(Functions.Core.Exists(closure.var8_filter_elements_qname)))
							{
								state = 0;
								return false;
							}
							var9_filter = new seq1720_filter(closure.var8_filter_elements_qname).GetEnumerator();
							goto case 6;
						// Outer loop step: it fetches the next qualifying ITR5 or finishes through
						// case 7.
						case 6:
							state = 8;
							if (!var9_filter.MoveNext())
							{
								state = 7;
								goto case 7;
							}
							// Only the first ScheduleFA child of the ITR5 node is used;
							// seq1720_filter already ensured that at least one exists.
							var10_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("DetailsOthAssets","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleFA","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var9_filter.Current))).GetEnumerator();
							goto case 8;
						// Every ITR5 node has been processed, so the outer enumerator is released
						// and the sequence ends.
						case 7:
							state = 0;
							MFEnumerator.Dispose(var9_filter);
							var9_filter = null;
							return false;
						// Inner loop step. State stays 8 after each yield, so every
						// DetailsOthAssets entry produces one element named var3_create_qname, the
						// same name as the third fixed item. Its content is a seq1721_seq_ built
						// for that entry. Example: one ITR5 whose ScheduleFA has two entries gives
						// 3 fixed items plus 2 elements, so pos reaches 5 and the sixth call
						// returns false.
						case 8:
							state = 8;
							if (!var10_filter_elements_qname.MoveNext())
							{
								state = 9;
								goto case 9;
							}
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1721_seq_(closure.var11_create_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, (IMFNode)var10_filter_elements_qname.Current, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_qname));
							pos++; return true;
						// The entries of this ITR5 are used up: the inner enumerator is released
						// and control goes back to the outer loop for the next ITR5.
						case 9:
							state = 6;
							MFEnumerator.Dispose(var10_filter_elements_qname);
							var10_filter_elements_qname = null;
							goto case 6;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator before the outer one, which covers a consumer that
				/// stops partway through either loop.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
				}
				public Enumerator(MappingMapToExcel_file_5.seq1718_join closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1, the literal attribute item.
				/// </summary>
				private int state = 1;
				private MappingMapToExcel_file_5.seq1718_join closure;
			}
		}
		private partial class seq1724_seq_ :  System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the same three inputs as the other per-field sequences; seq1721_seq_ passes
			/// var6_create_attribute_qname, the shared var3_create_attribute_qname and the current
			/// DetailsOthAssets node, for its third element.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// DetailsOthAssets node from which this sequence's field value is read.
			/// </summary>
			private IMFNode var3_current;
			public seq1724_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator 
			{
				private object current;
				
				/// <summary>
				/// Count of items yielded, incremented with each yielded item.
				/// </summary>
				private int pos;
				
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Keeps a reference to the owning sequence, so MoveNext reads that instance's
				/// three fields rather than copies taken when enumeration starts.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_5.seq1724_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1 so the first MoveNext begins with the first item.
				/// </summary>
				private int state = 1;
				private MappingMapToExcel_file_5.seq1724_seq_ closure;
			}
		}
	}
}
