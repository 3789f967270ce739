/*
 * Builds, on demand, the nested items of a mapped output document from the child elements of one
 * source node, using the Altova.Functions.Core helpers to create attributes and elements.
 * seq555_join is the outer sequence: it yields an attribute holding "House", a node passed in as
 * is, one element whose children come from seq556_seq_, and then one more element for each
 * PropertyDetails element found under the source's first ScheduleHP child. seq556_seq_ yields a
 * node passed in as is followed by 22 elements that share one name, and each element's children
 * come from its own small sequence class. Each seq55x_seq_ class yields two attribute nodes and
 * then a fixed string. Every class only stores its constructor arguments; all work happens as a
 * consumer calls MoveNext, and each enumerator is a small state machine that returns one item per
 * call.
 */
namespace XmlToDataSet
{
    using System.Collections;
    using System.Collections.Generic;
    using Altova;
    using Altova.Mapforce;
    using IO = System.IO;

    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
#region class-level declarations

		/// <summary>
		/// Lazy sequence whose enumerator yields the attribute, the passed-in node, one element
		/// built by seq556_seq_, and then one element per PropertyDetails row in the order
		/// FilterElements returns them. With three PropertyDetails rows the sequence has 3 + 3 = 6
		/// items.
		/// </summary>
		private class seq555_join : IEnumerable
		{
			/// <summary>
			/// These fields hold the constructor arguments unchanged; the enumerator reads them
			/// through its closure reference and never assigns them, so every enumeration sees the
			/// same names and nodes.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Types.QName var5_create_qname;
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
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			/// <summary>
			/// Source node that is searched, only once the enumerator reaches state 4, for its
			/// first ScheduleHP child and that child's PropertyDetails children.
			/// </summary>
			private Altova.Mapforce.IMFNode var29_current;
			/// <summary>
			/// Name passed only to seq579_join for the per-row elements; seq556_seq_ never receives
			/// it.
			/// </summary>
			private Altova.Types.QName var31_create_qname;
			
			/// <summary>
			/// Only stores the arguments; no node is created and no filtering happens until an
			/// enumerator is advanced, so an argument can still be read at that later point.
			/// </summary>
			public seq555_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_current, Altova.Types.QName var31_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_qname = var5_create_qname;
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
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_current = var29_current;
				this.var31_create_qname = var31_create_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator with its own state and position, so two loops
			/// over one seq555_join run independently. Each loop calls CreateAttribute,
			/// CreateElement and FilterElements again for its own items.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine in which state 1 is the start, states 2 to 5 each resume after one
			/// yielded item, state 6 cleans up and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Counts the items returned so far: it is 1 after the first successful MoveNext
				/// and 4 once the first row element has been returned.
				/// </summary>
				private int pos = 0;
				private seq555_join closure;
				private int state = 1;
				/// <summary>
				/// Enumerator over the PropertyDetails elements. It is held across MoveNext calls
				/// because the row loop in state 5 resumes where it stopped, and it is null before
				/// state 4 runs and again after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var30_filter_elements_qname;
				
