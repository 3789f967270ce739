/*
 * Builds parts of an XML output tree lazily. Each class keeps its constructor inputs in fields and
 * returns an enumerator whose MoveNext runs a small state machine, yielding one attribute, element
 * or string per call. seq1709_join emits a marker attribute, a given node and a header element,
 * then one element for each DetailsImmovableProperty found under ScheduleFA in the ITR5 elements
 * that seq1712_filter selects. seq1702_join emits five or six elements whose content comes from
 * seq1703_seq_ through seq1708_seq_; each pairs two attribute nodes with a text value read from a
 * child of the current node. Source nodes are read only when a consumer calls MoveNext, and state
 * 0 marks an exhausted enumerator.
 */
namespace XmlToDataSet
{
    using System.Xml.Schema;
    using Altova.Functions;
	using Altova.Mapforce;
    
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
		private partial class seq1702_join : System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Every element yielded here is named by var1_create_qname and takes its content
				/// from a different three-item sequence class, all sharing var3 and var4_current.
				/// States 1, 2, 6, 7 and 8 always yield. State 3 yields nothing and only decides
				/// whether state 4 runs. A source node with a NatureOfEntity child therefore gives
				/// six elements, and one without gives five.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a non-yielding state such as 3 move on to the next case within
					// the same call; it stops once state reaches 0.
					while (state != 0)
					{
						switch (state)
						{
							// pos counts the items handed out so far and is the value Position
							// reports.
							case 1 : state = 2; current = Core.CreateElement(closure.var1_create_qname, new seq1703_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							case 2 : state = 3; current = Core.CreateElement(closure.var1_create_qname, new seq1704_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							// With a NatureOfEntity child under var4_current, go to 4. Without
							// one, jump straight to 6, so the element that would carry that value
							// is left out entirely rather than emitted with empty text.
							case 3 : state = Core.Exists(Core.FilterElements(Core.CreateQName("NatureOfEntity","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)) ? 4 : 6;
							break;
							case 4 : state = 6; current = Core.CreateElement(closure.var1_create_qname, new seq1705_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							case 6 : state = 7; current = Core.CreateElement(closure.var1_create_qname, new seq1706_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							case 7 : state = 8; current = Core.CreateElement(closure.var1_create_qname, new seq1707_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
							// Setting state to 0 before returning makes the next call skip the
							// loop and return false.
							case 8 : state = 0; current = Core.CreateElement(closure.var1_create_qname, new seq1708_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
						}
					}
					return false;

				}

				/// <summary>
				/// This enumerator holds no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Content for the first element built by seq1702_join: two attribute nodes, then the text
		/// of the CountryName child of the current node. The classes up to seq1708_seq_ share this
		/// three-step shape; they differ in which child they read and, for seq1708_seq_, in how the
		/// text is converted.
		/// </summary>
		private class seq1703_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose named child supplies the third, textual item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1703_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1703_seq_ closure;
				/// <summary>
				/// Starts at 1 and is advanced by each MoveNext; 0 means no more items.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1703_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
			 		// The loop in MoveNext only runs while state is non-zero, so after this call
			 		// MoveNext returns false straight away; pos goes back to 0.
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
					while (state != 0)
					{
						switch (state)
						{
							// The two attribute nodes are returned as they are, in constructor
							// order.
							case 1 : state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2 : state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Only the first CountryName child is used. It is converted to a
							// string, so this item is text rather than a node.
							case 3 : state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CountryName","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true;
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
		/// Same three-item shape as seq1703_seq_, with the text taken from the CountryCode child.
		/// </summary>
		private class seq1704_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1704_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1704_seq_ closure;
				private int state = 1;

				public Enumerator(seq1704_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 : state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2 : state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// First CountryCode child of the current node, converted to text.
							case 3 : state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CountryCode","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true;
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
		/// Same three-item shape, reading NatureOfEntity. seq1702_join builds the element holding
		/// this content only after state 3 has found such a child.
		/// </summary>
		private class seq1705_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1705_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1705_seq_ closure;
				private int state = 1;

				public Enumerator(seq1705_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 : state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2 : state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// First NatureOfEntity child, converted to text.
							case 3 : state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("NatureOfEntity","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true;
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
		/// Same three-item shape, reading the NameOfEntity child.
		/// </summary>
		private class seq1706_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1706_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1706_seq_ closure;
				private int state = 1;

				public Enumerator(seq1706_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 : state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2 : state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3 : state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("NameOfEntity","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true;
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
		/// Same three-item shape, reading the AddressOfEntity child.
		/// </summary>
		private class seq1707_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1707_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1707_seq_ closure;
				private int state = 1;

				public Enumerator(seq1707_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 : state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2 : state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3 : state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressOfEntity","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true;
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
		/// Same three-item shape, but the TotalInvestment text is passed through numeric
		/// conversions before it is emitted.
		/// </summary>
		private class seq1708_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1708_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1708_seq_ closure;
				private int state = 1;

				public Enumerator(seq1708_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 : state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2 : state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// The text is parsed as a decimal, turned into an integer, then an
							// unsigned long, then back to a decimal and to a string. The emitted
							// value is a whole number, so text such as "1500.00" comes out as
							// "1500".
							case 3 : state = 0; current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalInvestment","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))); pos++; return true;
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
		/// Sequence that opens with an attribute holding the fixed value ForeignImmProperty, then a
		/// ready-made node, then a header element, and then one element for each
		/// DetailsImmovableProperty entry found in the input.
		/// </summary>
		private class seq1709_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute name used in state 1.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name shared by the header element and every per-property element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			/// <summary>
			/// Input searched for ITR5 elements. seq1712_filter uses only its first item, and state
			/// 4 checks it for emptiness.
			/// </summary>
			private System.Collections.IEnumerable var10_filter_elements_qname;
			/// <summary>
			/// These three attribute nodes are passed unchanged to every seq1713_join built in
			/// state 8.
			/// </summary>
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;

			public seq1709_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_element_qname, System.Collections.IEnumerable var10_filter_elements_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{

				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_filter_elements_qname = var10_filter_elements_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1709_join closure;
				/// <summary>
				/// Outer loop: ITR5 elements that have at least one ScheduleFA child.
				/// </summary>
				private System.Collections.IEnumerator var11_filter;
				/// <summary>
				/// Inner loop: DetailsImmovableProperty children of the first ScheduleFA under the
				/// current outer element. It is recreated for each outer element.
				/// </summary>
				private System.Collections.IEnumerator var12_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1709_join closure)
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
				/// Trace: with two qualifying ITR5 elements whose ScheduleFA holds 2 and 1
				/// DetailsImmovableProperty entries, the calls yield the attribute, the node, the
				/// header element and then 3 property elements. The seventh call returns false,
				/// with pos at 6. The flow runs 1→2→3→4, then through 6 and 8 for each outer and
				/// inner item, with 9 returning to 6 and 7 ending.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The attribute is named by var1_create_qname and has the literal
							// value ForeignImmProperty.
							case 1 : state = 2; current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ForeignImmProperty")); pos++; return true;
							case 2 : state = 3; current = closure.var2_create_element_qname; pos++; return true;
							// The header element has the same name as the elements from state 8,
							// but its content comes from seq1710_seq_, not from source data.
							case 3 : state = 4; current = Core.CreateElement(closure.var3_create_qname, new seq1710_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_element_qname)); pos++; return true;
							// If var10 is empty, the enumeration ends after the three fixed items.
							// Otherwise the outer filter enumerator is created here, once, and
							// control jumps into the loop.
							case 4 : state = 6; if (!Core.Exists(closure.var10_filter_elements_qname)) { state = 0; return false; } var11_filter = new seq1712_filter(closure.var10_filter_elements_qname).GetEnumerator(); goto case 6;
							// Advances the outer loop and goes to state 7 when it runs out. Only
							// the first ScheduleFA child is searched, so entries under any later
							// ScheduleFA sibling are not visited.
							case 6 : state = 8; if (!var11_filter.MoveNext()) { state = 7; goto case 7; } var12_filter_elements_qname = Core.FilterElements(Core.CreateQName("DetailsImmovableProperty","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleFA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var11_filter.Current))).GetEnumerator(); goto case 8;
							// The outer enumerator is disposed and its field cleared before the
							// final false, so Dispose later finds no live enumerator in it.
							case 7 : state = 0; Altova.Mapforce.MFEnumerator.Dispose(var11_filter); var11_filter = null;
							return false;
							// state stays 8, so the next call resumes the same inner loop. Each
							// property node becomes one element named var3_create_qname, with
							// content built by seq1713_join from that node and the stored names
							// and attributes.
							case 8 : state = 8; if (!var12_filter_elements_qname.MoveNext()) { state = 9; goto case 9; } current = Core.CreateElement(closure.var3_create_qname, new seq1713_join(closure.var6_create_qname, closure.var13_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode) var12_filter_elements_qname.Current, closure.var14_create_attribute_qname, closure.var8_create_attribute_qname, closure.var15_create_attribute_qname)); pos++; return true;
							// The inner enumerator is released before the outer loop advances, so
							// at most one inner enumerator is open at a time.
							case 9 : state = 6; Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null; goto case 6;
						}
					}
					return false;

				}

				/// <summary>
				/// Releases the loop enumerators a consumer leaves open by stopping early. The
				/// inner one goes first, then the outer, in the same order states 9 and 7 use.
				/// </summary>
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
						var12_filter_elements_qname = null;
					}
					{
						Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
						var11_filter = null;
					}
				}
			}

		}

		/// <summary>
		/// Content of the header element from seq1709_join: two element nodes, a nested element
		/// whose content is seq1711_seq_, and a final element node, four items in all.
		/// </summary>
		private class seq1710_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;

			public seq1710_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_element_qname)
			{

				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_element_qname = var6_create_element_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1710_seq_ closure;
				private int state = 1;

				public Enumerator(seq1710_seq_ closure)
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
				/// The four states run in a fixed order with no branching, so every enumeration
				/// yields exactly four items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 : state = 2; current = closure.var1_create_element_qname; pos++; return true;
							case 2 : state = 3; current = closure.var2_create_element_qname; pos++; return true;
							// The nested element is named by var3_create_qname and receives two
							// attribute nodes plus the text Address.
							case 3 : state = 4; current = Core.CreateElement(closure.var3_create_qname, new seq1711_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname)); pos++; return true;
							case 4 : state = 0; current = closure.var6_create_element_qname; pos++; return true;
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
		/// Yields the two given attribute nodes, then the fixed string Address.
		/// </summary>
		private class seq1711_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1711_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1711_seq_ closure;
				private int state = 1;

				public Enumerator(seq1711_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1 : state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2 : state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// A literal, not read from the source, so every header element carries
							// the same text.
							case 3 : state = 0; current = "Address"; pos++; return true;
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
		/// From the ITR5 children of the first item of the given sequence, keeps only those with at
		/// least one ScheduleFA child. seq1709_join walks the result as its outer loop.
		/// </summary>
		private class seq1712_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1712_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1712_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 candidates. It is created in state 1 and kept across
				/// calls until it is exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1712_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							// Only the first item of the input is searched, and the candidate
							// enumerator is built once here.
							case 1 : state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); goto case 2;
							// A candidate without ScheduleFA reaches break, which leaves the
							// switch with state still 2. The while loop then tests the next
							// candidate in the same call instead of yielding.
							case 2 : state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; } if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleFA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
							current = var2_filter_elements_qname.Current; pos++; return true;
							// No candidates remain, so the enumerator is released and the sequence
							// ends.
							case 3 : state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;

				}

				/// <summary>
				/// Releases the candidate enumerator if enumeration stopped before state 3 did so.
				/// </summary>
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
			}

		}

		private partial class seq1713_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored inputs for one property element built by seq1709_join. The attribute nodes
			/// are passed in a different order than seq1709_join holds them.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The DetailsImmovableProperty node this element's content is built from.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;

			public seq1713_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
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
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1713_join closure;
				/// <summary>
				/// Starts at 1; 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1713_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
			 		// After this call the enumerator reports no further items; pos is reset to 0.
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
			}
		}
    }
}
