/*
 * Builds lazily evaluated sequences of XML nodes and text: each nested class is an IEnumerable
 * whose Enumerator runs a numbered state machine in MoveNext, yields one item per call, and keeps
 * in its state field the case to resume from. seq405_join walks the ITR2 children of the first
 * input node four times and emits one element per child on each pass, filling each element from
 * one of seq406_seq_ to seq409_seq_, which read nested values under PartB_TTI/Refund.
 * seq411_filter and then seq410_filter narrow the ITR2 children to those with Schedule80G and then
 * Don100Percent content. seq412_join emits fixed leading items and then one element per
 * DoneeWithPan node. The constructors only store their arguments, so no input is read until
 * enumeration starts.
 */
using System.Xml.Xsl;
using System.Collections;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		/// <summary>
		/// Sequence of elements that all share the name var3_create_qname; it is built in four
		/// consecutive passes over the same input, one pass for each of seq406_seq_ to seq409_seq_.
		/// </summary>
		private class seq405_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is used, and that item is cast to IMFNode as the
			/// parent whose ITR2 children are visited.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// This is the first node of the elements built from seq406_seq_. var7, var9 and var11
			/// play the same role for seq407, seq408 and seq409. var5 is the second node in all
			/// four.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;

			public seq405_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1, so two enumerations of
			/// the same instance do not share their position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq405_join.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The state is the switch case where the next MoveNext resumes. 0 means the
				/// sequence is finished, and the while loop then returns false.
				/// </summary>
				private int state = 1;
				private object current = null;
				private seq405_join closure;
				/// <summary>
				/// Counts the items yielded so far, and Position exposes it. After Reset it goes
				/// back to 0.
				/// </summary>
				private int pos = 0;

				public Enumerator(seq405_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// One child enumerator per pass. Each is set when its pass starts and disposed and
				/// nulled when that pass ends, so at most one is live at a time.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private System.Collections.IEnumerator var6_filter_elements_qname = null;
				private System.Collections.IEnumerator var8_filter_elements_qname = null;
				private System.Collections.IEnumerator var10_filter_elements_qname = null;
				/// <summary>
				/// Reset sets state 0 rather than 1, so after a Reset MoveNext returns false at
				/// once and does not restart the passes.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The passes run in a fixed order: cases 1–4 build seq406 content, 6–9 seq407,
				/// 11–14 seq408 and 16–19 seq409. For example, if the first input node has one ITR2
				/// child, the calls yield four elements, Position ends at 4, and the fifth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State is set before the branch. If a caller stops after the
								// first yield, the next call then resumes in case 3 instead of
								// re-creating the child enumerator.
								state = 3;
								// An empty input skips this pass. Exists is checked again at the
								// start of each pass, so an empty input skips all four passes and
								// yields nothing.
								if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))))
								{
									state = 6 ; goto case 6;
								}
								// First(input) is cast to IMFNode, and FilterElements picks its
								// children named ITR2 in that namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 3;
							case 3:
								state = 3;
								// Each ITR2 child gives one element. When the children run out,
								// the pass falls through to case 4 for cleanup without returning.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 4 ; goto case 4;
								}
								else
								{
									// The child element's content is seq406_seq_: the var4 node,
									// then the var5 node, then the text of a nested node of this
									// ITR2 child.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq406_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							case 4:
								state = 6;
								// The enumerator is disposed and nulled before the next pass
								// begins, so Dispose below has nothing left to release for a pass
								// that has ended.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case 6;
							case 6:
								state = 8;
								// This is the same existence test as in case 1. The input is
								// tested again rather than keeping the earlier result.
								if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))))
								{
									state = 11 ; goto case 11;
								}
								var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 8;
							case 8:
								state = 8;
								if (!var6_filter_elements_qname.MoveNext())
								{
									state = 9 ; goto case 9;
								}
								else
								{
									// The only difference from case 3 is that seq407_seq_ is used
									// and var7 replaces var4 as the first node.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq407_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)(var6_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
								var6_filter_elements_qname = null;
								goto case 11;
							// Third pass. It uses var8 and seq408_seq_ with var9 as the first
							// node, and is otherwise the same as the first pass.
							case 11:
								state = 13;
								if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))))
								{
									state = 16 ; goto case 16;
								}
								var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 13;
							case 13:
								state = 13;
								if (!var8_filter_elements_qname.MoveNext())
								{
									state = 14 ; goto case 14;
								}
								else
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq408_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)(var8_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
								var8_filter_elements_qname = null;
								goto case 16;
							case 16:
								state = 18;
								// In the last pass an empty input ends the sequence here, because
								// no later pass remains to jump to.
								if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))))
								{
									state = 0; return false;
								}
								var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 18;
							case 18:
								state = 18;
								if (!var10_filter_elements_qname.MoveNext())
								{
									state = 19 ; goto case 19;
								}
								else
								{
									// Fourth pass. seq409_seq_ is used with var11 as the first
									// node.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq409_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)(var10_filter_elements_qname.Current)));
									pos++;
									return true;
								}
							// The final pass clears its enumerator and returns false. State is
							// already 0, so later calls also return false.
							case 19:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
								var10_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// This releases whichever pass enumerator is still held when enumeration stops
				/// early. Enumerators of passes that ended normally were already nulled.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname); var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname); var8_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname); var10_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence used as element content: two nodes passed in, then one string taken
		/// from var3_current.
		/// </summary>
		private class seq406_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR2 element whose nested values are read in case 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq406_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq406_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private seq406_seq_ closure;
				private int pos = 0;

				public Enumerator(seq406_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The three cases run strictly in order, 1 to 2 to 3, each yielding once. The
				/// fourth call finds state 0 and returns false, so Position ends at 3.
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
								// The path is read from the inside out: first PartB_TTI child of
								// var3_current, then its first Refund child, then that node's
								// first BankAccountNumber child, converted to a string by
								// NodeToString.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BankAccountNumber", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no child enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item layout as seq406_seq_. The last item comes from the EcsRequired child of
		/// Refund.
		/// </summary>
		private class seq407_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq407_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq407_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private seq407_seq_ closure;
				private int pos = 0;

				public Enumerator(seq407_seq_ closure)
				{
					this.closure = closure;
				}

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
								// Same First/FilterElements chain as in seq406_seq_, ending at
								// EcsRequired instead of BankAccountNumber.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EcsRequired", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Same three-item layout. The string is read one level deeper, through
		/// DepositToBankAccount.
		/// </summary>
		private class seq408_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq408_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq408_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private seq408_seq_ closure;
				private int pos = 0;

				public Enumerator(seq408_seq_ closure)
				{
					this.closure = closure;
				}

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
								// Path from var3_current: PartB_TTI, then Refund, then
								// DepositToBankAccount, then MICRCode. The first match is taken at
								// each of the four steps.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MICRCode", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Same as seq408_seq_, except that the last item reads BankAccountType.
		/// </summary>
		private class seq409_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq409_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq409_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private seq409_seq_ closure;
				private int pos = 0;

				public Enumerator(seq409_seq_ closure)
				{
					this.closure = closure;
				}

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
								// Same four-level path as in seq408_seq_, ending at
								// BankAccountType.
								current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BankAccountType", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Second filter stage. It keeps only the ITR2 elements produced by seq411_filter that have
		/// a Don100Percent child under their first Schedule80G child.
		/// </summary>
		private class seq410_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq410_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq410_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private seq410_filter closure;
				private int pos = 0;

				public Enumerator(seq410_filter closure)
				{
					this.closure = closure;
				}

				private System.Collections.IEnumerator var2_filter = null;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// This is a plain filter loop. Rejected items jump back to case 2 without
				/// returning, so one MoveNext can consume many upstream items before it yields or
				/// ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// seq411_filter is built over the same input, so both conditions
								// apply: Schedule80G must exist, and then Don100Percent under it.
								var2_filter = new seq411_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3 ; goto case 3;
								}
								else if((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current) /* DOC_ELEMENT (ITR2:ITR2) */)))))))){
									// The ITR2 node itself is passed through unchanged, not the
									// Don100Percent node that was tested.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								else goto case 2;
							// Upstream is exhausted: its enumerator is disposed and the filter
							// ends.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// First filter stage. It yields the ITR2 children of the first input node that have at
		/// least one Schedule80G child.
		/// </summary>
		private class seq411_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq411_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq411_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private seq411_filter closure;
				private int pos = 0;

				public Enumerator(seq411_filter closure)
				{
					this.closure = closure;
				}

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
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
								// Unlike seq405_join, this does not test Exists before calling
								// First, so the input is used as given.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								// Each upstream child is either yielded or skipped by jumping back
								// to case 2. For example, three ITR2 children of which only the
								// second has Schedule80G yield one item, and Position becomes 1.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3 ; goto case 3;
								}
								else if((bool)(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current) /* DOC_ELEMENT (ITR2:ITR2) */)))){
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else goto case 2;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Builds mixed content. It yields an attribute, a given element and one constructed
		/// element, then one more element named var3_create_qname for each DoneeWithPan node found
		/// under var15_current.
		/// </summary>
		private class seq412_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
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
			/// <summary>
			/// Source node for the DoneeWithPan lookup in case 4.
			/// </summary>
			private Altova.Mapforce.IMFNode var15_current;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Types.QName var20_create_qname;

			public seq412_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname)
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
				this.var15_current = var15_current;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_qname = var20_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq412_join.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// With this numbering, states 1 to 3 each yield a single fixed item, and state 5
				/// loops over the DoneeWithPan nodes.
				/// </summary>
				private int state = 1;
				private object current = null;
				private seq412_join closure;
				private int pos = 0;

				public Enumerator(seq412_join closure)
				{
					this.closure = closure;
				}

				private System.Collections.IEnumerator var16_filter_elements_qname = null;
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
								// The first item is always an attribute named var1_create_qname
								// whose value is the boxed literal "80G100".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G100"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The var2 element is yielded as it was passed in, with no copy
								// made here.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// This element takes the name var3_create_qname, which the later
								// per-donee elements also use. Its content is seq413_seq_, built
								// from var4 to var14 excluding var15.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq413_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Path from var15_current: first Schedule80G child, its first
								// Don100Percent child, then all of that node's DoneeWithPan
								// children.
								var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))))))).GetEnumerator();
								goto case 5;
							case 5:
								state = 5;
								// For example, with two DoneeWithPan nodes the calls yield three
								// fixed items and then two elements, Position ends at 5, and the
								// sixth call returns false. With none, only the three fixed items
								// are yielded.
								if (!var16_filter_elements_qname.MoveNext())
								{
									state = 6 ; goto case 6;
								}
								else
								{
									// The content is seq420_seq_ for this DoneeWithPan node. Its
									// arguments put var7 before var5, which is a different order
									// from the seq413_seq_ call in case 3.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq420_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)(var16_filter_elements_qname.Current), closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname));
									pos++;
									return true;
								}
							// The DoneeWithPan enumerator is released and the sequence ends.
							case 6:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the DoneeWithPan enumerator if enumeration stops while case 5 is still
				/// in progress.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname); var16_filter_elements_qname = null;
				}
			}
		}
	}
}
