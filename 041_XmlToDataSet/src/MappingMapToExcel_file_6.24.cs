/*
 * Lazily builds new elements from the ITR6 children of the first node in a shared input sequence,
 * using enumerators that keep their progress in an integer state. seq232_join's enumerator runs
 * through seven blocks in a fixed order. Each block checks that the input sequence exists, walks
 * the ITR6 children of its first node and yields one element per child, named by a shared QName.
 * Each element's content comes from one of seq233_seq_ to seq239_seq_, which yield two attribute
 * nodes followed by the string value of one flag element reached through PartA_GEN2For6 and
 * NatureOfComp under that child. In every enumerator, state 0 means finished and pos counts the
 * items yielded so far.
 */
using System.Collections;
using System.Web;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq232_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the element built by the most recent MoveNext that returned true; it is
				/// not cleared when the sequence ends, so it keeps the last element.
				/// </summary>
				public object Current { get { return current; } }

				/// <summary>
				/// Resumes from state and loops over steps that yield nothing until a case returns.
				/// The seven blocks use states 1/3/4, 6/8/9, 11/13/14, 16/18/19, 21/23/24, 26/28/29
				/// and 31/33/34 for check, iterate and clean up. Example: if the first input node
				/// has two ITR6 children, the first fourteen calls yield two elements per block,
				/// pos reaches 14, and the fifteenth call returns false from state 34.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State moves to the iterate step before the existence test, so
								// when the filter succeeds, the break lands in state 3 on the next
								// pass of the loop.
								state = 3;
								// If the input sequence is absent, this block is skipped: no child
								// enumerator is opened, and the cleanup in state 4 is bypassed as
								// well.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// Only the first item of the input sequence is searched, so ITR6
								// children of later items are never visited. The enumerator is
								// stored in a field because iterating it spans many MoveNext
								// calls.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 3:
								// When the ITR6 children run out, control goes to this block's
								// cleanup state rather than straight to the next block.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 4;
									break;
								}
								// Each ITR6 child becomes one new element. Its content is a
								// seq233_seq_ built from this block's own attribute, the attribute
								// shared by all blocks, and the child itself.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq233_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								// pos counts elements across all seven blocks, not per block.
								pos++;
								return true;
							case 4:
								state = 6;
								// After disposal the field is nulled, so Dispose later finds no
								// reference to this finished enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
							case 6:
								// The second block repeats the first, with var7 as its own
								// attribute and seq234_seq_ as content. The existence check runs
								// again here instead of reusing the earlier result.
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								// The filter is recomputed from the first input node, so this
								// block walks the same ITR6 children again, from the start.
								var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 8:
								if (!var6_filter_elements_qname.MoveNext())
								{
									state = 9;
									break;
								}
								// The same child nodes yield a second set of elements, this time
								// carrying the RBICompFlg text.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq234_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
								var6_filter_elements_qname = null;
								break;
							case 11:
								// The third block pairs var9 with seq235_seq_. Like every block,
								// it opens its own child enumerator field, so no two blocks share
								// iteration state.
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 13:
								if (!var8_filter_elements_qname.MoveNext())
								{
									state = 14;
									break;
								}
								// One element per ITR6 child, with content from seq235_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq235_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
								var8_filter_elements_qname = null;
								break;
							case 16:
								// The fourth block uses var11 and seq236_seq_.
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 18:
								if (!var10_filter_elements_qname.MoveNext())
								{
									state = 19;
									break;
								}
								// The element content comes from seq236_seq_, built on the current
								// ITR6 child.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq236_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
								var10_filter_elements_qname = null;
								break;
							case 21:
								// The fifth block uses var13 and seq237_seq_.
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 23:
								if (!var12_filter_elements_qname.MoveNext())
								{
									state = 24;
									break;
								}
								// The element content comes from seq237_seq_, built on the current
								// ITR6 child.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq237_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								break;
							case 26:
								// The sixth block uses var15 and seq238_seq_.
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 28:
								if (!var14_filter_elements_qname.MoveNext())
								{
									state = 29;
									break;
								}
								// The element content comes from seq238_seq_, built on the current
								// ITR6 child.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq238_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
								break;
							case 31:
								// The seventh and last block uses var17 and seq239_seq_.
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// No block follows this one, so an absent input sequence ends
									// the enumeration here instead of skipping ahead.
									state = 0;
									return false;
								}
								var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 33:
								if (!var16_filter_elements_qname.MoveNext())
								{
									state = 34;
									break;
								}
								// The element content comes from seq239_seq_, built on the current
								// ITR6 child.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq239_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
								pos++;
								return true;
							case 34:
								// State is set to 0 before returning false, so any later MoveNext
								// call fails the loop guard and returns false at once.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								return false;
							default: continue;
						}
					}
					// Reached only when MoveNext is entered with state already 0.
					return false;
				}

				/// <summary>
				/// Releases each of the seven child enumerator fields and nulls it. This matters
				/// when a caller stops partway through a block and that block's enumerator is still
				/// open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Content sequence for a first-block element, with three items: two captured attribute
		/// nodes, then the text of the PubSectCompUs2_36AFlg element found under the given ITR6
		/// child.
		/// </summary>
		private class seq233_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This block's own attribute; it differs in each of the seven content classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// seq232_join passes the same var5 node here for every block.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR6 child whose nested flag element supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the references; the element lookup is deferred until the enumerator
			/// reaches its third item.
			/// </summary>
			public seq233_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the content can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object				current;
				private int						pos		= 0;
				private seq233_seq_		closure;
				private int state = 1;
				public Enumerator(seq233_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items yielded so far, from 1 to 3 while the sequence is being walked.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Runs through states 1, 2 and 3, then 0, so the fourth call returns false. Both
				/// attribute nodes are yielded before the text.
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
								// Takes the first PartA_GEN2For6 child of var3_current, then its
								// first NatureOfComp child, then its first PubSectCompUs2_36AFlg
								// child, and converts that node to a string. Any further matches
								// at each level are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PubSectCompUs2_36AFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, since this enumerator opens no child enumerators.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Content for second-block elements. It has the same three-item shape as seq233_seq_, but
		/// the final text comes from RBICompFlg.
		/// </summary>
		private class seq234_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR6 child searched for RBICompFlg.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq234_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object				current;
				private int						pos		= 0;
				private seq234_seq_		closure;
				private int state = 1;
				public Enumerator(seq234_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Yields the block-specific attribute first, then the shared one, then
							// the text.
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
								// Follows the same first-match path through PartA_GEN2For6 and
								// NatureOfComp, ending at RBICompFlg.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RBICompFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Content for third-block elements; the final text comes from CompLes40PercSharGovRBIFlg.
		/// </summary>
		private class seq235_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq235_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object				current;
				private int						pos		= 0;
				private seq235_seq_		closure;
				/// <summary>
				/// Each enumerator starts at 1 and stops at 0 after exactly three items.
				/// </summary>
				private int state = 1;
				public Enumerator(seq235_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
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
								// Reads the first CompLes40PercSharGovRBIFlg under the first
								// NatureOfComp of the first PartA_GEN2For6.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompLes40PercSharGovRBIFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Content for fourth-block elements; the final text comes from BankCompUs5Flg.
		/// </summary>
		private class seq236_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq236_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object				current;
				private int						pos		= 0;
				private seq236_seq_		closure;
				private int state = 1;
				public Enumerator(seq236_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields three items in a fixed order: the two attributes, then the flag text.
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
								// The BankCompUs5Flg lookup follows the same three first-match
								// steps as the other content classes.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BankCompUs5Flg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Content for fifth-block elements; the final text comes from SchedBankOfRBIActFlg.
		/// </summary>
		private class seq237_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq237_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object				current;
				private int						pos		= 0;
				private seq237_seq_		closure;
				private int state = 1;
				public Enumerator(seq237_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Counts the items returned so far, at most three.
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
								// Only the innermost element name differs from the other content
								// classes: SchedBankOfRBIActFlg.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SchedBankOfRBIActFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Content for sixth-block elements; the final text comes from CompWithIRDARegisterFlg.
		/// </summary>
		private class seq238_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq238_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object				current;
				private int						pos		= 0;
				private seq238_seq_		closure;
				/// <summary>
				/// Initial state 1 marks the first attribute as the next item.
				/// </summary>
				private int state = 1;
				public Enumerator(seq238_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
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
								// Reads CompWithIRDARegisterFlg through the usual first-match
								// path.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompWithIRDARegisterFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Content for seventh-block elements; the final text comes from NonBankFIICompFlg.
		/// </summary>
		private class seq239_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq239_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object				current;
				private int						pos		= 0;
				private seq239_seq_		closure;
				private int state = 1;
				public Enumerator(seq239_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// After the third item, state 0 ends the loop, so the next call returns false.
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
								// Reads NonBankFIICompFlg through the usual first-match path.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NonBankFIICompFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		private partial class seq240_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first of three QNames captured at construction and read by the enumerator
			/// through closure.
			/// </summary>
			private Altova.Types.QName	var1_create_qname;
			private Altova.Types.QName	var2_create_qname;
			private Altova.Types.QName	var3_create_qname;
			/// <summary>
			/// The first of three attribute nodes captured for the enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode	var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var6_create_attribute_qname;
			/// <summary>
			/// The node this sequence is built around, captured alongside the names and attributes.
			/// </summary>
			private Altova.Mapforce.IMFNode	var7_current;

			/// <summary>
			/// Only stores references to the seven arguments; nothing is evaluated until
			/// enumeration.
			/// </summary>
			public seq240_join(Altova.Types.QName	var1_create_qname, Altova.Types.QName	var2_create_qname, Altova.Types.QName	var3_create_qname, Altova.Mapforce.IMFNode	var4_create_attribute_qname, Altova.Mapforce.IMFNode	var5_create_attribute_qname, Altova.Mapforce.IMFNode	var6_create_attribute_qname, Altova.Mapforce.IMFNode	var7_current)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
			}
			/// <summary>
			/// Each call returns a new enumerator that reads the stored arguments through closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object				current;
				private int						pos		= 0;
				/// <summary>
				/// Back-reference to the owning sequence, giving access to the captured QNames,
				/// attributes and current node.
				/// </summary>
				private seq240_join		closure;
				/// <summary>
				/// Child enumerator over filtered elements, kept in a field so iteration can span
				/// several MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator	var8_filter_elements_qname;
				/// <summary>
				/// Starts at 1; state 0 marks the end, as in the other enumerators.
				/// </summary>
				private int state = 1;
				public Enumerator(seq240_join closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
