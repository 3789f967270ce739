/*
 * Lazily builds an XML node tree from a source node using nested enumerable classes, each a small
 * state machine whose MoveNext produces one child item per call. seq1657_join yields, in order, an
 * attribute holding "SPInc", a prebuilt element, an element whose four child elements carry fixed
 * texts through seq1658_seq_, and then one element per SplCodeRateTax record under the first
 * ScheduleSI child of its source node. Each record element is filled by seq1663_seq_, which hands
 * the record node to seq1664_seq_ through seq1667_seq_ so each child reads one field: SecCode,
 * SplRatePercent, SplRateInc or SplRateIncTax. seq1668_filter separately selects ITR5 elements
 * that contain a ScheduleTR1 child. The enumerable objects only store constructor arguments, and
 * all reading and node creation happens as an enumerator is advanced.
 */
using System.Collections;
using System.Xml.Schema;
using System.Net.Cache;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq1657_join : IEnumerable
		{
			/// <summary>
			/// Only stores the arguments, so nothing is read from var10_current until MoveNext
			/// runs, and that node must stay usable until enumeration ends. var12_create_qname is
			/// passed on only to the per-record elements, never to the fixed items.
			/// </summary>
			public seq1657_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, QName var12_create_qname)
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
				this.var12_create_qname = var12_create_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// The states follow the output order. States 1 to 3 each yield one fixed item. State 4
			/// sets up the record enumerator without yielding. State 5 yields one item per record
			/// until the records run out, and 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Counts the items yielded so far, and Position reports it. For example, after the
				/// three fixed items and two records it is 5.
				/// </summary>
				private int pos;
				/// <summary>
				/// Shared source of the captured values, so every enumerator made by the same
				/// seq1657_join reads the same name and node objects.
				/// </summary>
				private seq1657_join closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the SPInc attribute.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Enumerator over the SplCodeRateTax elements. It is created in state 4 and held
				/// by this enumerator until the records are exhausted or Dispose runs.
				/// </summary>
				private IEnumerator var11_filter_elements_qname;

				public Enumerator(seq1657_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					// The loop lets state 4, which only prepares the record enumerator and then
					// breaks out of the switch, carry on into state 5 in the same call instead of
					// returning with no item.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new attribute is made on every pass, whereas
								// var2_create_element_qname in the next state is the node object
								// handed to the constructor and is yielded as it is.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("SPInc"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The fixed element and the record elements in state 5 use the
								// same outer name (var3) and inner name (var4), so both kinds have
								// four child elements of the same name. Here seq1658_seq_ receives
								// var4 through var9 in order.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1658_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Only the first ScheduleSI child of the source node is searched,
								// and any later ScheduleSI elements are ignored. With one
								// ScheduleSI holding three SplCodeRateTax elements, state 5 yields
								// three elements and the next call returns false.
								var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplCodeRateTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var10_current))).GetEnumerator();
								break;
							case 5:
								// When the records run out, the inner enumerator is disposed and
								// the field is cleared, so this enumerator no longer holds it.
								// State 0 makes any further MoveNext return false without touching
								// the source.
								if (!var11_filter_elements_qname.MoveNext())
								{
									state = 0;
									MFEnumerator.Dispose(var11_filter_elements_qname);
									var11_filter_elements_qname = null;
									return false;
								}
								// The argument order differs from state 3: var6 comes before var5,
								// and var12_create_qname is inserted after the record node.
								// seq1663_seq_ relies on this exact order, so changing either list
								// changes which attribute ends up on which child element.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1663_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the record enumerator when the caller stops before the records are
				/// exhausted. After a normal finish the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly four elements, all named var1_create_qname. Each one starts with
		/// var2_create_attribute_qname, then takes one of var3 to var6 in turn, plus a fixed text
		/// from seq1659_seq_ to seq1662_seq_.
		/// </summary>
		class seq1658_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			public seq1658_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1658_seq_ closure;
				private int state = 1;

				public Enumerator(seq1658_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// States 1 to 4 each yield one element, and the fourth sets the state to 0, so
				/// exactly four items come out. The break after the switch leaves the loop only for
				/// a state no case handles.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1659_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1660_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1661_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1662_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields three items for one fixed child element: the two attribute nodes it was given,
		/// then the text "SecCode" as the last item that CreateElement receives.
		/// </summary>
		class seq1659_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1659_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1659_seq_ closure;
				private int state = 1;

				public Enumerator(seq1659_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "SecCode";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step pattern as seq1659_seq_, ending with the text "SpRate".
		/// </summary>
		class seq1660_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1660_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1660_seq_ closure;
				private int state = 1;

				public Enumerator(seq1660_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "SpRate";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step pattern as seq1659_seq_, ending with the text "Income".
		/// </summary>
		class seq1661_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1661_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1661_seq_ closure;
				private int state = 1;

				public Enumerator(seq1661_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "Income";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step pattern as seq1659_seq_, ending with the text "Tax", and is used for the
		/// fourth fixed child element.
		/// </summary>
		class seq1662_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1662_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1662_seq_ closure;
				private int state = 1;

				public Enumerator(seq1662_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "Tax";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Builds the four child elements of one record element from the record node var4_current.
		/// The first child gets the two attributes in the order passed plus the SecCode text. Each
		/// of the other three pairs its own attribute with a new "n" attribute named
		/// var6_create_qname and a numeric text.
		/// </summary>
		class seq1663_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			/// <summary>
			/// The parameters arrive from seq1657_join in a fixed order. var4_current is the
			/// SplCodeRateTax record node, and it is the only input passed to all four children.
			/// </summary>
			public seq1663_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1663_seq_ closure;
				private int state = 1;

				public Enumerator(seq1663_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// There is one state per child element. All four read the same record node, each
				/// through its own seq class, so a record with a missing field affects only that
				/// one child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1664_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// Children 2 to 4 share only the attribute name var6_create_qname.
								// Each seq class creates its own "n" attribute node from it, so no
								// attribute node is shared between children.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1665_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1666_seq_(closure.var7_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1667_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two attributes in the order received and then the text of the record's
		/// SecCode child.
		/// </summary>
		class seq1664_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1664_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1664_seq_ closure;
				private int state = 1;

				public Enumerator(seq1664_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Only the first SecCode child of the record is used, and
								// NodeToString turns that node into the text that becomes the
								// element content.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SecCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the child element's own attribute, a fresh "n" attribute and the record's
		/// SplRatePercent as text.
		/// </summary>
		class seq1665_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1665_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1665_seq_ closure;
				private int state = 1;

				public Enumerator(seq1665_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								// A new attribute whose value is the text "n" is created on every
								// pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The SplRatePercent text is parsed as a double and turned back
								// into text, so the output comes from the numeric value rather
								// than the source text as written. For example, "7.50" becomes the
								// double 7.5 before conversion.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRatePercent", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the child element's own attribute, a fresh "n" attribute and the record's
		/// SplRateInc as whole-number text.
		/// </summary>
		class seq1666_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1666_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1666_seq_ closure;
				private int state = 1;

				public Enumerator(seq1666_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								// The text is parsed as a decimal and passed through an integer
								// and an unsigned 64-bit step before becoming a double, so the
								// output has no fractional part. For example, "5000.00" goes
								// through 5000 at each step and is rendered from the double 5000.
								// For a fractional value, the result depends on how
								// DecimalToInteger treats the fraction.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRateInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same layout as seq1666_seq_, but its numeric text comes from the record's SplRateIncTax
		/// child.
		/// </summary>
		class seq1667_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1667_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1667_seq_ closure;
				private int state = 1;

				public Enumerator(seq1667_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								// Uses the same decimal, integer, unsigned and double chain as the
								// SplRateInc child, so an amount such as "1200.00" leaves as text
								// rendered from the double 1200.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRateIncTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
						}
						break;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// From the children of the first item in var1_filter_elements_qname, yields each ITR5
		/// element in the ITR5 namespace that has at least one ScheduleTR1 child in the Corpmaster
		/// namespace. All other ITR5 elements are skipped.
		/// </summary>
		class seq1668_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1668_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1668_filter closure;
				private int state = 1;

				/// <summary>
				/// Enumerator over the candidate ITR5 elements, created on the first MoveNext and
				/// held until the candidates run out or Dispose runs.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1668_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
								// Only the first item of the input sequence is searched. With two
								// input nodes, ITR5 elements under the second are never seen.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Steps past ITR5 elements without a ScheduleTR1 child, so one
								// MoveNext call may consume several candidates before yielding
								// one. Candidates are tested in document order, so matching
								// elements keep their order.
								while (true)
								{
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 0;
										MFEnumerator.Dispose(var2_filter_elements_qname);
										var2_filter_elements_qname = null;
										return false;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
										break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the candidate enumerator if the caller stops early. After a normal
				/// finish the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		partial class seq1669_join : IEnumerable
		{
			/// <summary>
			/// These fields hold QName values and IMFNode objects given to this join, in the same
			/// style of captured state that seq1657_join keeps for building its output.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_current;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private QName var16_create_qname;
		}
	}
}
