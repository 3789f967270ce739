/*
 * Builds, on demand, part of an XML output tree from Altova.Functions.Core calls, using
 * hand-written state-machine enumerators in place of iterator blocks. seq2416_join yields, in
 * order, a "QDFinish" attribute, a node passed in unchanged, one fixed element whose eleven
 * children come from seq2417_seq_, and then one element for each QuantitDet node found under
 * var17_current. seq2417_seq_ builds those eleven children, and each child's content comes from a
 * small two-attribute-plus-literal sequence class. Nothing is built until a consumer calls
 * MoveNext, and each GetEnumerator call starts a new walk that creates new nodes.
 */
namespace XmlToDataSet
{
	#region Usings

	using System.Web;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Xml.Schema;
	using System.Collections;
	using System.Resources;
	using System.Collections.Generic;

	using Altova.Types;

	using Altova;

	using Altova.Mapforce;
	#endregion

	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Lazy sequence of output items captured as a closure. Its enumerator yields three fixed
		/// items first and then one item per matching input node, so the item count is three plus
		/// the number of QuantitDet matches.
		/// </summary>
		private class seq2416_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor fills these fields once and nothing here changes them afterwards.
			/// Every enumerator created from this instance reads the same values through its
			/// closure reference.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			/// <summary>
			/// Context node where the PARTA_QD lookup in state 4 begins. The input side of the
			/// output depends only on this field.
			/// </summary>
			private Altova.Mapforce.IMFNode var17_current;
			/// <summary>
			/// Read only in state 5, where it is forwarded to seq2429_join. The fixed element built
			/// in state 3 never uses it.
			/// </summary>
			private Altova.Types.QName var19_create_qname;
			/// <summary>
			/// Stores its arguments and does nothing else. Nodes are created only later, inside
			/// MoveNext.
			/// </summary>
			public seq2416_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_current, Altova.Types.QName var19_create_qname)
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
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_current = var17_current;
				this.var19_create_qname = var19_create_qname;
			}
			/// <summary>
			/// Returns a new enumerator that starts at state 1 on each call. Enumerating the
			/// sequence twice therefore runs the filter path again and creates new element and
			/// attribute nodes each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State machine: 1 to 3 yield the fixed items, 4 opens the filter iterator, 5 yields
			/// one item per match, 6 releases the iterator and finishes, and 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Starting at 1 rather than 0 matters, because MoveNext's loop does not run at all
				/// when state is 0.
				/// </summary>
				private int state = 1;
				private seq2416_join closure;
				/// <summary>
				/// Holds the QuantitDet iterator between MoveNext calls. It is set in state 4 and
				/// released and set to null in state 6 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var18_filter_elements_qname;
				public Enumerator(seq2416_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to the terminal 0 rather than the start value 1. After Reset,
				/// MoveNext returns false immediately instead of restarting the sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far. It reads 1 after the first successful MoveNext,
				/// and 5 after the last item when two QuantitDet nodes match (three fixed items
				/// plus two matches).
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The loop is needed because states 4 and 5 can move to the next state with
				/// continue and no yield. A call can pass through 4, 5 and 6 and return false when
				/// there are no matches.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: an attribute named by var1_create_qname whose value
								// is the boxed string "QDFinish".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("QDFinish"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the stored node as it is, with no copy or wrapper, as the
								// second item.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Third item is an element named var3_create_qname. Its content is
								// a seq2417_seq_ object, which yields nothing until CreateElement
								// enumerates it. var4 names its children, var5 is shared by all
								// eleven children, and var6 to var16 supply one child each.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2417_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Walks PARTA_QD, ManfactrConcern and FinishrByProd under
								// var17_current, keeping only the First match at each step, then
								// iterates every QuantitDet child of that last node. Only
								// QuantitDet repeats; later siblings at the earlier levels are
								// ignored.
								var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("QuantitDet", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FinishrByProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ManfactrConcern", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var17_current))))))).GetEnumerator();
								// Moves on to state 5 without yielding, so the first QuantitDet
								// item, or the end of the sequence, comes from this same MoveNext
								// call.
								continue;
							case 5:
								// When the filter runs out, control goes to state 6 in the same
								// call so the iterator is released before false is returned.
								if (!var18_filter_elements_qname.MoveNext())
								{
									state = 6;
									continue;
								}
								// One element per QuantitDet node, with the same name as the fixed
								// element from state 3. Its content comes from seq2429_join, built
								// from the current match. Note that this call passes var6 before
								// var5, the reverse of the order used in state 3, and adds var19.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2429_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var19_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								// Releasing the iterator here and setting it to null means a later
								// Dispose call finds nothing left to release.
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, that is, after
					// the end or after Reset.
					return false;
				}
				/// <summary>
				/// Covers a consumer that stops before the end. It releases a filter iterator
				/// opened in state 4 that state 6 has not yet released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Fixed sequence of exactly eleven elements, all named var1_create_qname. Element k's
		/// content pairs the shared var2 attribute with attribute var(k+2), followed by a string
		/// literal from the matching child sequence class.
		/// </summary>
		private class seq2417_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name used for every one of the eleven elements this sequence yields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed first to all eleven child sequences, so every yielded element carries this
			/// same node first.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// These eleven attribute fields are used one each, in declaration order. var3 goes to
			/// the first element and var13 to the eleventh.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			public seq2417_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so each enumeration creates
			/// eleven new elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// State k (1 to 11) yields the k-th element. State 0 means finished.
				/// </summary>
				private int state = 1;
				private seq2417_seq_ closure;
				public Enumerator(seq2417_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in seq2416_join, this sets state to 0, so MoveNext returns false after Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Goes from 1 to 11, one step per yielded element.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each state yields exactly one element and never uses continue. Eleven successful
				/// calls are followed by false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First element: the shared attribute,
								// var3_create_attribute_qname, and "ItemName" through
								// seq2418_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2418_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second element uses var4_create_attribute_qname, and its
								// seq2419_seq_ content ends with "Unit".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2419_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// seq2420_seq_ supplies "OpStock" after the shared attribute and
								// var5.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2420_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// seq2421_seq_ supplies "Purchase" after the shared attribute and
								// var6.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2421_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								// seq2422_seq_ supplies "PreYrConsume" after the shared attribute
								// and var7.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2422_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								// seq2423_seq_ supplies "PreYrManufact" after the shared attribute
								// and var8.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2423_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								// seq2424_seq_ supplies "SaleQty" after the shared attribute and
								// var9.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2424_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								// seq2425_seq_ supplies "ClosingStock" after the shared attribute
								// and var10.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2425_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								// seq2426_seq_ supplies "FinishProdYld" after the shared attribute
								// and var11.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2426_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								// seq2427_seq_ supplies "PercentYld" after the shared attribute
								// and var12.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2427_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								// The last state goes straight to 0, so the twelfth MoveNext call
								// skips the loop and returns false.
								state = 0;
								// The eleventh element pairs the shared attribute with
								// var13_create_attribute_qname, with seq2428_seq_ as its content.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2428_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator keeps no inner iterator, only its closure
				/// reference.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item content sequence: two attribute nodes followed by the literal "ItemName". The
		/// nine sibling classes below have the same shape and differ only in the literal.
		/// </summary>
		private class seq2418_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The shared attribute, which seq2417_seq_ passes first to every child sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute specific to this child, which is var3 of seq2417_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2418_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				/// <summary>
				/// States 1 to 3 yield the three items. State 3 moves straight to 0, so the fourth
				/// call returns false.
				/// </summary>
				private int state = 1;
				private seq2418_seq_ closure;
				public Enumerator(seq2418_seq_ closure)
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
				/// Yields the nodes first and the string last. That order is what the enclosing
				/// CreateElement receives as the element's content.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The node stored at construction is yielded as it is, not copied.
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
								// The third item is a plain string, not a node, so its content
								// items do not all share one type.
								current = "ItemName";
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
		/// Same shape as seq2418_seq_: two attribute nodes, then the literal "Unit". It is used for
		/// the second element of seq2417_seq_.
		/// </summary>
		private class seq2419_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2419_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2419_seq_ closure;
				public Enumerator(seq2419_seq_ closure)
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
				/// Exactly three items, after which state 0 makes every later call return false.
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
								// This literal is the only difference between this class and its
								// siblings.
								current = "Unit";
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
		/// Two attribute nodes followed by "OpStock". It is used for the third element of
		/// seq2417_seq_.
		/// </summary>
		private class seq2420_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2420_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2420_seq_ closure;
				public Enumerator(seq2420_seq_ closure)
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
								// After this third item, Position is 3 and the next MoveNext
								// returns false.
								current = "OpStock";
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
		/// Two attribute nodes followed by "Purchase". It is used for the fourth element of
		/// seq2417_seq_.
		/// </summary>
		private class seq2421_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2421_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2421_seq_ closure;
				public Enumerator(seq2421_seq_ closure)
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
								// Any change to this string changes only the fourth element's
								// content.
								current = "Purchase";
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
		/// Two attribute nodes followed by "PreYrConsume". It is used for the fifth element of
		/// seq2417_seq_.
		/// </summary>
		private class seq2422_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2422_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2422_seq_ closure;
				public Enumerator(seq2422_seq_ closure)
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
								// As in the sibling classes, the literal comes last, after both
								// attribute nodes.
								current = "PreYrConsume";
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
		/// Two attribute nodes followed by "PreYrManufact". It is used for the sixth element of
		/// seq2417_seq_.
		/// </summary>
		private class seq2423_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2423_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2423_seq_ closure;
				public Enumerator(seq2423_seq_ closure)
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
								// Once this item is yielded, the enumerator is finished and Reset
								// cannot restart it.
								current = "PreYrManufact";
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
		/// Two attribute nodes followed by "SaleQty". It is used for the seventh element of
		/// seq2417_seq_.
		/// </summary>
		private class seq2424_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2424_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2424_seq_ closure;
				public Enumerator(seq2424_seq_ closure)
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
								// Position reads 3 once this item has been yielded.
								current = "SaleQty";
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
		/// Two attribute nodes followed by "ClosingStock". It is used for the eighth element of
		/// seq2417_seq_.
		/// </summary>
		private class seq2425_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2425_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2425_seq_ closure;
				public Enumerator(seq2425_seq_ closure)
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
								// The literal for the eighth element, yielded as the third and
								// last item.
								current = "ClosingStock";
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
		/// Two attribute nodes followed by "FinishProdYld". It is used for the ninth element of
		/// seq2417_seq_.
		/// </summary>
		private class seq2426_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2426_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2426_seq_ closure;
				public Enumerator(seq2426_seq_ closure)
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
								// The third and last item, after which state 0 stops the
								// enumeration.
								current = "FinishProdYld";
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
		/// Two attribute nodes followed by "PercentYld". It is used for the tenth element of
		/// seq2417_seq_.
		/// </summary>
		private class seq2427_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2427_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos;
				private int state = 1;
				private seq2427_seq_ closure;
				public Enumerator(seq2427_seq_ closure)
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
								// The literal for the tenth element. A fourth MoveNext call
								// returns false because state is now 0.
								current = "PercentYld";
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because no inner iterator is ever opened. The same holds for every
				/// three-item sequence class here.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	}
}
