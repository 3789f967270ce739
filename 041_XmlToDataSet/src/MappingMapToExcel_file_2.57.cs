/*
 * Builds nested output content as a chain of enumerable classes, each of which stores the nodes
 * and qualified names it is given and produces its items only when enumerated. seq610_seq_ sits at
 * the top and yields four items in order: an attribute, a ready-made node, and two elements whose
 * children come from seq611_seq_ and seq631_join. seq611_seq_ in turn yields nineteen same-named
 * elements, each filled by its own two-field sequence class, and seq612_seq_ through seq618_seq_
 * each yield two attribute nodes followed by a fixed text string. Every enumerator follows one
 * pattern: a state counter picks the next item, pos counts the items handed out, and the captured
 * references are only read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		/// <summary>
		/// Captures twenty-six references in its constructor so that each enumerator can build its
		/// four items later. Only var1, var2 and var3 are used directly by the enumerator; every
		/// other field is forwarded into the child sequences built for the third and fourth items.
		/// </summary>
		private class seq610_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute built as the first item, paired with the constant value "SG".
			/// </summary>
			private QName var1_create_qname;

			/// <summary>
			/// Already-built node handed out unchanged as the second item, so every enumeration
			/// returns this same object rather than a new one.
			/// </summary>
			private IMFNode var2_create_element_qname;

			/// <summary>
			/// Element name used for both the third and the fourth item, so those two siblings
			/// share one name and differ only in their content sequence.
			/// </summary>
			private QName var3_create_qname;

			/// <summary>
			/// Forwarded to both child sequences: it becomes seq611_seq_.var1, the name of each of
			/// its nineteen elements, and also the second argument of seq631_join.
			/// </summary>
			private QName var4_create_qname;

			/// <summary>
			/// Reaches only seq611_seq_, where it becomes var2, the attribute passed first to every
			/// one of the nineteen child sequences; seq631_join does not receive it.
			/// </summary>
			private IMFNode var5_create_attribute_qname;

			/// <summary>
			/// First of the per-element attributes: through seq611_seq_.var3 it ends up as the
			/// second item yielded by seq612_seq_, and it is also the third argument of
			/// seq631_join.
			/// </summary>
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

			private IMFNode var19_create_attribute_qname;

			private IMFNode var20_create_attribute_qname;

			private IMFNode var21_create_attribute_qname;

			private IMFNode var22_create_attribute_qname;

			private IMFNode var23_create_attribute_qname;

			private IMFNode var24_create_attribute_qname;

			/// <summary>
			/// Passed only to seq631_join as its first argument, so the fourth item's content
			/// depends on this sequence while the third item's does not.
			/// </summary>
			private IEnumerable var25_filter_elements_qname;

			/// <summary>
			/// Passed only to seq631_join, where it sits between var6 and var7 in the argument
			/// list.
			/// </summary>
			private QName var26_create_qname;

			/// <summary>
			/// Only stores the references; no node is built and nothing is enumerated until
			/// GetEnumerator is called and MoveNext runs.
			/// </summary>
			public seq610_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IEnumerable var25_filter_elements_qname, QName var26_create_qname)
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
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_filter_elements_qname = var25_filter_elements_qname;
				this.var26_create_qname = var26_create_qname;
			}

			/// <summary>
			/// Returns a fresh enumerator on each call, so two passes run independently and each
			/// one calls the Core factories again, building new attribute and element objects apart
			/// from the shared var2 node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq610_seq_.Enumerator(this);
			}

			/// <summary>
			/// Iterator in which state names the next item to produce (1 to 4) and 0 means
			/// finished; closure gives it the captured references, which it reads but never
			/// changes.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the last item handed out; it is null before the first MoveNext and keeps
				/// the fourth item after the sequence has ended.
				/// </summary>
				private object current;

				/// <summary>
				/// Count of items handed out so far, so Position reads 1 after the first successful
				/// MoveNext and 4 after the last.
				/// </summary>
				private int pos;

				private seq610_seq_ closure;

				/// <summary>
				/// Starts at 1 so the very first MoveNext produces the first item without a
				/// separate start step.
				/// </summary>
				private int state = 1;

				public Enumerator(seq610_seq_ closure)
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
				/// Each case sets the following state before building its item and then returns at
				/// once, so the while loop never makes a second pass; once state is 0 the loop is
				/// skipped and every later call returns false with Current unchanged.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: a new attribute named by var1 whose value is the
								// string "SG", passed through Core.Box before reaching
								// Core.CreateAttribute.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("SG"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: the captured node itself is returned, not a copy
								// made here.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Third item: an element named var3 whose content is a new
								// seq611_seq_. That sequence only stores its arguments, so its
								// nineteen children are produced when whoever consumes the element
								// enumerates it. Field numbers shift down by three on the way in;
								// for example, var6 here arrives as seq611_seq_.var3.
								current = Core.CreateElement(closure.var3_create_qname, new seq611_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 4:
								// State drops to 0 before returning true, so this call still
								// succeeds and only the next call reports the end.
								state = 0;
								// Fourth item: a second element with the same name var3, filled
								// from seq631_join, which also receives var25 and var26 and does
								// not receive var5.
								current = Core.CreateElement(closure.var3_create_qname, new seq631_join(closure.var25_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var26_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: the enumerator owns no resources, only a reference to its
				/// closure.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Holds one element name and twenty attribute nodes for nineteen sibling elements; var2 is
		/// shared by every element, while var3 to var21 are used once each, one per element in
		/// numbered order.
		/// </summary>
		private class seq611_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to all nineteen elements, taken from seq610_seq_.var4.
			/// </summary>
			private QName var1_create_qname;

			/// <summary>
			/// Passed as the first argument to every one of the nineteen child sequence
			/// constructors.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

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

			private IMFNode var17_create_attribute_qname;

			private IMFNode var18_create_attribute_qname;

			private IMFNode var19_create_attribute_qname;

			private IMFNode var20_create_attribute_qname;

			private IMFNode var21_create_attribute_qname;

			/// <summary>
			/// Stores the references only; the nineteen child sequences are created later, one per
			/// MoveNext.
			/// </summary>
			public seq611_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname)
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
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
			}

			/// <summary>
			/// A new enumerator per call; each pass rebuilds all nineteen elements and their child
			/// sequence objects from the same stored references.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq611_seq_.Enumerator(this);
			}

			/// <summary>
			/// Same pattern as the seq610_seq_ enumerator but with states 1 to 19: case n builds an
			/// element from var(n+2) and the class numbered 611 + n, so case 1 uses var3 with
			/// seq612_seq_ and case 19 uses var21 with seq630_seq_.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;

				private int pos;

				private seq611_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first call yields the first element straight away.
				/// </summary>
				private int state = 1;

				public Enumerator(seq611_seq_ closure)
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
				/// Elements come out in fixed numeric order, one per call; after the nineteenth,
				/// every call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Every element in this run uses the same name var1, so the result
								// is nineteen siblings that differ only in their content sequence.
								current = Core.CreateElement(closure.var1_create_qname, new seq612_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second element: shared var2 paired with var4 in seq613_seq_,
								// whose last item is the text "NRIAssetSec48".
								current = Core.CreateElement(closure.var1_create_qname, new seq613_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq614_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq615_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq616_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq617_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new seq618_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new seq619_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								// Ninth element: var11 with seq620_seq_, following the same n+2
								// and 611+n numbering.
								current = Core.CreateElement(closure.var1_create_qname, new seq620_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Core.CreateElement(closure.var1_create_qname, new seq621_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Core.CreateElement(closure.var1_create_qname, new seq622_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Core.CreateElement(closure.var1_create_qname, new seq623_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Core.CreateElement(closure.var1_create_qname, new seq624_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Core.CreateElement(closure.var1_create_qname, new seq625_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Core.CreateElement(closure.var1_create_qname, new seq626_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Core.CreateElement(closure.var1_create_qname, new seq627_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Core.CreateElement(closure.var1_create_qname, new seq628_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Core.CreateElement(closure.var1_create_qname, new seq629_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								// Last element: state drops to 0 here, so var21 and seq630_seq_
								// are the final pair and the following MoveNext skips the loop and
								// returns false.
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq630_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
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
		/// Content of the first of the nineteen elements: two attribute nodes followed by the
		/// literal text "FullConsideration", three items in all.
		/// </summary>
		private class seq612_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives seq611_seq_.var2, the attribute passed to every sibling's content sequence.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Receives seq611_seq_.var3, which is seq610_seq_.var6, the attribute used only for
			/// this element.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq612_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq612_seq_.Enumerator(this);
			}

			/// <summary>
			/// States 1, 2 and 3 produce the two nodes and then the string, so Position reaches 3
			/// at the end.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;

				private int pos;

				private seq612_seq_ closure;

				private int state = 1;

				public Enumerator(seq612_seq_ closure)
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
				/// The nodes are returned as given, not rebuilt, so every pass over this sequence
				/// yields the same two objects; only the third item is new each time.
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
								// A plain string rather than a node, so Current holds an IMFNode
								// for the first two items and a string for the third.
								current = "FullConsideration";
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
		/// Same three-item shape as seq612_seq_, with the closing text "NRIAssetSec48"; created by
		/// case 2 of the seq611_seq_ enumerator from var2 and var4.
		/// </summary>
		private class seq613_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Traced back, this is seq611_seq_.var4, which in turn is seq610_seq_.var7.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq613_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq613_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;

				private int pos;

				private seq613_seq_ closure;

				private int state = 1;

				public Enumerator(seq613_seq_ closure)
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
				/// After the third item state is 0, so a fourth call returns false and Current
				/// still holds the text.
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
								current = "NRIAssetSec48";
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
		/// Created by case 3 of the seq611_seq_ enumerator from var2 and var5; yields the two nodes
		/// and then the text "AquisitCost".
		/// </summary>
		private class seq614_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Traced back, this is seq611_seq_.var5, which is seq610_seq_.var8.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq614_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq614_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;

				private int pos;

				private seq614_seq_ closure;

				private int state = 1;

				public Enumerator(seq614_seq_ closure)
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
				/// Shared node first, element-specific node second, text last; the order is fixed
				/// by the state numbers.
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
								current = "AquisitCost";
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
		/// Created by case 4 from var2 and var6; yields the two nodes and then the text
		/// "ImproveCost".
		/// </summary>
		private class seq615_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Traced back, this is seq611_seq_.var6, which is seq610_seq_.var9.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq615_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq615_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;

				private int pos;

				private seq615_seq_ closure;

				private int state = 1;

				public Enumerator(seq615_seq_ closure)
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
				/// Three successful calls, then false; Reset is not needed for a normal single
				/// pass.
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
								current = "ImproveCost";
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
		/// Created by case 5 from var2 and var7; yields the two nodes and then the text
		/// "ExpOnTrans".
		/// </summary>
		private class seq616_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Traced back, this is seq611_seq_.var7, which is seq610_seq_.var10.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq616_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq616_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;

				private int pos;

				private seq616_seq_ closure;

				private int state = 1;

				public Enumerator(seq616_seq_ closure)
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
				/// Like its siblings, it returns the stored node references on the first two calls
				/// and the literal on the third.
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
								current = "ExpOnTrans";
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
		/// Created by case 6 from var2 and var8; yields the two nodes and then the text
		/// "LossSec94of7Or94of8".
		/// </summary>
		private class seq617_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Traced back, this is seq611_seq_.var8, which is seq610_seq_.var11.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq617_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq617_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;

				private int pos;

				private seq617_seq_ closure;

				private int state = 1;

				public Enumerator(seq617_seq_ closure)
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
				/// Three items at most; once state reaches 0, every further call returns false.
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
								current = "LossSec94of7Or94of8";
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
		/// Created by case 7 from var2 and var9; yields the two nodes and then the text
		/// "ExemptionOrDednUs54s".
		/// </summary>
		private class seq618_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Traced back, this is seq611_seq_.var9, which is seq610_seq_.var12.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq618_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq618_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;

				private int pos;

				private seq618_seq_ closure;

				private int state = 1;

				public Enumerator(seq618_seq_ closure)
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
				/// Nodes first and text last, with pos counting 1, 2, 3 as they are handed out.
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
								current = "ExemptionOrDednUs54s";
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

		private partial class seq619_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Content sequence for the eighth element, created by case 8 of the seq611_seq_
			/// enumerator; this field receives the shared seq611_seq_.var2.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Traced back, this is seq611_seq_.var10, which is seq610_seq_.var13.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both references only, in the same way as the other two-field sequences.
			/// </summary>
			public seq619_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
