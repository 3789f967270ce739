/*
 * Lazily produces the items that become spreadsheet-style elements, built from values in a source
 * XML node. Each seqNNN class stores the nodes and QNames it is given in fields when it is
 * constructed. Its GetEnumerator hands back an Enumerator that walks a small state machine and
 * yields one item on each MoveNext. seq932_join yields between seven and eleven elements, all
 * named by one QName. It fills each element from a child sequence: two attribute nodes followed by
 * text read from the current source node, with four of the elements yielded only when a matching
 * child element is present. Nothing is built until a consumer iterates, so the element lookups run
 * during enumeration rather than at construction.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using Altova.Types;
using Altova.Mapforce;
using Altova;
using System.Collections;
using System.Collections.Generic;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq924_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the case label MoveNext runs next. It starts at 1, and 0 means finished,
				/// so a new enumerator yields from the first item.
				/// </summary>
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Counts the items handed out so far, and Position reports it. After the third
				/// MoveNext that returns true, it is 3.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Links back to the owning sequence, whose fields supply the two attribute nodes
				/// yielded first.
				/// </summary>
				private seq924_seq_ closure;
			
				public Enumerator(seq924_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which MoveNext treats as finished, so the next MoveNext returns
				/// false. A fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				/// <summary>
				/// Yields exactly three items, in order: the first attribute node, the second
				/// attribute node, then a fixed text. A fourth call returns false, because state 3
				/// sets state to 0 before returning.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only matters when a case breaks instead of returning. Every case
					// here returns, so each call passes through the switch once.
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// This fixed text is the only thing that sets this sequence apart
								// from the similar ones below.
								current = "Purchase";
								++pos;
								return true;
							// State must hold only 0 or one of the case labels above. Break leaves
							// only the switch, so any other nonzero value would keep the while
							// loop running.
							default:
								// "this can't happen"
								break;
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
		/// Yields the two attribute nodes passed to its constructor and then a fixed text, in the
		/// same three-step pattern as the sequence above.
		/// </summary>
		private class seq925_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq925_seq_ closure;
			
				public Enumerator(seq925_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "PreYrConsum";
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Both nodes are yielded as they are, in field order, as the first and second items of
			/// every pass.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores its arguments. The attribute nodes are built by the caller and are not
			/// read until enumeration.
			/// </summary>
			public seq925_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call creates an independent enumerator that starts at state 1, so several
			/// passes over one instance do not interfere with each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same three-item pattern, with its own fixed text as the final item.
		/// </summary>
		private class seq926_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq926_seq_ closure;
			
				public Enumerator(seq926_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "PreYrManufact";
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq926_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator that reads this instance's fields, so the nodes given to
			/// the constructor are the ones yielded.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same shape: two stored attribute nodes, then a fixed text.
		/// </summary>
		private class seq927_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq927_seq_ closure;
			
				public Enumerator(seq927_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "SaleQty";
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq927_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same shape: two stored attribute nodes, then a fixed text.
		/// </summary>
		private class seq928_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq928_seq_ closure;
			
				public Enumerator(seq928_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "ClosingStock";
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq928_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same shape: two stored attribute nodes, then a fixed text.
		/// </summary>
		private class seq929_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq929_seq_ closure;
			
				public Enumerator(seq929_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "YldFinsProduct";
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq929_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same shape: two stored attribute nodes, then a fixed text.
		/// </summary>
		private class seq930_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq930_seq_ closure;
			
				public Enumerator(seq930_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "PercentYld";
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq930_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same shape as the sequences above, with the final item set to its own fixed text.
		/// </summary>
		private class seq931_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq931_seq_ closure;
			
				public Enumerator(seq931_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "AnyShort";
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq931_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Builds the elements for one source record. Every element gets the same name,
		/// var1_create_qname, and its content comes from one of the sequences seq933 to seq943,
		/// each given var4_current as the node to read values from.
		/// </summary>
		private class seq932_join : System.Collections.IEnumerable
		{
			// New implementation of "join"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Case labels jump from 5 to 8, from 8 to 11, and from 13 to 16 to 19. Only the
				/// labels listed in the switch are ever assigned.
				/// </summary>
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq932_join closure;
			
				public Enumerator(seq932_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				/// <summary>
				/// States 1–4, 11, 12 and 19 always yield an element. States 5, 8, 13 and 16 yield
				/// one only when var4_current has the tested child element, giving 7 to 11
				/// elements. For example, with no PrevYrConsum child, state 5 moves straight on to
				/// state 8 within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								// The first two elements take var3_create_attribute_qname as their
								// second content item. Their child sequences then add text read
								// from var4_current.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq933_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq934_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 3:
								state = 4;
								// From here on, the child sequences get var7_create_qname instead
								// of a ready attribute node. Each builds its own attribute from it
								// and appends a numeric value.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq935_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq936_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							case 5:
								// State is advanced before the test, so both outcomes continue at
								// case 8. A skipped element never repeats, and it leaves no gap in
								// pos.
								state = 8;
								// Tests for a child with exactly this local name in this
								// namespace, and XML names are case-sensitive. If none is found,
								// this element is left out.
								if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))
								{
									state = 8; //seq chosen = 0
									// Leaves only the switch. The while loop runs again with state
									// 8, so the same MoveNext call goes on to test the next
									// optional element.
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq937_seq_(closure.var9_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							case 8:
								// Second optional element, tested on its own child name. Missing
								// it moves on to the unconditional elements at state 11.
								state = 11;
								if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))
								{
									state = 11; //seq chosen = 1
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq938_seq_(closure.var10_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq939_seq_(closure.var11_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq940_seq_(closure.var12_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							case 13:
								// Third optional element. Its presence test uses its own child
								// name, spelled as written here.
								state = 16;
								if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))
								{
									state = 16; //seq chosen = 2
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq941_seq_(closure.var13_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							case 16:
								// Fourth optional element. When it is absent, control falls
								// through to the final, unconditional element at state 19.
								state = 19;
								if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))))
								{
									state = 19; //seq chosen = 3
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq942_seq_(closure.var14_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							case 19:
								// The last element is always yielded. Setting state to 0 makes the
								// next MoveNext return false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,  (System.Collections.IEnumerable)new seq943_seq_(closure.var15_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// The single QName used to create every element this join yields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node that every child sequence searches for the values it yields. The
			/// optional-element tests check it too.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Passed to every child sequence from the third element on. Each uses it to build an
			/// attribute carrying the value "n".
			/// </summary>
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;

			/// <summary>
			/// Only stores its fifteen arguments. No element is built and no lookup runs until the
			/// enumerator is advanced.
			/// </summary>
			public seq932_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "join"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields two attribute nodes, then the text of the first ItemName child found under
		/// var3_current.
		/// </summary>
		private class seq933_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq933_seq_ closure;
			
				public Enumerator(seq933_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Takes the first matching child only, so any further ItemName
								// elements under the same node are ignored. Its node content
								// becomes the third item.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) ( Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ItemName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) ));
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq933_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same pattern as seq933, but the third item comes from the UnitOfMeasure child.
		/// </summary>
		private class seq934_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq934_seq_ closure;
			
				public Enumerator(seq934_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Reads only the first UnitOfMeasure child and converts that node
								// to its string value.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) ( Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnitOfMeasure", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) ));
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq934_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields a stored attribute node, then a newly created attribute named by
		/// var2_create_qname with the value "n", then a numeric text value read from OpeningStock.
		/// </summary>
		private class seq935_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq935_seq_ closure;
			
				public Enumerator(seq935_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// A new attribute is created on every pass, so each element gets
								// its own attribute node rather than a shared one.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Parses the first OpeningStock child as a decimal, then converts
								// it through integer, ulong, back to decimal, to double and
								// finally to a string. Since ulong holds only whole, non-negative
								// values, only such an amount survives that step. For input
								// "1250", the value stays 1250 through each step before it is
								// turned into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) ( Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OpeningStock", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) ))))))));
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq935_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same three-item layout as seq935, with its numeric value taken from the PurchaseQty
		/// child.
		/// </summary>
		private class seq936_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private System.Object current;
				private int pos = 0;
				private seq936_seq_ closure;
			
				public Enumerator(seq936_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Creates the same kind of "n"-valued attribute as seq935, with
								// the name supplied by the join through var2_create_qname.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,  Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Applies the same decimal, integer, ulong, decimal, double,
								// string chain to the first PurchaseQty child. A fractional or
								// negative amount therefore cannot come through the ulong step as
								// it is.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) ( Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PurchaseQty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) ))))))));
								++pos;
								return true;
							default:
								// "this can't happen"
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq936_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
		private partial class seq937_seq_ : System.Collections.IEnumerable
		{
			// New implementation of "seq"
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, with the same convention as the other enumerators: 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Counts the items handed out so far, the value Position reports.
				/// </summary>
				private int pos = 0;
				private seq937_seq_ closure;
			
				public Enumerator(seq937_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator into the finished state rather than back at state 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public System.Object Current { get { return current; } }
			}
			/// <summary>
			/// Same field layout as seq935 and seq936: one ready attribute node, a QName for a
			/// newly built attribute, and the source node the value is read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the values the join passes at its state 5, so the captured var4_current is
			/// the source node for this element.
			/// </summary>
			public seq937_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a fresh enumerator over this instance, so the join's element gets its
			/// content from these stored fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// New implementation of "seq"
				return new Enumerator(this);
			}
		}
	}
}
