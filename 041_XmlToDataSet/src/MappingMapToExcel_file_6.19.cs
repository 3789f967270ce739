/*
 * Lazily builds the node sequence for a shareholder table, using nested enumerable classes whose
 * enumerators are switch-driven state machines. seq167_join yields a label attribute, a prebuilt
 * node and a header element whose children come from seq168_seq_. It then yields one data element
 * per ShareHolderInfo element found under the ITR6 elements of the first input node. Each data
 * element's children come from seq172_join, which hands one varying attribute node, one shared
 * attribute node and the current ShareHolderInfo node to a per-cell sequence class. The shown cell
 * classes yield both attributes and then a text value read from that node. Qualified names and
 * nodes are made by the caller and passed down through constructors, nothing is produced until
 * MoveNext is called, and the seq167_join enumerator holds two nested enumerators that must be
 * released.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

using Altova;
using Altova.Functions;
using Core = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: TraceProvider
	{
		private partial class seq167_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the prebuilt names and nodes, so var13_filter_elements_qname is first
			/// tested for content when enumeration reaches state 4. var4 to var12 feed the header
			/// row. var4, var5, var6, var10, var11 and var16 to var19 feed every data row, so the
			/// same attribute node objects are shared by all rows built from one instance.
			/// </summary>
			public seq167_join (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_element_qname, System.Collections.IEnumerable var13_filter_elements_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_filter_elements_qname = var13_filter_elements_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once and each walk re-reads var13_filter_elements_qname.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far in this walk.
				/// </summary>
				private int pos;
				private seq167_join closure;
				/// <summary>
				/// Walks the ITR6 elements of the first input node. It is opened in state 4 and
				/// released in state 7 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var14_filter_elements_qname;
				/// <summary>
				/// Walks the ShareHolderInfo elements under the current ITR6 element. It is
				/// reopened for each ITR6 element and released in state 9 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var15_filter_elements_qname;

				/// <summary>
				/// State 1 is the first step. Zero means finished, and MoveNext returns false as
				/// soon as it sees it.
				/// </summary>
				private int state = 1;

				public Enumerator(seq167_join closure)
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
				/// Each call resumes at the saved state and sets the next state before doing its
				/// work. It returns true after storing exactly one item in current. States 1 to 3
				/// yield fixed items, and states 4, 6, 7, 8 and 9 form a nested loop, outer over
				/// ITR6 elements and inner over ShareHolderInfo elements. Example: if the first
				/// input node has two ITR6 children with three ShareHolderInfo elements each, the
				/// walk yields 3 + 6 = 9 items and pos ends at 9.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state)
					{
						case 1:
							state = 2;
							// Yields a new attribute named by var1_create_qname, with the boxed
							// text ShareHolder as its value.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ShareHolder"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// Builds the header element, whose children are taken lazily from
							// seq168_seq_. The name var3_create_qname is also used for every data
							// element in state 8, so header and data rows share one element name.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq168_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_element_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_element_qname));
							pos++;
							return true;
						case 4:
							state = 6;
							// If var13_filter_elements_qname is empty, the walk ends after the
							// three leading items. Otherwise only its first item is searched for
							// ITR6 children, and any later items are ignored.
							if (!Altova.Functions.Core.Exists(closure.var13_filter_elements_qname)) { state = 0; return false; }
							var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var13_filter_elements_qname)).GetEnumerator();
							// Jumps straight into the outer loop so this call still returns an
							// item instead of ending with none.
							goto case 6;
						case 6:
							// State is set to 8 before advancing the outer enumerator so that,
							// once an inner enumerator is opened, later calls resume in the inner
							// loop.
							state = 8;
							if (!var14_filter_elements_qname.MoveNext())
								state = 7;
							else
							{
								// Only the first PartA_GEN2For6 child of the current ITR6 element
								// is searched, and all of its ShareHolderInfo children are then
								// enumerated.
								var15_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current))).GetEnumerator();
								goto case 8;
							}
							// Reached only when the outer enumerator is exhausted and state is 7.
							// The break leaves the switch, and the while loop then runs case 7.
							break;
						case 7:
							state = 0;
							// Clearing the field after releasing it means a later Dispose call
							// finds null here instead of the finished enumerator.
							Altova.Mapforce.MFEnumerator.Dispose (var14_filter_elements_qname); var14_filter_elements_qname = null;
							return false;
						case 8:
							// State stays 8 so each further call pulls the next ShareHolderInfo
							// element from the same inner enumerator.
							state = 8;
							if (!var15_filter_elements_qname.MoveNext())
								state = 9;
							else
							{
								// The argument order differs from the header row. Here var6 comes
								// before var5, and var16 to var19 take the places held by element
								// nodes in the header. Inside each data row, var5 becomes the
								// shared second attribute of every cell, while in the header var5
								// is the shared first attribute.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq172_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var15_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							}
							// Reached when the inner enumerator is exhausted with state 9. The
							// while loop then runs case 9.
							break;
						case 9:
							state = 6;
							// Releases the inner enumerator for the finished ITR6 element and
							// returns to case 6 to advance the outer loop. One call can therefore
							// pass several ITR6 elements that have no ShareHolderInfo before
							// returning an item.
							Altova.Mapforce.MFEnumerator.Dispose (var15_filter_elements_qname); var15_filter_elements_qname = null;
							goto case 6;

					}
					}
					// Reached when MoveNext is called again after the walk has ended.
					return false;
				}

				/// <summary>
				/// Releases whichever nested enumerators are still open, inner one first. This
				/// matters when the consumer stops early, because cases 7 and 9 release them only
				/// when a loop runs out. Either field may already be null by this point.
				/// </summary>
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose (var15_filter_elements_qname); var15_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose (var14_filter_elements_qname); var14_filter_elements_qname = null;
				}
			}		}

		/// <summary>
		/// Supplies the children of the header element as seven items in fixed order. The first,
		/// fifth and sixth are new cell elements named var1_create_qname, built from seq169_seq_,
		/// seq170_seq_ and seq171_seq_. The second, third, fourth and seventh are the prebuilt
		/// nodes var4, var5, var6 and var9, passed through unchanged.
		/// </summary>
		private class seq168_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to each of the three cell elements created here.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared first attribute of all three created cells. Each cell's second attribute is
			/// var3, var7 or var8 in turn.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;

			/// <summary>
			/// Stores the names and nodes only. No element is created until enumeration.
			/// </summary>
			public seq168_seq_ (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_element_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_element_qname = var9_create_element_qname;
			}

			/// <summary>
			/// Each call starts a new walk at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq168_seq_ closure;

				private int state = 1;

				public Enumerator(seq168_seq_ closure)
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
				/// A straight run of seven states with no branches. State 7 sets state to 0 before
				/// returning its item, so the eighth call returns false and pos stays at 7.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state)
					{
						case 1:
							state = 2;
							// CreateElement makes a new element on every walk, while states 2, 3,
							// 4 and 7 return the same stored node objects each time.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq169_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var4_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							current = closure.var5_create_element_qname;
							pos++;
							return true;
						case 4:
							state = 5;
							current = closure.var6_create_element_qname;
							pos++;
							return true;
						case 5:
							state = 6;
							// Second created cell: shared attribute var2, second attribute var7
							// and the text from seq170_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq170_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							// Third created cell: shared attribute var2, second attribute var8 and
							// the text from seq171_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq171_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 0;
							current = closure.var9_create_element_qname;
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		/// <summary>
		/// Children of the first header cell: its two attribute nodes and then the text
		/// ShareHolderName, three items in all.
		/// </summary>
		private class seq169_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq169_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private seq169_seq_ closure;

				private int state = 1;

				public Enumerator(seq169_seq_ closure)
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
				/// Three states. The last one sets state to 0 before returning, so a fourth call
				/// returns false.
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
							// The cell text is yielded as a plain string instead of a node.
							current = "ShareHolderName";
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		/// <summary>
		/// Children of the second created header cell: its two attribute nodes, then the text Pin.
		/// </summary>
		private class seq170_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq170_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private seq170_seq_ closure;

				private int state = 1;

				public Enumerator(seq170_seq_ closure)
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
				/// Same three-step walk as seq169_seq_, differing only in the text yielded last.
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
							current = "Pin";
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		/// <summary>
		/// Children of the third created header cell: its two attribute nodes, then the text Share.
		/// </summary>
		private class seq171_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq171_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private seq171_seq_ closure;

				private int state = 1;

				public Enumerator(seq171_seq_ closure)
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
				/// Same three-step walk as the other header cell classes, ending with the text
				/// Share.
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
							current = "Share";
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		/// <summary>
		/// Children of one data row for a single ShareHolderInfo node. It yields up to seven cell
		/// elements, each named var1_create_qname. Each cell gets one varying attribute node, the
		/// shared var3 attribute node and the ShareHolderInfo node in var4_current.
		/// </summary>
		private class seq172_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The ShareHolderInfo element for this row. Every cell reads its text from it, and a
			/// new seq172_join is built for each such element.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;

			/// <summary>
			/// Stores the row inputs. The attribute nodes are the same objects for every row, and
			/// only var4_current changes between rows.
			/// </summary>
			public seq172_join (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq172_join closure;

				private int state = 1;

				public Enumerator(seq172_join closure)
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
				/// States 1 to 6 each yield one cell unconditionally. State 7 yields a cell only
				/// when a condition holds. Example: a ShareHolderInfo element with a ShareHolderPAN
				/// child yields seven cells and pos ends at 7; one without yields six and pos ends
				/// at 6.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state)
					{
						case 1:
							state = 2;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq173_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq174_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq175_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq176_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq177_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq178_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 7:
							state = 0;
							// State is already 0 before the test, so the walk ends after this step
							// whichever way it goes. The seventh cell is made only when
							// var4_current has at least one ShareHolderPAN child.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))) { state = 0; return false; }
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq179_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		/// <summary>
		/// First data cell: it yields the varying attribute, the shared attribute, and then the
		/// string value of a ShareHolderInfoName child of the row's node.
		/// </summary>
		private class seq173_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ShareHolderInfo element this cell reads from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq173_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private seq173_seq_ closure;

				private int state = 1;

				public Enumerator(seq173_seq_ closure)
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
				/// Three states, with the text lookup deferred until the third call, so the source
				/// node is read only when the cell's content is consumed.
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
							// Only the first ShareHolderInfoName child is read. Any further
							// children with that name are ignored.
							current = Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareHolderInfoName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		/// <summary>
		/// Second data cell: the text comes from AddrDetail inside the AddressDetail child of the
		/// row's node.
		/// </summary>
		private class seq174_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq174_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private seq174_seq_ closure;

				private int state = 1;

				public Enumerator(seq174_seq_ closure)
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
				/// Same three-step walk as seq173_seq_. Only the path used to find the text
				/// differs.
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
							// Two levels of First are applied. Only the first AddressDetail child
							// is searched, and within it only the first AddrDetail is read.
							current = Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		/// <summary>
		/// Third data cell: the text comes from CityOrTownOrDistrict inside the first AddressDetail
		/// child.
		/// </summary>
		private class seq175_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq175_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private seq175_seq_ closure;

				private int state = 1;

				public Enumerator(seq175_seq_ closure)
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
				/// Same three-step walk as the other data cells. The AddressDetail lookup is
				/// repeated here rather than shared with seq174_seq_.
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
							// Only the first AddressDetail child and, within it, the first
							// CityOrTownOrDistrict element are used.
							current = Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		/// <summary>
		/// Fourth data cell: the text comes from StateCode inside the first AddressDetail child.
		/// </summary>
		private class seq176_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq176_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private seq176_seq_ closure;

				private int state = 1;

				public Enumerator(seq176_seq_ closure)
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
				/// Same three-step walk. The varying attribute comes first, the shared attribute
				/// second and the text last.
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
							// Only the first AddressDetail child and, within it, the first
							// StateCode element are used.
							current = Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
							pos++;
							return true;

					}
					}
					return false;
				}

				public void Dispose ()
				{
				}
			}		}

		private partial class seq177_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Varying attribute for the fifth data cell, which seq172_join fills from its var8.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Shared attribute that every data cell in the row also receives.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ShareHolderInfo element this cell reads from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the cell inputs in the same order as the other data cell classes.
			/// </summary>
			public seq177_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call starts a new walk of this cell's items at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq177_seq_ closure;

				/// <summary>
				/// The walk starts at state 1, as in every other enumerator here.
				/// </summary>
				private int state = 1;

				public Enumerator(seq177_seq_ closure)
				{
					this.closure = closure;
				}

				
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far in the current walk.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

			}		}
	}
}
