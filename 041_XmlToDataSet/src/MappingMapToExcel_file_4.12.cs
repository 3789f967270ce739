/*
 * Builds output elements from a tax-return XML tree using lazy, state-machine enumerators.
 * seq137_join takes the first item of an input sequence and makes ten passes over its ITR4
 * children, either unfiltered or narrowed by filter classes such as seq139_filter. Each pass wraps
 * every node it gets in a new element named var3_create_qname. That element's content is a
 * three-item sequence class: two attribute nodes, then a value, either a literal or one read from
 * the node. Every enumerator keeps an integer state that picks the next step, a pos counter of
 * items yielded, and a current item, with state 0 meaning finished. Inner enumerators are released
 * through MFEnumerator.Dispose when their pass ends or when the outer enumerator is disposed.
 */
using System.Collections;
using System.IO;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq132_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call: the closure's first attribute node, its second
				/// attribute node, then the literal text "ReceiptNo". A fourth call finds state 0,
				/// skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so the loop body runs at most once per call; the
					// loop only matters as the guard that makes a finished or reset enumerator
					// return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State is advanced before returning so that the next call resumes
								// at the second item instead of repeating the first.
								state = 2;
								current = closure.var1_create_attribute_qname; // /File
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; // /File
								pos++;
								return true;
							case 3:
								// Setting state to 0 marks the sequence finished, so Position
								// stays at 3 after a full run.
								state = 0;
								current = "ReceiptNo"; // /File
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only node
				/// references owned by the closure.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence of the same shape: two attribute nodes given to the constructor,
		/// then the literal "OrigRetFiledDate".
		/// </summary>
		private class seq133_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored once at construction and handed out unchanged by every enumerator made from
			/// this instance, so repeated enumerations yield the same node objects.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq133_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked from the start any number of times.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq133_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded; null until the first MoveNext that returns true.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_4.seq133_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute node; 0 means
				/// no items remain.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq133_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator in its finished state rather than back at the start, so
				/// later MoveNext calls return false; a fresh walk needs a new GetEnumerator call.
				/// </summary>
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
				/// Same three-step walk as the other sequences: first attribute node, second
				/// attribute node, then the fixed text. Each call returns true once, and pos goes
				/// 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; // /File
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; // /File
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OrigRetFiledDate"; // /File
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
		/// Three-item sequence: the two constructor attribute nodes, then the literal "TaxStatus".
		/// </summary>
		private class seq134_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq134_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call keeps separate walks of this sequence independent of
				// each other.
				return new MappingMapToExcel_file_4.seq134_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq134_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq134_seq_ closure)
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
				/// Yields the two stored nodes and then "TaxStatus". After the third item, state 0
				/// makes every further call return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; // /File
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; // /File
								pos++;
								return true;
							case 3:
								state = 0;
								current = "TaxStatus"; // /File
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
		/// Three-item sequence: the two constructor attribute nodes, then the literal "Place".
		/// </summary>
		private class seq135_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq135_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq135_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq135_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq135_seq_ closure)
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
				/// Walks state 1 to 2 to 3 to 0, yielding one item per step. The last step yields
				/// "Place" and leaves pos at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; // /File
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; // /File
								pos++;
								return true;
							case 3:
								state = 0;
								current = "Place"; // /File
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
		/// Three-item sequence: the two constructor attribute nodes, then the literal "Date".
		/// </summary>
		private class seq136_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq136_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq136_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq136_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq136_seq_ closure)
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
				/// Yields the stored nodes in constructor order, then "Date". The order matters to
				/// whatever consumes the sequence, so the cases must not be reordered.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; // /File
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; // /File
								pos++;
								return true;
							case 3:
								state = 0;
								current = "Date"; // /File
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
		/// Lazily joins ten passes into one element stream. Each pass enumerates ITR4 nodes from
		/// the input's first item and wraps each node in an element named var3_create_qname. The
		/// element's content comes from a pass-specific three-item sequence class.
		/// </summary>
		private class seq137_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is searched for ITR4 children, and when the
			/// sequence is empty every pass is skipped and nothing is yielded.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to every element this join creates, in all ten passes.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// First attribute node for pass 1. var7, var9, var11, var14, var16, var18, var20,
			/// var22 and var24 fill the same slot for passes 2 to 10 in that order.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second attribute node shared by passes 1, 2, 3, 5, 6, 8 and 9. var12 takes that slot
			/// in passes 4, 7 and 10.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;

			public seq137_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq137_join.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq137_join closure;
				/// <summary>
				/// One inner enumerator per pass. Each is created when its pass starts and is
				/// disposed and set to null when the pass ends, so at most one is open at a time.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var13_filter_elements_qname;
				private System.Collections.IEnumerator var15_filter;
				private System.Collections.IEnumerator var17_filter;
				private System.Collections.IEnumerator var19_filter_elements_qname;
				private System.Collections.IEnumerator var21_filter_elements_qname;
				private System.Collections.IEnumerator var23_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the start state of pass one. Each pass uses three states: a start
				/// state (1, 6, 11, …, 46), a loop state (3, 8, …, 48) and an end state (4, 9, …,
				/// 49).
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq137_join closure)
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
				/// Drives the ten passes in order. A start state checks the input, builds that
				/// pass's enumerator and falls through to its loop state. The loop state yields one
				/// wrapped element per call. The end state disposes the enumerator and moves to the
				/// next start state. Example: if the first input item has two ITR4 children and
				/// seq139_filter keeps one of them, pass 1 yields two elements and pass 2 yields
				/// one, before pass 3 begins.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The loop state is set first and is replaced by the next pass's
								// start state only when the input is empty, so that check decides
								// whether the pass runs at all.
								state = 3;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 6;
									break;
								}
								// Enumerates the ITR4 children of the input's first item. The
								// Exists check above ensures First has an item to take.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 3:
								// When the pass runs out of nodes, control goes to the end state
								// rather than straight to the next pass, so the enumerator is
								// released first.
								if (!var2_filter_elements_qname.MoveNext()) // Map/FileFiling/ITR/ITR4
								{
									state = 4;
									break;
								}
								// The current ITR4 node is handed to seq138_seq_ so that its third
								// item can read a value from that node. The two attribute nodes
								// are shared by every element of this pass.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq138_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								// pos counts elements across all passes, not per pass; after pass
								// 1 yields 2 elements, the first element of pass 2 makes it 3.
								pos++;
								return true;
							case 4:
								// Moves to pass 2 and releases the finished enumerator. Setting
								// the field to null means Dispose later receives null for it
								// instead of the used enumerator.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 11;
									break;
								}
								// seq139_filter yields only ITR4 nodes that have
								// PartA_GEN1/FilingStatus/AckNoOriginalReturn. When none match,
								// state 8 finds nothing and the pass ends with no output.
								var6_filter = new MappingMapToExcel_file_4.seq139_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								// Pass 2 pairs var7 with the shared var5; its content class
								// receives the filtered node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq140_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 16;
									break;
								}
								// seq141_filter decides which nodes reach pass 3; the join only
								// wraps what that filter yields.
								var8_filter = new MappingMapToExcel_file_4.seq141_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// Pass 3 content uses var9 and var5 with the node from
								// seq141_filter.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq142_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 21;
									break;
								}
								// Pass 4 takes its nodes from seq143_filter.
								var10_filter = new MappingMapToExcel_file_4.seq143_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var10_filter.MoveNext())
								{
									state = 19;
									break;
								}
								// This pass pairs var11 with var12 instead of var5.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq144_seq_(closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 26;
									break;
								}
								// Passes 5, 8, 9 and 10 rebuild the same unfiltered ITR4
								// enumeration as pass 1. Only the content class and the first
								// attribute differ, so each of these passes yields one element per
								// ITR4 child.
								var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 23:
								if (!var13_filter_elements_qname.MoveNext()) // Map/FileFiling/ITR/ITR4
								{
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq145_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname = null;
								break;
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 31;
									break;
								}
								// Pass 6 takes its nodes from seq146_filter.
								var15_filter = new MappingMapToExcel_file_4.seq146_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!var15_filter.MoveNext())
								{
									state = 29;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq147_seq_(closure.var16_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var15_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
								var15_filter = null;
								break;
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 36;
									break;
								}
								// Pass 7 takes its nodes from seq148_filter and, like pass 4, uses
								// var12 as its second attribute.
								var17_filter = new MappingMapToExcel_file_4.seq148_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								if (!var17_filter.MoveNext())
								{
									state = 34;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq149_seq_(closure.var18_create_attribute_qname, closure.var12_create_attribute_qname, (Altova.Mapforce.IMFNode)var17_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
								var17_filter = null;
								break;
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 41;
									break;
								}
								// Pass 8 starts a fresh ITR4 enumeration, so its nodes are walked
								// independently of every earlier pass.
								var19_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 38:
								if (!var19_filter_elements_qname.MoveNext()) // Map/FileFiling/ITR/ITR4
								{
									state = 39;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq150_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var19_filter_elements_qname.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
								var19_filter_elements_qname = null;
								break;
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 46;
									break;
								}
								var21_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 43:
								if (!var21_filter_elements_qname.MoveNext()) // Map/FileFiling/ITR/ITR4
								{
									state = 44;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq151_seq_(closure.var22_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var21_filter_elements_qname.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
								var21_filter_elements_qname = null;
								break;
							case 46:
								state = 48;
								// In the last pass, an empty input ends the whole enumeration
								// here, since there is no further start state to move to.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) // Map/FileFiling/ITR/ITR4
								{
									state = 0;
									return false;
								}
								var23_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 48:
								if (!var23_filter_elements_qname.MoveNext()) // Map/FileFiling/ITR/ITR4
								{
									state = 49;
									break;
								}
								// Pass 10 pairs var24 with var12.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq152_seq_(closure.var24_create_attribute_qname, closure.var12_create_attribute_qname, (Altova.Mapforce.IMFNode)var23_filter_elements_qname.Current));
								pos++;
								return true;
							case 49:
								// Terminal step: after the last enumerator is released, the method
								// returns false directly and the enumerator stays finished.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
								var23_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is already 0, for example after Reset or a completed
					// run.
					return false;
				}

				/// <summary>
				/// Releases every per-pass enumerator, whether it is still open (the walk stopped
				/// mid-pass) or already nulled by its end state. This lets a consumer abandon the
				/// join at any point.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
					var23_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item content sequence: two attribute nodes, then a value read from the ITR4 node
		/// passed in.
		/// </summary>
		private class seq138_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// ITR4 node from the join's current pass. The third item reads
			/// PartA_GEN1/FilingStatus/ReturnFileSec beneath it, taking the first match at each
			/// level.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq138_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq138_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq138_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq138_seq_ closure)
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
								current = closure.var1_create_attribute_qname; // /File
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; // /File
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the text of ReturnFileSec and parses it as a decimal, then
								// runs it through integer, unsigned long and back to decimal
								// before formatting. Example: text "11" parses to 11, passes
								// through each conversion unchanged and is returned as "11"; text
								// "011" also comes out as "11".
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))); // /ITR4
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
		/// Filter that yields, from the ITR4 children of the input's first item, only those that
		/// contain PartA_GEN1/FilingStatus/AckNoOriginalReturn.
		/// </summary>
		private class seq139_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq139_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq139_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq139_filter closure;
				/// <summary>
				/// Inner enumeration of ITR4 children. It is created on the first MoveNext and
				/// released when the walk ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq139_filter closure)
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
				/// Resumable scan: each call continues from the node after the last match, returns
				/// the next matching node, and returns false once the inner enumeration runs out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The enumeration is built on the first MoveNext rather than in
								// the constructor, so nothing is searched until the filter is
								// actually walked.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); // Map/FileFiling/ITR/ITR4
								break;
							case 2:
								// The inner while skips non-matching nodes within a single call.
								// state stays 2 after a match, so the next call picks up with the
								// following node.
								while (var2_filter_elements_qname.MoveNext()) // Map/FileFiling/ITR/ITR4
								{
									// A node passes only when the path exists, taking the first
									// PartA_GEN1 and then the first FilingStatus; a node whose
									// AckNoOriginalReturn sits under a later FilingStatus is not
									// seen.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) // /ITR4
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// All nodes have been examined, so the next step releases the
								// inner enumeration before reporting the end.
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a walk abandoned before state 3. The null assignment lets a later Dispose
				/// call pass null instead of the released enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq140_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute nodes placed first and second in each element's content for pass 2 of the
			/// join.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// ITR4 node from seq139_filter. Because of that filter, it is known to contain
			/// PartA_GEN1/FilingStatus/AckNoOriginalReturn.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq140_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq140_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq140_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext begins with the first attribute node.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq140_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the enumerator finished rather than restarted; use GetEnumerator for a
				/// new walk.
				/// </summary>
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
			}
		}
	}
}
