/*
 * Builds XML content lazily as nested enumerable sequences, which the Altova.Functions.Core
 * factory calls turn into attributes and elements. Each seqNNNN class stores its constructor
 * arguments in fields. Its nested Enumerator reads those fields through a closure reference while
 * stepping an integer state upward from 1, returning one item per MoveNext and stopping once state
 * reaches 0. The seq2804 enumerator yields an attribute, a captured node and two elements. The
 * first element's content comes from seq2805, whose enumerator yields sixteen same-named elements,
 * each filled by one of seq2806 through seq2821. Classes seq2806 through seq2816 each yield two
 * attribute nodes followed by one fixed text string.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2804_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Produces the four items of this sequence in a fixed order: an attribute, the
				/// captured element value, and then two elements that share the qname
				/// var3_create_qname but differ in content. State names the next step to run, so
				/// each call runs one case, sets state to the following step and returns true. Case
				/// 4 sets state to 0, so the fifth call finds the loop condition false and returns
				/// false. Example: four calls return true with Position 1, 2, 3 and 4; the fifth
				/// returns false and Position stays 4.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only checks that state is nonzero; every case returns, so at most
					// one case runs per call.
					while (this.state != 0)
					{
						switch (this.state)
						{
						// State moves to 2 before the attribute is built. If CreateAttribute
						// throws, state is already 2, and a repeated MoveNext continues with step
						// 2 instead of retrying the attribute.
						case 1:
							this.state = 2;
							// The attribute takes its name from the closure's var1_create_qname
							// and its value from a fixed string boxed by Core.Box. The value is
							// therefore the same on every enumeration.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("DPM100"));
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// This step builds nothing: the value held in
							// var2_create_element_qname is handed out unchanged as the second
							// item.
							this.current = this.closure.var2_create_element_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 4;
							// The element's content is a new seq2805_seq_ built from
							// var4_create_qname and the seventeen attribute nodes var5 through
							// var21, in that order. Inside seq2805, outer var5 becomes its var2
							// and goes into every child element. Outer var6 through var21 become
							// its var3 through var18, one per child.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq2805_seq_(this.closure.var4_create_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname));
							this.pos++;
							return true;
						case 4:
							this.state = 0;
							// The last step sets state to 0 first, so any later MoveNext returns
							// false. This element reuses var3_create_qname and var4_create_qname
							// but passes seq2822_seq_ a different argument list: var7, then
							// var22_create_qname and var23_current, then var8 through var21. Var5
							// and var6 are not passed here.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq2822_seq_(this.closure.var4_create_qname, this.closure.var7_create_attribute_qname, this.closure.var22_create_qname, this.closure.var23_current, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname));
							this.pos++;
							return true;
						}
					}
					// Reached only when state is already 0 on entry, that is, after all four items
					// were returned. Current still holds the last item.
					return false;
				}
				/// <summary>
				/// Nothing to release; the enumerator holds only references and integers.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A sequence of sixteen elements that all carry the same qname and share one attribute
		/// node; each element adds its own second attribute node and a fixed text. GetEnumerator
		/// creates a fresh enumerator each time, so every walk constructs new child sequence
		/// objects and calls CreateElement again.
		/// </summary>
		private class seq2805_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The name given to each of the sixteen child elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// The attribute node passed first to each of seq2806 through seq2821, so it appears
			/// first in every child element's content.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Var3 through var18 each go to exactly one child element: var3 to the first
			/// (seq2806_seq_) and var18 to the sixteenth (seq2821_seq_).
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
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			/// <summary>
			/// The constructor only stores references; no node or element is built until MoveNext
			/// reaches the step that reads a field.
			/// </summary>
			public seq2805_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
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
			}
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1 and is tied to this
			/// instance through its closure field. Separate enumerators over one instance do not
			/// share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2805_seq_.Enumerator(this);
			}
			/// <summary>
			/// Follows the same state pattern as the seq2804 enumerator, but with sixteen steps
			/// instead of four.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the most recent item; it is null before the first MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items returned so far and is exposed as Position; it reaches 16 after
				/// the last child element.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence whose captured fields each step reads.
				/// </summary>
				private MappingMapToExcel_file_5.seq2805_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext runs case 1; the value 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2805_seq_ closure)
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
						return this.pos;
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
				/// Each call builds one element named var1_create_qname whose content is a new
				/// two-node sequence object. Case k pairs var2 with var(k+2) in class seq(2805+k).
				/// Example: case 3 builds seq2808_seq_ from var2 and var5, sets state to 4, and
				/// leaves Position at 3.
				/// </summary>
				public bool MoveNext()
				{
					// Exits with false only when state is 0, after case 16 has run.
					while (this.state != 0)
					{
						switch (this.state)
						{
						// The first child element pairs the shared var2 node with var3 in
						// seq2806_seq_.
						case 1:
							this.state = 2;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2806_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// Steps 2 to 15 differ only in the sequence class and in which
							// attribute field goes second. The state numbers fix the output order,
							// so adding or removing a step means renumbering the states that
							// follow it.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2807_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
							this.pos++;
							return true;
						case 3:
							this.state = 4;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2808_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
							this.pos++;
							return true;
						case 4:
							this.state = 5;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2809_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
							this.pos++;
							return true;
						case 5:
							this.state = 6;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2810_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
							this.pos++;
							return true;
						case 6:
							this.state = 7;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2811_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
							this.pos++;
							return true;
						case 7:
							this.state = 8;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2812_seq_(this.closure.var2_create_attribute_qname, this.closure.var9_create_attribute_qname));
							this.pos++;
							return true;
						case 8:
							this.state = 9;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2813_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname));
							this.pos++;
							return true;
						case 9:
							this.state = 10;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2814_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname));
							this.pos++;
							return true;
						case 10:
							this.state = 11;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2815_seq_(this.closure.var2_create_attribute_qname, this.closure.var12_create_attribute_qname));
							this.pos++;
							return true;
						case 11:
							this.state = 12;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2816_seq_(this.closure.var2_create_attribute_qname, this.closure.var13_create_attribute_qname));
							this.pos++;
							return true;
						case 12:
							this.state = 13;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2817_seq_(this.closure.var2_create_attribute_qname, this.closure.var14_create_attribute_qname));
							this.pos++;
							return true;
						case 13:
							this.state = 14;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2818_seq_(this.closure.var2_create_attribute_qname, this.closure.var15_create_attribute_qname));
							this.pos++;
							return true;
						case 14:
							this.state = 15;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2819_seq_(this.closure.var2_create_attribute_qname, this.closure.var16_create_attribute_qname));
							this.pos++;
							return true;
						case 15:
							this.state = 16;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2820_seq_(this.closure.var2_create_attribute_qname, this.closure.var17_create_attribute_qname));
							this.pos++;
							return true;
						// The sixteenth and last step pairs var2 with var18 in seq2821_seq_.
						case 16:
							// Setting state to 0 here makes the next call return false, with
							// Position left at 16.
							this.state = 0;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2821_seq_(this.closure.var2_create_attribute_qname, this.closure.var18_create_attribute_qname));
							this.pos++;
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
		/// A three-item content sequence: the two attribute nodes in constructor order, then the
		/// text "Rate". Seq2805 uses it for its first child element.
		/// </summary>
		private class seq2806_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The first argument receives seq2805's shared node and the second its var3. The
			/// enumerator yields them in that order.
			/// </summary>
			public seq2806_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2806_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2806_seq_ closure;
				/// <summary>
				/// Starts at 1; the states run 1, 2, 3 and then 0.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2806_seq_ closure)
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
						return this.pos;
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
				/// Yields var1, then var2, then the string. Trace: calls 1 to 3 return true with
				/// Position 1 to 3, and call 4 returns false with Position still 3.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The text item is a plain string. It follows the two attribute nodes
							// in the content handed to CreateElement.
							this.current = "Rate";
							this.pos++;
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
		/// Same three-step shape as seq2806_seq_, ending in the text "WDVFirstDay". It fills the
		/// second child element, with seq2805's var4 as its second node.
		/// </summary>
		private class seq2807_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2807_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2807_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2807_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2807_seq_ closure)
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
						return this.pos;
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
				/// Each call yields one item. Moving state to 0 in case 3 makes the fourth call
				/// return false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "WDVFirstDay";
							this.pos++;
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
		/// Third child element's content: the shared node, seq2805's var5, then
		/// "AdditionsGrThan180Days".
		/// </summary>
		private class seq2808_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2808_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2808_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2808_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2808_seq_ closure)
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
						return this.pos;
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
				/// Once the string is returned, state is 0 and Position is 3.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "AdditionsGrThan180Days";
							this.pos++;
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
		/// Fourth child element's content: the shared node, seq2805's var6, then
		/// "RealizationTotalPeriod".
		/// </summary>
		private class seq2809_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2809_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2809_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2809_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2809_seq_ closure)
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
						return this.pos;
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
				/// Same three-step walk; the state moves 1, 2, 3 and then 0.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "RealizationTotalPeriod";
							this.pos++;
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
		/// Fifth child element's content: the shared node, seq2805's var7, then "FullRateDeprAmt".
		/// </summary>
		private class seq2810_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2810_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2810_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2810_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2810_seq_ closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The last of three items; after it, Position reads 3.
							this.current = "FullRateDeprAmt";
							this.pos++;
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
		/// Sixth child element's content: the shared node, seq2805's var8, then
		/// "AdditionsLessThan180Days".
		/// </summary>
		private class seq2811_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2811_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2811_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2811_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2811_seq_ closure)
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
						return this.pos;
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
				/// Attributes come before the text here because case 3 is the only case that yields
				/// the string.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "AdditionsLessThan180Days";
							this.pos++;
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
		/// Seventh child element's content: the shared node, seq2805's var9, then
		/// "RealizationPeriodLessThan180days".
		/// </summary>
		private class seq2812_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2812_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2812_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2812_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2812_seq_ closure)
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
						return this.pos;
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
				/// One item per call; the string is the third and final item.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "RealizationPeriodLessThan180days";
							this.pos++;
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
		/// Eighth child element's content: the shared node, seq2805's var10, then
		/// "HalfRateDeprAmt".
		/// </summary>
		private class seq2813_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2813_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2813_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2813_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2813_seq_ closure)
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
						return this.pos;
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
				/// Same pattern: state 1 yields var1, state 2 yields var2, and state 3 yields the
				/// text and ends the walk.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "HalfRateDeprAmt";
							this.pos++;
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
		/// Ninth child element's content: the shared node, seq2805's var11, then
		/// "DepreciationAtFullRate".
		/// </summary>
		private class seq2814_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2814_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2814_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2814_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2814_seq_ closure)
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
						return this.pos;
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
				/// Each instance from GetEnumerator runs this sequence once; a later walk needs a
				/// new enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "DepreciationAtFullRate";
							this.pos++;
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
		/// Tenth child element's content: the shared node, seq2805's var12, then
		/// "DepreciationAtHalfRate".
		/// </summary>
		private class seq2815_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2815_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2815_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2815_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2815_seq_ closure)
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
						return this.pos;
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
				/// Three true results, then false; Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							this.current = "DepreciationAtHalfRate";
							this.pos++;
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
		/// Eleventh child element's content: the shared node, seq2805's var13, then
		/// "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		private class seq2816_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2816_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2816_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2816_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2816_seq_ closure)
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
						return this.pos;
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
				/// The string in case 3 is the only item that is not one of the two captured nodes.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The fixed text ends this sequence, so it appears after both
							// attributes in the element's content.
							this.current = "AddlnDeprOnGT180DayAdditions";
							this.pos++;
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
		private partial class seq2817_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives seq2805's shared node, which is the same node given to every sibling
			/// sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives seq2805's var14; this sequence fills the twelfth child element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both references for the enumerator to read later; nothing is built here.
			/// </summary>
			public seq2817_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Like its siblings, returns a new enumerator bound to this instance on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2817_seq_.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The most recent item; it is null until the first MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items returned so far.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence whose two nodes this enumerator reads.
				/// </summary>
				private MappingMapToExcel_file_5.seq2817_seq_ closure;
			}
		}
	}
}
