/*
 * Builds a fixed tree of XML nodes lazily, as nested IEnumerable sequences that the mapping
 * runtime enumerates to get each node's content. Each sequence class captures the QName and
 * IMFNode values it needs in its constructor, and its Enumerator walks a numbered state field
 * through a fixed list of items, one per MoveNext call. seq3501_seq_ yields a boxed attribute
 * value and two elements that share one name. The first of those elements takes its content from
 * seq3502_seq_, which yields fourteen same-named elements, each filled by one of the
 * two-attribute-plus-literal sequences seq3503_seq_ onward. No enumerator writes to its closure,
 * so the captured nodes are shared by every enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		/// <summary>
		/// Top of this nested set: an enumerable of exactly three items, an attribute and two
		/// elements. Each item is built only when MoveNext reaches its state.
		/// </summary>
		private class seq3501_seq_ : IEnumerable
		{
			/// <summary>
			/// QName used only by the attribute yielded first.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// One QName shared by both elements this sequence yields, so its second and third
			/// items carry the same element name.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Passed on as the element name for each child of the second item, and also handed to
			/// seq3517_join for the third.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Reaches only the second item: it becomes seq3502_seq_'s var2, the first attribute
			/// inside every one of its fourteen children. It is not passed to the third item.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// This and var6 through var18 are passed positionally into seq3502_seq_ as its var3
			/// through var16. For example, var5 becomes seq3502_seq_.var3, which is the second
			/// attribute of the first child (seq3503_seq_). var5 through var18 are also all passed
			/// to seq3517_join.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			/// <summary>
			/// Used only by the third item, where it is the first argument to seq3517_join.
			/// </summary>
			private IEnumerable var19_filter_elements_qname;
			/// <summary>
			/// Used only by the third item, where it is passed to seq3517_join between var5 and
			/// var6.
			/// </summary>
			private QName var20_create_qname;

			/// <summary>
			/// Only stores the twenty references and does no other work, so building this object
			/// has no cost beyond that. All node creation waits until enumeration.
			/// </summary>
			public seq3501_seq_(QName var1_create_qname, QName var2_create_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IEnumerable var19_filter_elements_qname, QName var20_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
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
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_filter_elements_qname = var19_filter_elements_qname;
				this.var20_create_qname = var20_create_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator with its own state, so several enumerations of
			/// one instance run independently over the same captured fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Stays null until the first successful MoveNext. After that it holds the last
				/// item yielded, including after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items yielded so far, so Position is 1 after the first item and 3 after
				/// the last.
				/// </summary>
				private int pos;
				private seq3501_seq_ closure;

				/// <summary>
				/// State 1 is the first item and 0 means finished. Each case below sets the next
				/// state before it returns.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3501_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not 1, so any MoveNext after Reset returns false immediately. A
				/// fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based count of items produced so far, read from pos.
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
				/// Every case returns, so the loop body runs at most once per call. The loop only
				/// decides between yielding the item for the current state and returning false once
				/// state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// The state advances before the node is built. If CreateAttribute
								// throws, the next MoveNext continues with the second item rather
								// than retrying this one.
								this.state = 2;
								// Creates an attribute named by var1 whose value is the boxed
								// string literal.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80IB"));
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								// A new seq3502_seq_ is constructed on every pass through this
								// state. Its fourteen children are therefore separate sequence
								// objects, although they share the same captured attribute nodes.
								this.current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq3502_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							}

							case 3:
							{
								// State 0 makes this the last item. The following MoveNext skips
								// the loop and returns false.
								this.state = 0;
								// Same element name as the second item, but the content comes from
								// seq3517_join over var19. The argument order differs from
								// seq3502_seq_'s: var20 sits between var5 and var6, and var4 is
								// left out.
								this.current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq3517_join(closure.var19_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var20_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							}

						}
					}
					// Reached only when state is 0, either after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Holds no resources, so disposing does nothing and leaves the state unchanged.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields fourteen elements, all named by var1. Child n (counting from 1) gets content from
		/// the n-th of seq3503_seq_ through seq3516_seq_, built from var2 and var(n+2).
		/// </summary>
		private class seq3502_seq_ : IEnumerable
		{
			/// <summary>
			/// Element name shared by all fourteen yielded elements.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Shared first attribute: the same node instance is passed into each child's content
			/// sequence.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 through var16 each feed exactly one child, in order. var3 goes to the first
			/// child and var16 to the fourteenth.
			/// </summary>
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;

			/// <summary>
			/// Captures references only. Nothing is created until MoveNext runs.
			/// </summary>
			public seq3502_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname)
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
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Null before the first MoveNext; afterwards it is the most recent element
				/// produced.
				/// </summary>
				private object current;
				private int pos;
				private seq3502_seq_ closure;

				/// <summary>
				/// Runs from 1 to 14, then 0 after the fourteenth element.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3502_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which ends the sequence instead of restarting it. Use
				/// GetEnumerator to start over.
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
						return current;
					}
				}

				/// <summary>
				/// Each call creates exactly one element, or returns false once state is 0. The
				/// loop never runs twice, because every case returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// The state advances first, so an exception thrown while building
								// this element does not repeat it on the next call.
								this.state = 2;
								// First child: its content is var2, then var3, then a fixed text
								// literal, all supplied by seq3503_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3503_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								// Second child follows the same pattern with var4 as its second
								// attribute, using seq3504_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3504_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 4;
								// Third child: var5 is its second attribute, via seq3505_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3505_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}

							case 4:
							{
								this.state = 5;
								// Fourth child, var6, via seq3506_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3506_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}

							case 5:
							{
								this.state = 6;
								// Fifth child, var7, via seq3507_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3507_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}

							case 6:
							{
								this.state = 7;
								// Sixth child, var8, via seq3508_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3508_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}

							case 7:
							{
								this.state = 8;
								// Seventh child, var9, via seq3509_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3509_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}

							case 8:
							{
								this.state = 9;
								// Eighth child, var10, via seq3510_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3510_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}

							case 9:
							{
								this.state = 10;
								// Ninth child, var11, via seq3511_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3511_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}

							case 10:
							{
								this.state = 11;
								// Tenth child, var12, via seq3512_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3512_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}

							case 11:
							{
								this.state = 12;
								// Eleventh child, var13, via seq3513_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3513_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							}

							case 12:
							{
								this.state = 13;
								// Twelfth child, var14, via seq3514_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3514_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							}

							case 13:
							{
								this.state = 14;
								// Thirteenth child, var15, via seq3515_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3515_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							}

							case 14:
							{
								// The fourteenth child is the last one: state 0 makes the next
								// MoveNext return false.
								this.state = 0;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3516_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}

						}
					}
					// Reached only when state is 0, either after the fourteenth element or after
					// Reset.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for seq3502_seq_'s first child: three items, two attribute nodes followed by a
		/// string. The node objects are yielded as they are, without being copied or rebuilt.
		/// </summary>
		private class seq3503_seq_ : IEnumerable
		{
			/// <summary>
			/// The attribute shared by all fourteen siblings. It is yielded first.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute specific to this child. It is yielded second.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes. A null node would simply be yielded as a null item.
			/// </summary>
			public seq3503_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator each time, so repeated enumeration yields the same three
			/// items again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3503_seq_ closure;

				/// <summary>
				/// 1 and 2 yield the attribute nodes, 3 yields the literal, and 0 is finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3503_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the finished state, after which MoveNext returns false. Get a new
				/// enumerator to read the items again.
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
						return current;
					}
				}

				/// <summary>
				/// Produces one item per call in the fixed order attribute, attribute, text. It
				/// returns false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								// Yields the stored node object itself, not a new one.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								// Second item: this child's own attribute node.
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Last item is a constant string, so this child's text content is
								// the same on every run.
								this.current = "DeductSSIUs80_IB_3";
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
			}
		}

		/// <summary>
		/// Same three-item shape as seq3503_seq_: the shared attribute, this child's attribute,
		/// then a fixed string. It serves the second child.
		/// </summary>
		private class seq3504_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3504_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				// Captures the shared first attribute and the second child's own attribute.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3504_seq_ closure;

				/// <summary>
				/// Starts at 1 and ends at 0 after three items.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3504_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the enumeration rather than rewinding it.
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
						return current;
					}
				}

				/// <summary>
				/// Yields at most three items per enumerator, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								// Shared attribute first, the same node instance used by every
								// sibling.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Constant text item that closes this child's content.
								this.current = "DeductJKLocUs80_IB_4";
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
			}
		}

		/// <summary>
		/// Content for the third child: two attribute nodes, then a constant string.
		/// </summary>
		private class seq3505_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3505_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				// The first argument is the sibling-wide attribute. The second is unique to this
				// child.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3505_seq_ closure;

				private int state = 1;

				public Enumerator(seq3505_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 makes every later MoveNext return false.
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
						return current;
					}
				}

				/// <summary>
				/// Fixed three-step order; the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Literal text yielded as the third and final item.
								this.current = "DeductBackStatesUs80_IB_4";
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
			}
		}

		/// <summary>
		/// Content for the fourth child, in the same attribute, attribute, text order.
		/// </summary>
		private class seq3506_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3506_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3506_seq_ closure;

				private int state = 1;

				public Enumerator(seq3506_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so the sequence is over; it does not restart.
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
						return current;
					}
				}

				/// <summary>
				/// Three successful calls, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Constant text, the final item of this child.
								this.current = "DeductBackDisttUs80_IB_5";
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
			}
		}

		/// <summary>
		/// Content for the fifth child: shared attribute, own attribute, then a constant string.
		/// </summary>
		private class seq3507_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3507_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3507_seq_ closure;

				private int state = 1;

				public Enumerator(seq3507_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Finishes the enumerator rather than rewinding it.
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
						return current;
					}
				}

				/// <summary>
				/// One item per call, three in all.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Final constant text item.
								this.current = "DeductMultiplexUs80_IB_7A";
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
			}
		}

		/// <summary>
		/// Content for the sixth child, following the same three-item layout.
		/// </summary>
		private class seq3508_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3508_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3508_seq_ closure;

				private int state = 1;

				public Enumerator(seq3508_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 ends iteration, so a new enumerator is needed to read again.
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
						return current;
					}
				}

				/// <summary>
				/// Yields the shared attribute, then this child's attribute, then the literal.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Text literal that ends this sequence.
								this.current = "DeductConvCentUs80_IB_7B";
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
			}
		}

		/// <summary>
		/// Content for the seventh child: two captured attribute nodes followed by a fixed string.
		/// </summary>
		private class seq3509_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3509_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3509_seq_ closure;

				private int state = 1;

				public Enumerator(seq3509_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves straight to the finished state.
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
						return current;
					}
				}

				/// <summary>
				/// Each call advances one state, from 1 through 3, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Constant text yielded last.
								this.current = "DeductScientificResUs80_IB_8A";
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
			}
		}

		/// <summary>
		/// Content for the eighth child, in the same three-item layout as its siblings.
		/// </summary>
		private class seq3510_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3510_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3510_seq_ closure;

				private int state = 1;

				public Enumerator(seq3510_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 ends the sequence for this enumerator.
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
						return current;
					}
				}

				/// <summary>
				/// Three items, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Last item, a constant string.
								this.current = "DeductMinOilUs80_IB_9";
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
			}
		}

		/// <summary>
		/// Content for the ninth child: shared attribute, own attribute, constant text.
		/// </summary>
		private class seq3511_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3511_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3511_seq_ closure;

				private int state = 1;

				public Enumerator(seq3511_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends iteration rather than restarting it.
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
						return current;
					}
				}

				/// <summary>
				/// Yields its three items in fixed order, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								this.state = 0;
								// Closing text literal for this child.
								this.current = "DeductHousUs80_IB_10";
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
			}
		}

		private partial class seq3512_seq_ : IEnumerable
		{
			/// <summary>
			/// Content for the tenth child: the sibling-wide attribute first, then this child's own
			/// attribute.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3512_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				// Stores both node references without copying them.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator per call, so each enumeration keeps its own state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3512_seq_ closure;

				/// <summary>
				/// Starts at 1. State 0 marks the end, as in the sibling sequences.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3512_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so the sequence ends rather than starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}
	}
}
