/*
 * Builds lazy, pull-driven node sequences that turn a source XML document into generated elements,
 * and each helper class pairs an IEnumerable holding its inputs with a nested enumerator written
 * as a numbered state machine. The join walks seven filtered views of the same source sequence in
 * a fixed order and creates one element per matching node. The content of each element comes from
 * a small sequence class that yields an attribute node, a new attribute with value "n", and a
 * number read from the matched node. The filter classes narrow the first source item's ITR2
 * children to those holding a ScheduleEI child, and then to those whose ScheduleEI has a given
 * field. Nothing is evaluated until MoveNext is called, and each enumerator holds its own inner
 * enumerators until it finishes or is disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	///<summary>
	/// This class implements a MapForce mapping ...
	///</summary>
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		#region Helper classes for internal use

		private partial class seq1632_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes so that every enumerator created later by
			/// GetEnumerator yields the same two nodes.
			/// </summary>
			public seq1632_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields exactly three items, one per MoveNext: the first stored node, the second
			/// stored node, then a fixed string. The state field records which item comes next.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1632_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet, and 0 means the sequence is
				/// finished. Any other value names the case that the next MoveNext runs.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1632_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false at once instead of
				/// starting the three items over. Only pos goes back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far, from 1 after the first successful MoveNext up
				/// to 3 after the last.
				/// </summary>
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
				/// Each case sets the next state before it returns, so the following call resumes
				/// at the next item. For example, calls one to three yield node1, node2 and
				/// "Dividend" and leave pos at 3, and a fourth call skips the loop because state is
				/// 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item is a plain string rather than a node, so a
								// consumer of Current must accept both kinds of object.
								current = "Dividend";
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Same three-item shape as the sequence above, but its fixed third item is a different
		/// string.
		/// </summary>
		private class seq1633_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1633_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator on every call, so separate walks of this sequence do not
			/// share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Runs states 1, 2 and 3 in order and then stays at 0, yielding both stored nodes and
			/// then the constant string.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1633_seq_ closure;
				private int state = 1;

				public Enumerator(seq1633_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Returns true exactly three times and then false, and pos counts the successful
				/// calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// A constant string, not a node, is yielded as the last item.
								current = "Agriculture";
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// A third variant of the same pattern, which yields the two stored nodes followed by its
		/// own constant string.
		/// </summary>
		private class seq1634_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1634_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Works like the two enumerators above, and state 0 marks the end after the third
			/// item.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1634_seq_ closure;
				private int state = 1;

				public Enumerator(seq1634_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// The while loop only guards the finished state, because every reachable case
				/// returns inside the loop body.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The constant yielded last by this sequence. Pos reaches 3 here.
								current = "Total";
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Concatenates seven blocks of generated elements. Each block filters the source sequence
		/// with its own filter class and wraps every surviving node in an element whose name is
		/// var3_create_qname. All blocks share the element name and the attribute name
		/// var5_create_qname, but each block passes its own attribute node.
		/// </summary>
		private class seq1635_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence. Every block checks it for emptiness and hands it to its filter,
			/// so the same sequence is read up to seven times.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The name given to every element the join creates, in all seven blocks.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// The attribute name that each content sequence pairs with the value "n".
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// The attribute nodes from here to var17 are used one per block, in order: var7 goes
			/// to the second block and var17 to the seventh. The first block uses var4.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;

			public seq1635_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Keeps one enumerator field per block. Only the block in progress has a live
			/// enumerator, because each block disposes its enumerator and sets the field to null
			/// before the next block starts.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1635_join closure;
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				/// <summary>
				/// States come in threes per block: an entry state (1, 6, 11, 16, 21, 26, 31), a
				/// loop state (3, 8, 13, ...) and a cleanup state (4, 9, 14, ...). State 0 means
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1635_join closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Setting state to 0 ends the sequence without disposing any filter enumerator
				/// that is still held. Dispose does that.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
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
						return this.current;
					}
				}

				/// <summary>
				/// Control moves between states with goto case, so one call may pass through
				/// several empty blocks before it yields. For example, if the first block's filter
				/// yields two nodes and the second's yields none, calls one and two return elements
				/// from the first block, and call three passes through states 4, 6, 8, 9 and 11
				/// before it yields from the third block or ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State is set to the loop state before the check, so that after a
								// yield the next call resumes the loop instead of rebuilding the
								// filter.
								state = 3;
								// An empty source skips the whole block, so no filter enumerator
								// is created for it. Because every block makes the same check, an
								// empty source makes the join yield nothing.
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 6;
									goto case 6;
								}
								// Created once per walk. This enumerator is the only source of
								// items for the first block, and it must be released in state 4.
								this.var2_filter = new seq1636_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;
							case 3:
								// The loop state of the first block, re-entered on every call
								// while its filter still has items.
								state = 3;
								if (!this.var2_filter.MoveNext())
								{
									state = 4;
									goto case 4;
								}
								// The element gets its name from var3_create_qname and its content
								// from seq1638_seq_. That content is the block's attribute node,
								// an attribute with value "n", and a number taken from the current
								// matched node. The content sequence is only built here, so its
								// number is read when the element consumes it.
								this.current = Altova.Functions.Core.CreateElement(
									this.closure.var3_create_qname,
									new seq1638_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode) this.var2_filter.Current)
								);
								pos++;
								return true;
							// The first filter is exhausted. It is released and cleared before
							// control falls through to the second block, so Dispose will not
							// release it a second time.
							case 4:
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								goto case 6;
							// The second block repeats the first block's pattern with
							// seq1639_filter and its content sequence seq1641_seq_.
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 11;
									goto case 11;
								}
								this.var6_filter = new seq1639_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							case 8:
								state = 8;
								if (!this.var6_filter.MoveNext())
								{
									state = 9;
									goto case 9;
								}
								// Differs from the first block only in its attribute node (var7)
								// and its content sequence, which reads a different field of the
								// matched node.
								this.current = Altova.Functions.Core.CreateElement(
									this.closure.var3_create_qname,
									new seq1641_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode) this.var6_filter.Current)
								);
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
								this.var6_filter = null;
								goto case 11;
							// Entry to the third block. The filter and content classes change
							// here, but the pattern does not.
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 16;
									goto case 16;
								}
								this.var8_filter = new seq1642_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:
								state = 13;
								if (!this.var8_filter.MoveNext())
								{
									state = 14;
									goto case 14;
								}
								// The content sequence for this block gets var9 as its attribute
								// node.
								this.current = Altova.Functions.Core.CreateElement(
									this.closure.var3_create_qname,
									new seq1644_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode) this.var8_filter.Current)
								);
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
								this.var8_filter = null;
								goto case 16;
							// Entry to the fourth block, built from seq1645_filter.
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 21;
									goto case 21;
								}
								this.var10_filter = new seq1645_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							case 18:
								state = 18;
								if (!this.var10_filter.MoveNext())
								{
									state = 19;
									goto case 19;
								}
								this.current = Altova.Functions.Core.CreateElement(
									this.closure.var3_create_qname,
									new seq1647_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode) this.var10_filter.Current)
								);
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
								this.var10_filter = null;
								goto case 21;
							// Entry to the fifth block, built from seq1648_filter.
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 26;
									goto case 26;
								}
								this.var12_filter = new seq1648_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							case 23:
								state = 23;
								if (!this.var12_filter.MoveNext())
								{
									state = 24;
									goto case 24;
								}
								this.current = Altova.Functions.Core.CreateElement(
									this.closure.var3_create_qname,
									new seq1650_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode) this.var12_filter.Current)
								);
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
								this.var12_filter = null;
								goto case 26;
							// Entry to the sixth block, built from seq1651_filter.
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 31;
									goto case 31;
								}
								this.var14_filter = new seq1651_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							case 28:
								state = 28;
								if (!this.var14_filter.MoveNext())
								{
									state = 29;
									goto case 29;
								}
								this.current = Altova.Functions.Core.CreateElement(
									this.closure.var3_create_qname,
									new seq1653_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode) this.var14_filter.Current)
								);
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
								this.var14_filter = null;
								goto case 31;
							// Entry to the last block. There is no later block, so an empty source
							// ends the whole sequence here with false.
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								this.var16_filter = new seq1654_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 33;
							case 33:
								state = 33;
								if (!this.var16_filter.MoveNext())
								{
									state = 34;
									goto case 34;
								}
								// Elements of the last block use var17_create_attribute_qname as
								// their leading content item.
								this.current = Altova.Functions.Core.CreateElement(
									this.closure.var3_create_qname,
									new seq1655_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode) this.var16_filter.Current)
								);
								pos++;
								return true;
							// After the last filter is drained, state 0 makes every later call
							// return false.
							case 34:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
								this.var16_filter = null;
								return false;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				/// <summary>
				/// Releases every block enumerator that is still held and clears each field. A
				/// consumer that stops partway through a block must call this so that block's
				/// filter chain is released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
					this.var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
					this.var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
					this.var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
					this.var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
					this.var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
					this.var16_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Keeps only those nodes from seq1637_filter whose first ScheduleEI child element contains
		/// at least one InterestInc element.
		/// </summary>
		private class seq1636_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1636_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States are 1 (build the inner filter), 2 (test the next candidate) and 3 (release it
			/// and finish).
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1636_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1636_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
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
						return this.current;
					}
				}

				/// <summary>
				/// Rejected candidates loop back to state 2 inside the same call, so one MoveNext
				/// may read many inner items before it yields one or returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built from the same source sequence that
								// this class was given.
								this.var2_filter = new seq1637_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!this.var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Looks only at the first ScheduleEI child. For example, a
								// candidate whose first ScheduleEI has no InterestInc is dropped
								// even if a later ScheduleEI sibling has one.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("InterestInc", "http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"),
												(Altova.Mapforce.IMFNode) this.var2_filter.Current
											)
										)
									)
								))
								{
									// The candidate node itself is yielded, not its ScheduleEI or
									// InterestInc descendant, so the content sequence must search
									// down from it again.
									current = this.var2_filter.Current;
									pos++;
									return true;
								}
								else
								{
									state = 2;
									goto case 2;
								}
							// Releases the inner enumerator as soon as it is exhausted, so the
							// filter chain does not stay open until Dispose.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				/// <summary>
				/// Covers a consumer that stops early, while state 2 still holds the inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Reads only the first item of the source sequence and yields each of its ITR2 child
		/// elements that has at least one ScheduleEI child.
		/// </summary>
		private class seq1637_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1637_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Uses the same three states as the filter above, but its state 1 builds the child
			/// list from the first source item instead of from another filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1637_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1637_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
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
						return this.current;
					}
				}

				/// <summary>
				/// Each call advances through the ITR2 children until one has a ScheduleEI child,
				/// or until the children run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the source is examined, so ITR2 elements
								// under later source items are never reached.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"),
									(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)
								).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Requiring ScheduleEI here means the filter above it only has to
								// test for the deeper field.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current
									)
								))
								{
									// The matching ITR2 element is yielded as it is, and pos
									// counts only the elements that matched.
									current = this.var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
								{
									state = 2;
									goto case 2;
								}
							// The child enumerator is disposed and cleared before returning false,
							// so a later Dispose finds nothing left to release.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// The content of one element built by the join's first block: three items that
		/// CreateElement consumes as attributes or text.
		/// </summary>
		private class seq1638_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node that the filter matched. The numeric value is read from it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1638_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1638_seq_ closure;
				private int state = 1;

				public Enumerator(seq1638_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Yields the given attribute node, then a new attribute named by var2_create_qname
				/// with the boxed value "n", then the numeric text. Items are created only when
				/// MoveNext reaches their case.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is created on each walk of this sequence, so two
								// enumerators over it give two separate attribute objects.
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the text of the first InterestInc under the first
								// ScheduleEI of the matched node and parses it as a decimal. The
								// value then passes through integer and unsigned-long types before
								// it becomes a double and then a string, so no fractional part can
								// reach the output. For example, text "1500" stays 1500 at every
								// step and comes out as the text of the double 1500.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
										Altova.CoreTypes.ULongToDecimal(
											Altova.CoreTypes.DecimalToULong(
												Altova.CoreTypes.DecimalToInteger(
													Altova.CoreTypes.ParseDecimal(
														Altova.CoreTypes.NodeToString(
															(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("InterestInc", "http://incometaxindiaefiling.gov.in/master"),
																	(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(
																			Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"),
																			this.closure.var3_current
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								);
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Works like seq1636_filter, but keeps only candidates whose first ScheduleEI child
		/// contains a LTCGWhereSTTPaid element. Its output feeds the join's second block.
		/// </summary>
		private class seq1639_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1639_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1639_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1639_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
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
						return this.current;
					}
				}

				/// <summary>
				/// Loops at state 2 until a candidate passes or the inner filter is exhausted, and
				/// in that case goes to state 3 for cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter narrows the first source item's ITR2 children
								// to those that have a ScheduleEI child.
								this.var2_filter = new seq1640_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!this.var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// As in the interest filter, only the first ScheduleEI child is
								// examined, and it needs at least one LTCGWhereSTTPaid child
								// element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGWhereSTTPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))
								{
									current = this.var2_filter.Current;
									pos++;
									return true;
								}
								else
								{
									state = 2;
									goto case 2;
								}
							// Releases the inner enumerator and clears the field before ending.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Yields the ITR2 children of the first source item that have a ScheduleEI child. Its
		/// logic matches seq1637_filter and it is used under seq1639_filter.
		/// </summary>
		private class seq1640_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1640_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1640_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1640_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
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
						return this.current;
					}
				}

				/// <summary>
				/// The same three-state walk as the other ITR2 filter: build the child list, test
				/// each child, then release.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first source item is searched. Its ITR2 child elements
								// are the candidates.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A candidate passes if it has at least one ScheduleEI child
								// element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current)))
								{
									current = this.var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								else
								{
									state = 2;
									goto case 2;
								}
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Content for elements in the join's second block. It matches seq1638_seq_ except that the
		/// number comes from LTCGWhereSTTPaid.
		/// </summary>
		private class seq1641_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1641_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1641_seq_ closure;
				private int state = 1;

				public Enumerator(seq1641_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Yields three items in order: the given attribute node, an attribute with value
				/// "n", then the numeric text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first LTCGWhereSTTPaid under the first ScheduleEI of
								// the matched node. Its text goes through the same decimal,
								// integer, unsigned-long, double and string chain, so the result
								// is always a whole number rendered as text.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
										Altova.CoreTypes.ULongToDecimal(
											Altova.CoreTypes.DecimalToULong(
												Altova.CoreTypes.DecimalToInteger(
													Altova.CoreTypes.ParseDecimal(
														Altova.CoreTypes.NodeToString(
															(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("LTCGWhereSTTPaid", "http://incometaxindiaefiling.gov.in/master"),
																	(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(
																			Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"),
																			this.closure.var3_current
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								);
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
				}
				#endregion
			}
		}

		private partial class seq1642_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence that the join's third block hands to this filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the source, and nothing is read until enumeration starts.
			/// </summary>
			public seq1642_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}

		// end of helper classes
		#endregion
	} //end of MappingMapToExcel_file_2 class
}
