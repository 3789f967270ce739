/*
 * Builds part of an XML output tree lazily, as nested enumerables whose enumerators are
 * hand-written state machines that produce one node per MoveNext call. seq1820_seq_ yields three
 * items: a fixed attribute, a supplied element node, and one wrapping element whose children come
 * from seq1821_join. seq1821_join runs fifteen passes in a fixed order over the same input
 * sequence, and each pass wraps every node its own filter yields in a new element. seq1822_filter
 * is the first of those filters: it reads the nodes produced by seq1823_filter and keeps only
 * those with a ScheduleDOA, Building, Rate100 child path. Each GetEnumerator call creates a new
 * enumerator with its own state, pos, current and child-enumerator fields, so separate walks over
 * one sequence do not disturb each other.
 */
using System.Web;
using System.Collections;
using System.Xml.Schema;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;




namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1820_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the arguments; nothing is evaluated until enumeration. var4 through
			/// var21 are kept only so they can be forwarded, in order, to seq1821_join when the
			/// third item is built.
			/// </summary>
			public seq1820_seq_ (QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, QName var3_create_qname, IEnumerable var4_filter_elements_qname, QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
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
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
			}
			/// <summary>
			/// A fresh enumerator per call, so two loops over the same sequence keep separate
			/// positions.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State machine with states 1, 2 and 3, plus 0 for finished. Each MoveNext call runs
			/// one numbered case and yields one item, for three items in all.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item. It is not cleared when the sequence ends, so after
				/// MoveNext returns false it still holds the third item.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item. The value 0 stops the
				/// loop in MoveNext.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Number of items yielded so far, exposed as Position; it reaches 3 after a full
				/// walk.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence, read only for the arguments its constructor stored.
				/// </summary>
				private seq1820_seq_ closure;

				public Enumerator(seq1820_seq_ closure)
				{
					this.closure = closure;
				}	
				/// <summary>
				/// State 0 is the value MoveNext treats as finished, so after Reset no further
				/// items are produced; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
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
				/// Each case sets the next state before producing its item, so the following call
				/// resumes at the next case. In this enumerator every case returns, so each call
				/// runs exactly one case.
				/// </summary>
				public bool MoveNext()
				{
					while(this.state!=0)
						switch(this.state)
						{
							case 1:
							state = 2;
							// First item is an attribute named by var1 with the constant text
							// DOABuild100, boxed into the form Core.CreateAttribute takes.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("DOABuild100"));
							pos++;
							return true;
							case 2:
							state = 3;
							// Second item is the supplied element node, passed through without
							// change.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
							case 3:
							// State 0 is set before returning, so the call after the third item
							// skips the loop and returns false.
							state = 0;
							// Third item is an element named var3 whose content is the lazily
							// evaluated seq1821_join. The argument order shifts the names: var4
							// here becomes the join's var1, var5 its var3, var6 its var4, var7 its
							// var5, and var8 to var21 become its var7 to var33, odd numbers only.
							current = Core.CreateElement(closure.var3_create_qname, new seq1821_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						}
					// Reached whenever state is 0 on entry, which includes the time after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no child enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Concatenates fifteen passes over one input node sequence. Each pass checks that the
		/// input is non-empty, opens its own filter class over it, and for every node that filter
		/// yields creates an element named var3. The element's content comes from that pass's own
		/// attribute node, the shared name var5 and the current node.
		/// </summary>
		private class seq1821_join : IEnumerable
		{
			/// <summary>
			/// Input node sequence read by all fifteen passes; each pass reads it from the start
			/// through its own filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Element name given to every yielded element in every pass.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Attribute node used only by the first pass. Each later odd-numbered attribute field,
			/// var7 to var33, belongs to one later pass in ascending order.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second name passed to each pass's content builder, together with that pass's
			/// attribute and the current node.
			/// </summary>
			private QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			/// <summary>
			/// Only stores the arguments; the filters are opened later, one at a time, in MoveNext.
			/// </summary>
			public seq1821_join (IEnumerable var1_filter_elements_qname, QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname)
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
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State machine with three states per pass, starting every 5 numbers: open (1, 6, 11
			/// ... 71), iterate (3, 8 ... 73) and close (4, 9 ... 74). State 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq1821_join closure;
				/// <summary>
				/// Filter enumerator of the first pass. Each varN_filter field below belongs to one
				/// pass, in order, and is non-null from that pass's open step until its close step.
				/// </summary>
				private IEnumerator var2_filter; 
				private IEnumerator var6_filter; 
				private IEnumerator var8_filter; 
				private IEnumerator var10_filter; 
				private IEnumerator var12_filter; 
				private IEnumerator var14_filter; 
				private IEnumerator var16_filter; 
				private IEnumerator var18_filter; 
				private IEnumerator var20_filter; 
				private IEnumerator var22_filter; 
				private IEnumerator var24_filter; 
				private IEnumerator var26_filter; 
				private IEnumerator var28_filter; 
				private IEnumerator var30_filter; 
				private IEnumerator var32_filter; 

				public Enumerator(seq1821_join closure)
				{
					this.closure = closure;
				}	
				public void Reset()
				{
					this.state = 0;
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
				/// Returns after each yielded element and resumes later in the same iterate state.
				/// Open and close steps yield nothing, so the while loop runs them and moves on to
				/// the next state that yields within the same call. Example: if the first filter
				/// yields two nodes, calls 1 and 2 yield from state 3, and call 3 runs states 4 and
				/// 6 before it yields from the second pass or moves further on.
				/// </summary>
				public bool MoveNext()
				{
					while(this.state!=0)
						switch(this.state)
						{
							case 1:
							state = 3;
							// An empty input skips the whole pass: goto case jumps straight to the
							// next open state and no enumerator is created. Every pass tests the
							// same sequence, so an empty input runs through all open states down
							// to state 71, which returns false.
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 6;
							   goto case 6;
							}
							// State is already 3, so the break lets the loop enter the iterate
							// step within the same call.
							var2_filter=new seq1822_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 3:
							state = 3;
							// An exhausted filter sends the loop to the close state. Otherwise
							// state stays 3, so the next call reads on from this filter.
							if (!var2_filter.MoveNext())
							{
								state = 4;
							}
							else
							{
							// The cast requires each filter item to be an IMFNode; any other item
							// throws InvalidCastException. seq1825_seq_ builds the content from
							// var4, the shared var5 and that node.
							current = Core.CreateElement(closure.var3_create_qname, new seq1825_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
							pos++;
							return true;
							}
							break;
							case 4:
							state = 6;
							// Nulling the field after disposal marks this pass as closed before
							// the next pass opens its own filter.
							MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							break;
							case 6:
							state = 8;
							// The second pass repeats the first with seq1826_filter, seq1829_seq_
							// and attribute var7, and repeats the same emptiness test on the same
							// input.
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 11;
							   goto case 11;
							}
							var6_filter=new seq1826_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 8:
							state = 8;
							if (!var6_filter.MoveNext())
							{
								state = 9;
							}
							else
							{
							// Same shape as the first pass; only the content builder and the
							// attribute node differ.
							current = Core.CreateElement(closure.var3_create_qname, new seq1829_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
							pos++;
							return true;
							}
							break;
							case 9:
							state = 11;
							MFEnumerator.Dispose(var6_filter);
							var6_filter=null;
							break;
							case 11:
							state = 13;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 16;
							   goto case 16;
							}
							// Third pass, with seq1830_filter and, below, seq1833_seq_ and var9.
							var8_filter=new seq1830_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 13:
							state = 13;
							if (!var8_filter.MoveNext())
							{
								state = 14;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1833_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
							pos++;
							return true;
							}
							break;
							case 14:
							state = 16;
							MFEnumerator.Dispose(var8_filter);
							var8_filter=null;
							break;
							case 16:
							state = 18;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 21;
							   goto case 21;
							}
							// Fourth pass; every pass keeps the var3 element name and the var5
							// name unchanged.
							var10_filter=new seq1834_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 18:
							state = 18;
							if (!var10_filter.MoveNext())
							{
								state = 19;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1837_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
							pos++;
							return true;
							}
							break;
							case 19:
							state = 21;
							MFEnumerator.Dispose(var10_filter);
							var10_filter=null;
							break;
							case 21:
							state = 23;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 26;
							   goto case 26;
							}
							// Fifth pass, with seq1838_filter, seq1841_seq_ and var13.
							var12_filter=new seq1838_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 23:
							state = 23;
							if (!var12_filter.MoveNext())
							{
								state = 24;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1841_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
							pos++;
							return true;
							}
							break;
							case 24:
							state = 26;
							MFEnumerator.Dispose(var12_filter);
							var12_filter=null;
							break;
							case 26:
							state = 28;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 31;
							   goto case 31;
							}
							// Sixth pass; passes never overlap, because the previous filter is
							// disposed before this one is created.
							var14_filter=new seq1842_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 28:
							state = 28;
							if (!var14_filter.MoveNext())
							{
								state = 29;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1845_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
							pos++;
							return true;
							}
							break;
							case 29:
							state = 31;
							MFEnumerator.Dispose(var14_filter);
							var14_filter=null;
							break;
							case 31:
							state = 33;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 36;
							   goto case 36;
							}
							var16_filter=new seq1846_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 33:
							state = 33;
							if (!var16_filter.MoveNext())
							{
								state = 34;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1849_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
							pos++;
							return true;
							}
							break;
							case 34:
							state = 36;
							MFEnumerator.Dispose(var16_filter);
							var16_filter=null;
							break;
							case 36:
							state = 38;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 41;
							   goto case 41;
							}
							// Eighth pass, with seq1850_filter, seq1853_seq_ and var19.
							var18_filter=new seq1850_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 38:
							state = 38;
							if (!var18_filter.MoveNext())
							{
								state = 39;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1853_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
							pos++;
							return true;
							}
							break;
							case 39:
							state = 41;
							MFEnumerator.Dispose(var18_filter);
							var18_filter=null;
							break;
							case 41:
							state = 43;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 46;
							   goto case 46;
							}
							var20_filter=new seq1854_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 43:
							state = 43;
							if (!var20_filter.MoveNext())
							{
								state = 44;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1857_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
							pos++;
							return true;
							}
							break;
							case 44:
							state = 46;
							MFEnumerator.Dispose(var20_filter);
							var20_filter=null;
							break;
							case 46:
							state = 48;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 51;
							   goto case 51;
							}
							// Tenth pass, with seq1858_filter, seq1861_seq_ and var23.
							var22_filter=new seq1858_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 48:
							state = 48;
							if (!var22_filter.MoveNext())
							{
								state = 49;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1861_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
							pos++;
							return true;
							}
							break;
							case 49:
							state = 51;
							MFEnumerator.Dispose(var22_filter);
							var22_filter=null;
							break;
							case 51:
							state = 53;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 56;
							   goto case 56;
							}
							var24_filter=new seq1862_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 53:
							state = 53;
							if (!var24_filter.MoveNext())
							{
								state = 54;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1865_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
							pos++;
							return true;
							}
							break;
							case 54:
							state = 56;
							MFEnumerator.Dispose(var24_filter);
							var24_filter=null;
							break;
							case 56:
							state = 58;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 61;
							   goto case 61;
							}
							// Twelfth pass, with seq1866_filter, seq1869_seq_ and var27.
							var26_filter=new seq1866_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 58:
							state = 58;
							if (!var26_filter.MoveNext())
							{
								state = 59;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1869_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
							pos++;
							return true;
							}
							break;
							case 59:
							state = 61;
							MFEnumerator.Dispose(var26_filter);
							var26_filter=null;
							break;
							case 61:
							state = 63;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 66;
							   goto case 66;
							}
							var28_filter=new seq1870_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 63:
							state = 63;
							if (!var28_filter.MoveNext())
							{
								state = 64;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1873_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
							pos++;
							return true;
							}
							break;
							case 64:
							state = 66;
							MFEnumerator.Dispose(var28_filter);
							var28_filter=null;
							break;
							case 66:
							state = 68;
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 71;
							   goto case 71;
							}
							// Fourteenth pass, with seq1874_filter, seq1877_seq_ and var31.
							var30_filter=new seq1874_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 68:
							state = 68;
							if (!var30_filter.MoveNext())
							{
								state = 69;
							}
							else
							{
							current = Core.CreateElement(closure.var3_create_qname, new seq1877_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
							pos++;
							return true;
							}
							break;
							case 69:
							state = 71;
							MFEnumerator.Dispose(var30_filter);
							var30_filter=null;
							break;
							case 71:
							state = 73;
							// There is no later pass, so an empty input here ends the whole
							// sequence at once instead of jumping on.
							if(!Core.Exists(closure.var1_filter_elements_qname))
							{
							   state = 0;
							   return false;
							}
							var32_filter=new seq1878_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 73:
							state = 73;
							if (!var32_filter.MoveNext())
							{
								state = 74;
							}
							else
							{
							// The last pass builds its content with seq1881_seq_ and var33.
							current = Core.CreateElement(closure.var3_create_qname, new seq1881_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
							pos++;
							return true;
							}
							break;
							case 74:
							// Closing the last pass ends the sequence: state 0 is set and false is
							// returned in the same call.
							state = 0;
							MFEnumerator.Dispose(var32_filter);
							var32_filter=null;
							return false;
						}
					// Reached only when state was already 0 on entry, for example after Reset or
					// after the sequence has finished.
					return false;
				}
				/// <summary>
				/// Disposes every pass's filter field, so disposing in the middle of a walk closes
				/// whichever filter is still open. Fields of passes already closed or never opened
				/// are null here.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter=null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter=null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter=null;
					MFEnumerator.Dispose(var12_filter);
					var12_filter=null;
					MFEnumerator.Dispose(var14_filter);
					var14_filter=null;
					MFEnumerator.Dispose(var16_filter);
					var16_filter=null;
					MFEnumerator.Dispose(var18_filter);
					var18_filter=null;
					MFEnumerator.Dispose(var20_filter);
					var20_filter=null;
					MFEnumerator.Dispose(var22_filter);
					var22_filter=null;
					MFEnumerator.Dispose(var24_filter);
					var24_filter=null;
					MFEnumerator.Dispose(var26_filter);
					var26_filter=null;
					MFEnumerator.Dispose(var28_filter);
					var28_filter=null;
					MFEnumerator.Dispose(var30_filter);
					var30_filter=null;
					MFEnumerator.Dispose(var32_filter);
					var32_filter=null;
				}
			}
		}
		/// <summary>
		/// Yields those nodes from seq1823_filter over the input whose first ScheduleDOA child
		/// element has a first Building child with at least one Rate100 child. All three names are
		/// in the same namespace. Nodes that fail the test are skipped, and the order of the nodes
		/// is kept.
		/// </summary>
		private class seq1822_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1822_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq1822_filter closure;
				/// <summary>
				/// Source enumerator over seq1823_filter. It is open from the first MoveNext until
				/// the source runs out or Dispose runs.
				/// </summary>
				private IEnumerator var2_filter; 

				public Enumerator(seq1822_filter closure)
				{
					this.closure = closure;
				}	
				public void Reset()
				{
					this.state = 0;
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
				/// States: 1 opens the source, 2 scans for the next match, 3 closes the source and
				/// ends, and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					while(this.state!=0)
						switch(this.state)
						{
							case 1:
							state = 2;
							// The break, with state already 2, lets the loop enter the scan within
							// the same call.
							var2_filter=new seq1823_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 2:
							state = 2;
							// Skips failing nodes inside one call, so each MoveNext returns either
							// a match or false. Example: for source nodes A, B and C where only C
							// has the Rate100 path, the first call reads A and B, stops at C and
							// yields it.
							while(true)
							{
								state = 2;
								// A spent source jumps to case 3 in the same call, which disposes
								// it and returns false.
								if(!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Core.First takes only the first ScheduleDOA and the first
								// Building match, so a Rate100 under a later Building is not seen.
								// This break leaves the while(true) loop, not the switch, and goes
								// on to yield the node.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								   break;
								// State stays 2, so the loop tests the next source node.
								state = 2;
							}
							// State is still 2, so the next call resumes reading the source just
							// after this match.
							current = var2_filter.Current;
							pos++;
							return true;
							// Disposes and nulls the source before finishing, so a later Dispose
							// call meets a null field.
							case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Releases the source if the walk stops before it runs out.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
			}
		}
		private partial class seq1823_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence that the enumerator of this class is built over.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only stores the input; nothing is read until enumeration.
			/// </summary>
			public seq1823_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state, starting at 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Starts at 1, the same starting value used by the other enumerators in this set.
				/// </summary>
				private int state = 1;
				private int pos;
				private seq1823_filter closure;
				/// <summary>
				/// Child enumerator field, declared like the source fields of the other filters
				/// here.
				/// </summary>
				private IEnumerator var2_filter; 

				public Enumerator(seq1823_filter closure)
				{
					this.closure = closure;
				}	
				/// <summary>
				/// Sets state to 0 and pos to 0, the same as the Reset of the other enumerators.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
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
