/*
 * Supplies fixed-order item sequences that are handed to Altova.Functions.Core.CreateElement as
 * element content. Each sequence class stores its inputs in its constructor and gives out a fresh
 * enumerator on each GetEnumerator call; each enumerator is a small state machine that yields one
 * item per MoveNext. The three-item sequences yield two prebuilt attribute nodes and then a
 * literal text value. seq2750_seq_ yields fifteen elements that share one name, one second QName
 * and one source node, and each element's content comes from its own content class. Those content
 * classes yield a prebuilt attribute, a new attribute whose value is "n", and a number read from
 * the source node through a fixed chain of child elements and converted through several numeric
 * types to a string.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2747_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns the item stored by the latest MoveNext that returned true. A call after
				/// the sequence has ended still returns the third item, because the finishing path
				/// leaves current untouched.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly three items in order: the two stored attribute nodes and then the
				/// literal text ExpdrOnTrforSaleAsset. The fourth call and every later call return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, and every other state names the next item to yield.
					// Each case returns, so the loop body runs at most once per call.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The state is advanced before returning so that the next call
								// resumes at the second attribute.
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos counts the items handed out. It is 1 after this step and 3
								// once the literal has been yielded.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Setting state to 0 here makes this the last item. Later calls
								// skip the loop and fall through to return false.
								state = 0;
								current = "ExpdrOnTrforSaleAsset";
								pos++;
								return true;
						}
					}

					// Reached only when state is already 0, which means all three items have been
					// yielded.
					return false;
				}
				
				/// <summary>
				/// The enumerator holds nothing that needs releasing, so disposal does nothing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item content sequence: the two attribute nodes given to the constructor, then the
		/// literal text CapGainUs50.
		/// </summary>
		private class seq2748_seq_ : IEnumerable
		{
			/// <summary>
			/// Both attribute nodes are stored as passed. Every enumerator created from this
			/// sequence yields these same references.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two nodes. Nothing is checked or evaluated until an enumerator is
			/// advanced.
			/// </summary>
			public seq2748_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call builds an independent enumerator that starts at state 1. The sequence can
			/// therefore be walked more than once, and one walk does not affect another.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext, then the most recently yielded item.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position. It ranges from 0 to 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read at each step to fetch the stored attribute nodes.
				/// </summary>
				private seq2748_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute. 0 is the
				/// finished state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2748_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator into the finished state and clears the count. After this,
				/// MoveNext returns false and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After the third successful MoveNext this reads 3. The false-returning calls that
				/// follow do not change it.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same three-step pattern: first attribute, second attribute, CapGainUs50, then
				/// false on every further call.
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
							// The state goes to 0 before the final item is returned, so the
							// following call ends the sequence.
							case 3:
								state = 0;
								current = "CapGainUs50";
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
		/// Three-item content sequence like the one above, ending with the literal text WDVLastDay
		/// instead.
		/// </summary>
		private class seq2749_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two attribute nodes that the first two MoveNext calls hand out.
			/// </summary>
			public seq2749_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call keeps separate walks of this sequence independent.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2749_seq_ closure;
				/// <summary>
				/// 1 selects the first attribute on the first call. 0 means no items remain.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2749_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves the enumerator straight to the finished state and sets Position back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields var1_create_attribute_qname, then var2_create_attribute_qname, then
				/// WDVLastDay. A fourth call returns false and leaves current and pos as they were.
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
							// Final state: after WDVLastDay is handed out, the next call skips the
							// loop and returns false.
							case 3:
								state = 0;
								current = "WDVLastDay";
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
		/// Sequence of fifteen elements, all named by var1_create_qname, each built on the MoveNext
		/// call that reaches it.
		/// </summary>
		private class seq2750_seq_ : IEnumerable
		{
			/// <summary>
			/// Name given to every element this sequence creates.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Attribute node placed in the content of the first element only.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed unchanged to every content sequence. seq2751_seq_ through seq2755_seq_ use it
			/// to name their attribute whose value is "n".
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Source node handed to every content sequence as the starting point of its element
			/// lookup.
			/// </summary>
			private IMFNode var4_current;
			/// <summary>
			/// var5 through var18 are one attribute node per element, from the second element to
			/// the fifteenth. Each is given to exactly one content sequence.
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
			/// Stores the eighteen inputs as given. No element is built until an enumerator is
			/// advanced.
			/// </summary>
			public seq2750_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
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
			}

			public IEnumerator GetEnumerator()
			{
				// Each enumerator rebuilds the elements from state 1, so walking the sequence
				// twice calls CreateElement thirty times in all.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2750_seq_ closure;
				/// <summary>
				/// States 1 to 15 each yield one element; 0 is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2750_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state directly, so later MoveNext calls return false and
				/// Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts elements yielded so far, from 0 up to 15.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Builds elements on demand: the n-th call creates the n-th element together with
				/// a new content sequence object for it. Content for element 9, for example, is not
				/// constructed until the ninth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First element: attribute var2_create_attribute_qname with the
								// shared QName and source node, wrapped in seq2751_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2751_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// From here each state pairs the next attribute field with the
								// next content class. State 2 uses var5 with seq2752_seq_, state 3
								// uses var6 with seq2753_seq_, and so on up to state 15 with var18
								// and seq2765_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2752_seq_(closure.var5_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2753_seq_(closure.var6_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2754_seq_(closure.var7_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2755_seq_(closure.var8_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2756_seq_(closure.var9_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2757_seq_(closure.var10_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 8:
								state = 9;
								// State 8 uses var11 with seq2758_seq_. The attribute field number
								// is always three more than the state number from state 2 on.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2758_seq_(closure.var11_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2759_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2760_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2761_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2762_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2763_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2764_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 15:
								// Fifteenth and last element. The state is set to 0 first, so the
								// sixteenth call returns false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2765_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
						}
					}

					// Returned once all fifteen elements have been yielded, or after Reset.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for one element: a prebuilt attribute, a new attribute with value "n", and a
		/// text value read from the source node.
		/// </summary>
		private class seq2751_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName used to name the attribute created in the second step.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the element path in the third step starts.
			/// </summary>
			private IMFNode var3_current;
			public seq2751_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// Each enumerator re-reads the source node, so a second walk performs the whole
				// lookup again.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2751_seq_ closure;
				private int state = 1;
				public Enumerator(seq2751_seq_ closure)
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
				/// Yields three items. The second and third are computed only when their call is
				/// made, so the lookup cost is paid on the third call.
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
								// Creates a new attribute on every walk, named by
								// var2_create_qname, with the boxed text "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks from var3_current through ScheduleDPM, PlantMachinery,
								// Rate60 and DepreciationDetail to WDVFirstDay, keeping the first
								// match at each level, all in one namespace. It parses that node's
								// text as a decimal and passes it through integer, unsigned long,
								// decimal and double before making a string. With text "1500", the
								// result is the double 1500 as a string. Because the value passes
								// through an unsigned long, the double has no fractional part.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current) ) )) ) )) ) ) ))))))));
								pos++;
								return true;
						}
					}

					// Only after all three items, or after Reset, since every case returns true.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-item layout as seq2751_seq_. The number comes from the AdditionsGrThan180Days
		/// child instead.
		/// </summary>
		private class seq2752_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Takes the attribute for this element, the shared QName and the shared source node.
			/// It stores them without evaluation.
			/// </summary>
			public seq2752_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2752_seq_ closure;
				/// <summary>
				/// 1 yields the prebuilt attribute first. 0 ends the walk.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2752_seq_ closure)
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
				/// Yields the prebuilt attribute, the new "n" attribute, then the converted number,
				/// each on its own call.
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
								// The second item is a newly created attribute each time this
								// state is reached, not the node stored in the constructor.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same five-level path and conversion chain as in seq2751_seq_,
								// ending at AdditionsGrThan180Days. Only the first match at each
								// level is used, so later sibling elements with the same name are
								// ignored.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current) ) )) ) )) ) ) ))))))));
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
		/// Content sequence whose number is read from RealizationTotalPeriod under the same
		/// DepreciationDetail path.
		/// </summary>
		private class seq2753_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// The three stored values are read only when the enumerator reaches the step that
			/// needs them.
			/// </summary>
			public seq2753_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2753_seq_ closure;
				private int state = 1;
				public Enumerator(seq2753_seq_ closure)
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
				/// Three calls yield attribute, "n" attribute and number. The fourth call returns
				/// false without changing current.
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
								// The attribute name comes from the shared QName, so every element
								// built by seq2750_seq_ gets an attribute of the same name with
								// value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Looks up RealizationTotalPeriod through ScheduleDPM,
								// PlantMachinery, Rate60 and DepreciationDetail. It then converts
								// the text through decimal, integer, unsigned long, decimal and
								// double to a string, so the output is a whole number.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current) ) )) ) )) ) ) ))))))));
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
		/// Content sequence whose number is read from FullRateDeprAmt.
		/// </summary>
		private class seq2754_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2754_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2754_seq_ closure;
				/// <summary>
				/// Begins at state 1. Reset jumps to 0, which ends the walk rather than restarting
				/// it.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2754_seq_ closure)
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
				/// Same three-step walk as the other content sequences, with FullRateDeprAmt as the
				/// leaf element.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads FullRateDeprAmt under the shared path from var3_current
								// and formats it through the same numeric chain. An input such as
								// "2500" produces the double 2500 as a string.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current) ) )) ) )) ) ) ))))))));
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
		/// Content sequence whose number is read from AdditionsLessThan180Days.
		/// </summary>
		private class seq2755_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2755_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2755_seq_ closure;
				private int state = 1;
				public Enumerator(seq2755_seq_ closure)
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
				/// Yields the stored attribute, a new "n" attribute and the converted
				/// AdditionsLessThan180Days value, then false.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path and numeric chain, ending at AdditionsLessThan180Days.
								// The lookup runs on the third call of each walk.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current) ) )) ) )) ) ) ))))))));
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
		private partial class seq2756_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node for this element, handed out unchanged.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the "n" attribute in this element's content.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Starting node for this content sequence's element lookup.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Stores the three values passed by seq2750_seq_ in its sixth state.
			/// </summary>
			public seq2756_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call starts a fresh walk at state 1 over the same stored values.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Most recently yielded item, or null before the first successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Items yielded so far; reported by Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Source of the stored attribute, QName and node.
				/// </summary>
				private seq2756_seq_ closure;
				/// <summary>
				/// 1 means nothing has been yielded yet. 0 is the finished state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2756_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the finished state and zeroes the count instead of returning to state
				/// 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reads 0 before the first item and after Reset.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Keeps the last yielded item even after the walk has ended.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
