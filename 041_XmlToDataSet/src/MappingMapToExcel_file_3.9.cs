/*
 * Builds short, fixed sequences of XML nodes and strings that are produced one item at a time, and
 * several of them become the content of a new element through Core.CreateElement. Each nested
 * class takes the values it needs through its constructor and keeps them in fields. GetEnumerator
 * hands those fields to a new Enumerator, which steps a state field through 1, 2 and so on and
 * then 0, meaning finished, yielding one item per MoveNext call. The sequences nest: seq62_seq_
 * yields an element whose content is a seq63_seq_, and that sequence yields elements whose
 * contents come from seq64_seq_ to seq71_seq_. Other sequences read one text value from the input
 * tree by walking named child elements down from a captured current node.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Altova;
using System.Data;
using System.Data.SqlClient;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		partial class seq58_seq_ : System.Collections.IEnumerable
		{

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items in order: the first captured attribute node, the second
				/// captured attribute node, then the text of the FatherName element found under
				/// Verification and then Declaration beneath the captured current node. Once the
				/// third item is returned the state is 0, so the next call skips the loop and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the body runs at most once per call; the loop
					// condition only matters once the state has reached 0 and the sequence is
					// finished.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;

								// State 1 is the starting state. Setting state 2 before returning
								// is what makes the next call yield the second item instead of
								// repeating this one.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								// Read it inside out: take the first Verification child of the
								// current node, then that element's first Declaration child, then
								// its first FatherName child, and convert that node to its string
								// value. The input tree is only read here, on the third call.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FatherName", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only when the state is already 0, either after the third item or
					// after Reset.
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq58_seq_

		/// <summary>
		/// Has the same three-item shape as the sequence above, but the text item is the
		/// AssesseeVerPAN value found under Verification and Declaration. The constructor only
		/// captures two attribute nodes and the current node, and nothing is read from the input
		/// until the third MoveNext.
		/// </summary>
		class seq59_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first two fields are yielded unchanged as items 1 and 2. var3_current is the
			/// node from which the path in state 3 starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// No argument is checked or evaluated here. Each one is used only when the enumerator
			/// reaches the item that needs it.
			/// </summary>
			public seq59_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1 and reads the same
			/// captured fields. The sequence can therefore be walked more than once, and separate
			/// walks do not affect each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item returned by the last successful MoveNext. It stays null until the
				/// first call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items handed out so far.
				/// </summary>
				private int pos;
				private seq59_seq_ closure;
				/// <summary>
				/// 1 means the first item comes next and 0 means finished. Values 2 and 3 select
				/// the second and third items.
				/// </summary>
				private int @state = 1;

				public Enumerator(seq59_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator in the finished state 0 and clears the count. A later
				/// MoveNext returns false, so a fresh pass needs a new GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Equals the number of successful MoveNext calls: 1 after the first item and 3
				/// after the last. It does not grow on the call that returns false.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Trace: call 1 returns true with var1_create_attribute_qname and pos 1. Call 2
				/// gives var2_create_attribute_qname and pos 2, call 3 gives the AssesseeVerPAN
				/// text and pos 3, and call 4 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								// Walks three levels down: the first Verification child, its first
								// Declaration child, then its first AssesseeVerPAN child. That
								// node is then converted to a string.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeVerPAN", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							}
						}
					}
					// From here on, every call keeps returning false and leaves Current at the
					// last text item.
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq59_seq_

		/// <summary>
		/// A three-item sequence whose last item is the AssetOutIndiaFlag text. It is reached
		/// through two levels only, PartB_TTI and then AssetOutIndiaFlag, rather than the three
		/// levels used by the sequences above.
		/// </summary>
		class seq60_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The start of the two-step path used in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq60_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each walk gets its own state and count, while all walks share the captured nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq60_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int @state = 1;

				public Enumerator(seq60_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the state at 0, the finished state, instead of 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Calls 1 and 2 return the captured nodes and call 3 returns the flag text. Call 4
				/// and any later call return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								// The inner call finds the first PartB_TTI child of the current
								// node, and the outer call takes that element's first
								// AssetOutIndiaFlag child. NodeToString then gives its text.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssetOutIndiaFlag", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq60_seq_

		/// <summary>
		/// A three-item sequence ending with the ResidentialStatus text, found under PartA_GEN1 and
		/// then FilingStatus beneath the captured current node.
		/// </summary>
		class seq61_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node from which the PartA_GEN1 lookup in state 3 begins.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq61_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq61_seq_ closure;
				/// <summary>
				/// Moves 1 to 2 to 3 to 0 over three successful calls.
				/// </summary>
				private int @state = 1;

				public Enumerator(seq61_seq_ closure)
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
				/// Returns the two captured attribute nodes, then the status text, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								// Takes the first PartA_GEN1 child, then its first FilingStatus
								// child, then its first ResidentialStatus child, and converts that
								// node to a string.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ResidentialStatus", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq61_seq_

		/// <summary>
		/// A four-item sequence: a new attribute whose value is the text Address, a prebuilt
		/// element node, and two elements that share the name var3_create_qname. The first of those
		/// two elements takes its content from seq63_seq_, and the second from seq72_join. Most of
		/// the twenty captured values are only forwarded to those nested sequences.
		/// </summary>
		class seq62_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Names the attribute built in state 1.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Names both elements built in states 3 and 4.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			/// <summary>
			/// The only field that is a sequence rather than a single node. It is passed only to
			/// seq72_join in state 4.
			/// </summary>
			private System.Collections.IEnumerable var17_filter_elements_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			/// <summary>
			/// Only stores all twenty values; no nodes or elements are built until enumeration.
			/// </summary>
			public seq62_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, System.Collections.IEnumerable var17_filter_elements_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname)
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
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_filter_elements_qname = var17_filter_elements_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq62_seq_ closure;
				/// <summary>
				/// Runs through states 1 to 4 before reaching 0, so four items are yielded.
				/// </summary>
				private int @state = 1;

				public Enumerator(seq62_seq_ closure)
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
				/// Trace: pos goes from 1 to 4 over the four calls that return true, and the fifth
				/// call returns false. The nested content sequences are created inside MoveNext, so
				/// each walk of this sequence builds new ones.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;

								// The literal text Address, passed through Box, becomes the value
								// of a new attribute named var1_create_qname. A new attribute is
								// built on each pass, whereas item 2 is the same captured node
								// every time.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Address"));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;

								// The new element's content is a seq63_seq_ built from var4 to
								// var16 in their captured order. When enumerated, it yields eleven
								// items.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq63_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 0;

								// Uses the same element name as state 3, but the content comes
								// from seq72_join over the var17 sequence. The argument list
								// passes var6_create_attribute_qname ahead of
								// var5_create_attribute_qname, the reverse of state 3, and adds
								// attributes 18 to 20.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq72_join(closure.var17_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq62_seq_

		/// <summary>
		/// An eleven-item sequence that serves as the children of the element built in state 3 of
		/// seq62_seq_. Eight items are new elements all named var1_create_qname, and each one's
		/// content pairs the shared attribute var2 with a distinct second attribute. Items 5 to 7
		/// are prebuilt element nodes passed through unchanged, so the order is four built
		/// elements, three passed-through elements, then four built elements.
		/// </summary>
		class seq63_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The name shared by all eight elements that this sequence builds.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed as the first constructor argument to every one of the eight content
			/// sequences, seq64_seq_ to seq71_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// var7 to var9 are yielded as they are, in states 5 to 7.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			/// <summary>
			/// var10 to var13 are the second attributes for the four elements built in states 8 to
			/// 11.
			/// </summary>
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			public seq63_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq63_seq_ closure;
				private int @state = 1;

				public Enumerator(seq63_seq_ closure)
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
				/// Trace: states 1 to 4 use var3 to var6 as the second attribute, states 5 to 7
				/// return var7 to var9, and states 8 to 11 use var10 to var13. pos ends at 11 and
				/// the twelfth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;

								// The element's content is a seq64_seq_: var2, then var3, then the
								// text ResidenceNo.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq64_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								// Uses the same name and shared attribute as the previous item.
								// The second attribute and the text ResidenceName come from
								// seq65_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq65_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;

								// The content pairs var2 with var5 and ends with the text
								// RoadOrStreet.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq66_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;

								// The content pairs var2 with var6 and ends with the text
								// LocalityOrArea.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq67_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							case 5:
							{
								state = 6;

								// States 5 to 7 hand back captured nodes, and no element is built
								// for them.
								current = closure.var7_create_element_qname;
								pos++;
								return true;
							}
							case 6:
							{
								state = 7;

								current = closure.var8_create_element_qname;
								pos++;
								return true;
							}
							case 7:
							{
								state = 8;

								current = closure.var9_create_element_qname;
								pos++;
								return true;
							}
							case 8:
							{
								state = 9;

								// The content pairs var2 with var10 and ends with the text Mobile.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq68_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
							case 9:
							{
								state = 10;

								// The content pairs var2 with var11 and ends with the text EMail.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq69_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
							case 10:
							{
								state = 11;

								// seq70_seq_ receives var12 as its second attribute.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq70_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}
							case 11:
							{
								state = 0;

								// The last item. State 0 is set first, so the call after this one
								// returns false.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq71_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq63_seq_

		/// <summary>
		/// The content for one element: two attribute nodes followed by the fixed text ResidenceNo.
		/// Trace: call 1 gives var1_create_attribute_qname with pos 1, call 2 gives
		/// var2_create_attribute_qname with pos 2, call 3 gives the string with pos 3, and call 4
		/// returns false.
		/// </summary>
		class seq64_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first. seq63_seq_ passes its shared attribute here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. This is the attribute that differs among the elements built by
			/// seq63_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq64_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq64_seq_ closure;
				/// <summary>
				/// Three successful calls take the state from 1 to 0.
				/// </summary>
				private int @state = 1;

				public Enumerator(seq64_seq_ closure)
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
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								// A plain string rather than a node, and the third and last item.
								current = "ResidenceNo";
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq64_seq_

		/// <summary>
		/// The same three-item shape as seq64_seq_, ending with the fixed text ResidenceName.
		/// seq63_seq_ pairs the shared attribute with var4 here.
		/// </summary>
		class seq65_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq65_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq65_seq_ closure;
				/// <summary>
				/// Starts at 1, so the shared attribute comes out first.
				/// </summary>
				private int @state = 1;

				public Enumerator(seq65_seq_ closure)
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
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								// The text item follows both attributes, and after it the state is
								// 0.
								current = "ResidenceName";
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq65_seq_

		/// <summary>
		/// The same three-item shape, ending with the fixed text RoadOrStreet.
		/// </summary>
		class seq66_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq66_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq66_seq_ closure;
				private int @state = 1;

				public Enumerator(seq66_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Leaves the enumerator finished, with the count cleared.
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
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								// The final item. The following MoveNext returns false and Current
								// keeps this string.
								current = "RoadOrStreet";
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq66_seq_

		/// <summary>
		/// The same three-item shape, ending with the fixed text LocalityOrArea.
		/// </summary>
		class seq67_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq67_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq67_seq_ closure;
				private int @state = 1;

				public Enumerator(seq67_seq_ closure)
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
				/// Returns var1_create_attribute_qname, then var2_create_attribute_qname, then the
				/// text, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								current = "LocalityOrArea";
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq67_seq_

		/// <summary>
		/// The same three-item shape, ending with the fixed text Mobile. It is built in state 8 of
		/// seq63_seq_.
		/// </summary>
		class seq68_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq68_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq68_seq_ closure;
				private int @state = 1;

				public Enumerator(seq68_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reaches 3 after the text item and stays there.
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
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								current = "Mobile";
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq68_seq_

		/// <summary>
		/// The same three-item shape, ending with the fixed text EMail. It is built in state 9 of
		/// seq63_seq_.
		/// </summary>
		class seq69_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq69_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq69_seq_ closure;
				private int @state = 1;

				public Enumerator(seq69_seq_ closure)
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
				/// Trace: pos 1 with the shared attribute, pos 2 with the distinct attribute, pos 3
				/// with EMail, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;

								// The third and last item, a plain string.
								current = "EMail";
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			} // class Enumerator
		} // class seq69_seq_
	} // class MappingMapToExcel_file_3

} // namespace XmlToDataSet
