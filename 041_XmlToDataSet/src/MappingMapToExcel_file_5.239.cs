/*
 * Builds sequences of XML items that are handed to Altova.Functions.Core.CreateElement as the
 * content of new elements. Each nested sequence class keeps its constructor arguments and gives a
 * fresh enumerator on every GetEnumerator call. Each enumerator is a small state machine whose
 * MoveNext returns one fixed item per call: passed-in attribute nodes, a literal string, a newly
 * created attribute, a new element, or a number read from the source node. The outer seq2822_seq_
 * yields fifteen elements, and each one's content comes from one of the per-column classes
 * seq2823_seq_ to seq2837_seq_. Those classes read a value under the ScheduleDPM, PlantMachinery,
 * Rate100 and DepreciationDetail path of the current source node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2817_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starting at 1 makes the first MoveNext return the first item, and state 0 falls
				/// to the default case, which means the sequence is finished.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Only the closure reference is stored here. Its fields are read at each MoveNext,
				/// so the yielded items are whatever the closure holds at that moment.
				/// </summary>
				public Enumerator(seq2817_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 sends the next MoveNext to the default case, so after Reset
				/// this enumerator reports no further items. pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Position is the number of items returned so far. It is 1 after the first
				/// successful MoveNext and 3 after the last.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Current is the item stored by the most recent successful MoveNext. A failed
				/// MoveNext leaves it unchanged.
				/// </summary>
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Every case either returns true after storing an item or returns false, so the
				/// while loop body runs once per call. Three successful calls come first: two
				/// attribute nodes, then a literal. The fourth call returns false.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									// The first attribute node is read from the closure itself,
									// not copied into the enumerator.
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									// The second attribute node comes second, so the two
									// attributes precede the literal text in the sequence.
									current = this.closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// Moving to state 0 here ends the sequence after this third
									// item. The literal string is yielded as a plain string, not
									// as a node.
									current = "AddlnDeprOnLessThan180DayAdditions";
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// A three-item content sequence: the two attribute nodes given to the constructor, then
		/// the fixed string "TotalDepreciation".
		/// </summary>
		private class seq2818_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are held until enumeration, and every enumerator created by
			/// GetEnumerator reads the same pair.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2818_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call creates an independent cursor starting at state 1, so the sequence can be
			/// walked more than once. All cursors share this instance's fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State 1 yields the first attribute, 2 the second, 3 the literal, and 0 or any
				/// other value yields nothing.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Holds the last yielded item. It is null until the first MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Counts successful MoveNext calls and is exposed through Position.
				/// </summary>
				int pos;
				/// <summary>
				/// Links back to the owning sequence, whose fields supply the attribute nodes.
				/// </summary>
				seq2818_seq_ closure;
				
				public Enumerator(seq2818_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Walk of the switch for a full pass: call 1 gives var1 (pos 1), call 2 gives var2
				/// (pos 2), call 3 gives the literal (pos 3), call 4 returns false.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									current = this.closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// The literal is the last item. State 0 makes any later call
									// return false without touching current or pos.
									current = "TotalDepreciation";
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Same three-step shape as the other attribute-plus-literal sequences, ending with the
		/// string "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq2819_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2819_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq2819_seq_ closure;
				
				public Enumerator(seq2819_seq_ closure)
				{
					// Only the reference is kept. If the closure's fields change before MoveNext
					// reaches them, the new values are the ones yielded.
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// The order is fixed: attribute, attribute, then text. A consumer building an
				/// element from this sequence gets its attributes before its content.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									current = this.closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// After this third item, state 0 ends the sequence.
									current = "ExpdrOnTrforSaleAsset";
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item sequence ending with the string "CapGainUs50", built from two attribute nodes
		/// supplied at construction.
		/// </summary>
		private class seq2820_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The explicit private modifier does not change access, because class fields without a
			/// modifier are already private.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq2820_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq2820_seq_ closure;
				
				public Enumerator(seq2820_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Each call moves exactly one state forward. Position ends at 3 after the literal
				/// has been returned.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									current = this.closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// The final state yields the literal and sets state 0, so no
									// fourth item follows.
									current = "CapGainUs50";
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item sequence: the two constructor attribute nodes, then the string "WDVLastDay".
		/// </summary>
		private class seq2821_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2821_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq2821_seq_ closure;
				
				public Enumerator(seq2821_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After Reset, Position reads 0 and MoveNext returns false, because state 0 maps
				/// to the default case.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									current = this.closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// Last item of the sequence. Moving to state 0 here stops the
									// enumeration.
									current = "WDVLastDay";
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields fifteen new elements, all with the same element name. Each element's content is
		/// one of seq2823_seq_ through seq2837_seq_, built from one distinct attribute node and two
		/// shared values.
		/// </summary>
		private class seq2822_seq_ : IEnumerable
		{
			/// <summary>
			/// The element name given to every CreateElement call in MoveNext.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The attribute name passed to every per-element content sequence. There it becomes an
			/// attribute whose value is the text "n".
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The source node handed to every content sequence. Each one navigates from it to read
			/// its own value.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// var2 and var5 through var18 supply fifteen attribute nodes, one for each yielded
			/// element in order. var2 goes to the first element, var5 to the second, and so on up
			/// to var18 for the fifteenth.
			/// </summary>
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
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;

			/// <summary>
			/// Stores all eighteen arguments unchanged. No element is built until an enumerator's
			/// MoveNext runs.
			/// </summary>
			public seq2822_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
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
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq2822_seq_ closure;
				
				public Enumerator(seq2822_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// A full pass makes fifteen successful calls, with Position running from 1 to 15,
				/// and the sixteenth call returns false. Each call builds exactly one element, so
				/// elements are created lazily, as the consumer advances.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									// The first element's content is seq2823_seq_: attribute var2,
									// an "n" attribute named var3, and the value read from the
									// source node.
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2823_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									// The second element pairs var5 with seq2824_seq_. From here
									// on, each state advances both the attribute index and the
									// content class by one.
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2824_seq_(this.closure.var5_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 4;
									// Third element: attribute var6 with the content sequence
									// seq2825_seq_.
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2825_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 4: 
								 {
									state = 5;
									// Fourth element: attribute var7 with the content sequence
									// seq2826_seq_.
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2826_seq_(this.closure.var7_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 5: 
								 {
									state = 6;
									// Fifth element: attribute var8 with seq2827_seq_.
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2827_seq_(this.closure.var8_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 6: 
								 {
									state = 7;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2828_seq_(this.closure.var9_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 7: 
								 {
									state = 8;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2829_seq_(this.closure.var10_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 8: 
								 {
									state = 9;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2830_seq_(this.closure.var11_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 9: 
								 {
									state = 10;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2831_seq_(this.closure.var12_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 10: 
								 {
									state = 11;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2832_seq_(this.closure.var13_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 11: 
								 {
									state = 12;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2833_seq_(this.closure.var14_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 12: 
								 {
									state = 13;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2834_seq_(this.closure.var15_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 13: 
								 {
									state = 14;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2835_seq_(this.closure.var16_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 14: 
								 {
									state = 15;
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2836_seq_(this.closure.var17_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							case 15: 
								 {
									state = 0;
									// The fifteenth and last element uses var18 with seq2837_seq_.
									// Setting state 0 makes the next call fall to the default
									// case.
									current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2837_seq_(this.closure.var18_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
									pos++;
									return true;
								}
							 
							// Reached after the fifteenth element or after Reset. It returns false
							// and leaves current as the last element built.
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Content for one element, in three items: a passed-in attribute node, a new attribute
		/// with the value "n", and the WDVFirstDay text converted through a chain of number types.
		/// </summary>
		private class seq2823_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created in state 2. The same QName is shared by every content
			/// sequence built in seq2822_seq_.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The source node from which state 3 walks down the element path to reach the value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq2823_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				int state = 1;
				object current;
				int pos;
				seq2823_seq_ closure;
				
				public Enumerator(seq2823_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// The items come in order: attribute node, new attribute, number text. The value
				/// lookup and conversion in state 3 run only when the consumer asks for the third
				/// item.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									// The attribute node from the constructor is yielded unchanged
									// as the first item.
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									// A new attribute is built on each pass through this state,
									// named by the shared QName and holding the boxed string "n".
									current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// Reading from the innermost call outward, the code walks five
									// levels from the source node. At each level it takes the
									// first element FilterElements returns for the names
									// ScheduleDPM, PlantMachinery, Rate100, DepreciationDetail and
									// WDVFirstDay in turn, with every name in the same namespace
									// URI. The node's text is parsed as a decimal. It then goes
									// through integer, unsigned-long, decimal and double
									// conversions in that order before DoubleToString makes the
									// string. For example, text 2500 is parsed to the decimal 2500
									// before entering that chain.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Same three-item shape as seq2823_seq_, except that the value comes from the
		/// AdditionsGrThan180Days element.
		/// </summary>
		private class seq2824_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2824_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				int state = 1;
				object current;
				int pos;
				seq2824_seq_ closure;
				
				public Enumerator(seq2824_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Each MoveNext yields one item: the given attribute, then the "n" attribute, then
				/// the converted number.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									// A new attribute is made on every pass through this state, so
									// enumerating twice yields two separate attribute objects.
									current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// Follows the same ScheduleDPM, PlantMachinery, Rate100 and
									// DepreciationDetail path as seq2823_seq_ and ends at
									// AdditionsGrThan180Days. Its text then goes through the same
									// parse and conversion chain.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item content sequence whose value is taken from the RealizationTotalPeriod element
		/// under the shared depreciation path.
		/// </summary>
		private class seq2825_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2825_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				int state = 1;
				object current;
				int pos;
				seq2825_seq_ closure;
				
				public Enumerator(seq2825_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// The expensive work, the path walk and the number conversion, happens only in the
				/// third call.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// The final FilterElements step selects RealizationTotalPeriod
									// under DepreciationDetail. At every level, only the first
									// match is kept.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item content sequence whose value is taken from the FullRateDeprAmt element under
		/// the shared depreciation path.
		/// </summary>
		private class seq2826_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2826_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				int state = 1;
				object current;
				int pos;
				seq2826_seq_ closure;
				
				public Enumerator(seq2826_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// As in the sibling sequences, the third call reads and converts the value and the
				/// fourth returns false.
				/// </summary>
				public bool  MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: 
								 {
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							 
							case 2: 
								 {
									state = 3;
									// The "n" attribute is the second item, so it follows the
									// attribute node passed to the constructor.
									current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								}
							 
							case 3: 
								 {
									state = 0;
									// Walks from the source node through ScheduleDPM,
									// PlantMachinery, Rate100 and DepreciationDetail to
									// FullRateDeprAmt. The text is parsed as a decimal and passed
									// through the integer, unsigned-long, decimal and double
									// conversions before DoubleToString.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
									pos++;
									return true;
								}
							 
							default: 
								 {
									return false;
								}
							
						}
					}
				}
				
				// Dispose method
				public void  Dispose()
				{
				}
			}

		}

		private partial class seq2827_seq_ : IEnumerable
		{
			/// <summary>
			/// The attribute node seq2822_seq_ gives for its fifth element (var8 there).
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute name for the new "n" attribute, shared with the other content
			/// sequences.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The source node passed down from seq2822_seq_, where it is var4_current.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Keeps the three values for its enumerators to read.
			/// </summary>
			public seq2827_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each enumerator begins at state 1 and reads this instance's fields through its
			/// closure reference.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State 1 is the starting point. State 0 is the finished state handled by the
				/// default case.
				/// </summary>
				int state = 1;
				object current;
				int pos;
				seq2827_seq_ closure;
				
				/// <summary>
				/// Only the closure reference is stored. The attribute node, name and source node
				/// are read from it when each item is produced.
				/// </summary>
				public Enumerator(seq2827_seq_ closure)
				{
					this.closure = closure;
				}
			}

		}

	}
}