				public Enumerator(seq555_join closure)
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
				/// Each case sets the next state before it returns, so a later call resumes at the
				/// following step. Only states 4 and 5 fall through with goto instead of returning,
				/// so that one call either yields a row element or ends. Once state is 0, the loop
				/// is skipped and every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: a new attribute named by var1_create_qname whose
								// value is the boxed string "House".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("House"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: the stored node itself is returned, with no copy
								// made here, so the consumer receives the same object on every
								// pass.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Third item: one element named var3_create_qname whose content is
								// a seq556_seq_ over fields var4 to var28 in order, so that
								// sequence's var1 is this class's var4 and its var3 is this
								// class's var6.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq556_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Core.First takes only the first ScheduleHP child of
								// var29_current, so PropertyDetails under a second ScheduleHP are
								// never visited. The row enumerator is created here, only when the
								// consumer asks for the fourth item.
								var30_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropertyDetails", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), closure.var29_current))).GetEnumerator();
								// Jumping straight into the row loop lets this same call return
								// the first row element; without it, the call would end without
								// setting current.
								goto case 5;
							case 5:
								state = 5;
								// State stays 5 while rows remain, so each call takes exactly one
								// more PropertyDetails element.
								if (!var30_filter_elements_qname.MoveNext())
								{
									state = 6;
								}
								else
								{
									// Each row becomes an element with the same name as the one
									// built in case 3, filled by seq579_join from the current
									// PropertyDetails node and stored attribute nodes. The
									// arguments here follow a different order and subset than
									// those given to seq556_seq_, so any change must be checked
									// against seq579_join's constructor by position.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq579_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var31_create_qname, (Altova.Mapforce.IMFNode)var30_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
									pos++;
									return true;
								}
								// Reached only after the row enumerator is exhausted; the ending
								// is handled in case 6 within the same call.
								goto case 6;
							case 6:
								state = 0;
								// The row enumerator is released as soon as the rows run out, and
								// the field is cleared so that the Dispose method below does not
								// pass the same enumerator to MFEnumerator.Dispose a second time.
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
								var30_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a consumer that stops early release the row enumerator while it is still
				/// open; before state 4 the field is still null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
					var30_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Lazy sequence of 23 items: the passed-in element node, then 22 elements that all take
		/// their name from var2_create_qname. Each element's content comes from a different
		/// seqNNN_seq_ class, numbered seq557 to seq578 in yield order.
		/// </summary>
		private class seq556_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			/// <summary>
			/// Single name shared by all 22 elements this sequence creates.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Attribute node that is passed first to every one of the 22 child sequences, so each
			/// created element receives this same node; fields var4 to var25 each go to one element
			/// only.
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
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			
			/// <summary>
			/// Only stores the nodes; the 22 elements are built one at a time as MoveNext reaches
			/// them.
			/// </summary>
			public seq556_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_qname = var2_create_qname;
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
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq556_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq556_seq_ closure)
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
				/// States run 1 to 23 in a straight line with one item per call; the while loop
				/// never runs its body twice, because every case returns. For example, the sixth
				/// call is in state 6 and builds the element whose content is seq561_seq_ over var3
				/// and var8.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item is the stored element node itself, placed ahead of
								// the 22 generated elements.
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// From here on, state N builds element N - 1 from the shared
								// attribute and field var(N + 1): state 2 uses var4, and state 23
								// uses var25.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq557_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq558_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq559_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq560_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq561_seq_(closure.var3_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq562_seq_(closure.var3_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq563_seq_(closure.var3_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq564_seq_(closure.var3_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq565_seq_(closure.var3_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq566_seq_(closure.var3_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq567_seq_(closure.var3_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq568_seq_(closure.var3_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq569_seq_(closure.var3_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq570_seq_(closure.var3_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq571_seq_(closure.var3_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq572_seq_(closure.var3_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq573_seq_(closure.var3_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq574_seq_(closure.var3_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq575_seq_(closure.var3_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq576_seq_(closure.var3_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq577_seq_(closure.var3_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								// The last element sets state straight to 0 instead of moving to a
								// separate cleanup state, because this sequence holds no inner
								// enumerator to release.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_3.seq578_seq_(closure.var3_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only on calls made after state has become 0, whether through the
					// final item or through Reset.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence used as one element's content: the shared attribute node, that
		/// element's own attribute node, and then the string "HPSNo".
		/// </summary>
		private class seq557_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq557_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq557_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq557_seq_ closure)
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
				/// Yields exactly three items and then returns false on every later call; Position
				/// reads 3 after the string has been returned.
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
								// The third item is a plain string, not a node, so the element
								// built from this sequence gets it as a string item after its two
								// attributes.
								current = "HPSNo";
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
		/// Same three-step shape as seq557_seq_, ending with "AddrDetail"; seq556_seq_ uses it for
		/// its second generated element, built from its var5.
		/// </summary>
		private class seq558_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq558_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq558_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq558_seq_ closure)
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
								// Fixed string returned after both attribute nodes.
								current = "AddrDetail";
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
		/// Same three-step shape, ending with "City"; its second node is seq556_seq_'s var6.
		/// </summary>
		private class seq559_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq559_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq559_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq559_seq_ closure)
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
								// Returned as the final item; state 0 makes any further MoveNext
								// return false.
								current = "City";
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
		/// Same three-step shape, ending with "StateCode"; its second node is seq556_seq_'s var7.
		/// </summary>
		private class seq560_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq560_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq560_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq560_seq_ closure)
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
								// Fixed string yielded last, after both attributes.
								current = "StateCode";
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
		/// Same three-step shape, ending with "PinCode"; its second node is seq556_seq_'s var8.
		/// </summary>
		private class seq561_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq561_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq561_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq561_seq_ closure)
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
								// Third and final item of this sequence.
								current = "PinCode";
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

		private partial class seq562_seq_ : IEnumerable
		{
			/// <summary>
			/// seq556_seq_ passes its shared attribute node as the first argument here and its var9
			/// as the second.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
#endregion
    }
}
