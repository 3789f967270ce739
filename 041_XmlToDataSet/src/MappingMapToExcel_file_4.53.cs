/*
 * Builds, on demand, the node sequence for one Excel-bound output element from the ScheduleHP part
 * of an XML input. Each class here is an IEnumerable whose nested Enumerator is a hand-written
 * state machine: an integer state picks the next item, MoveNext stores it in current, bumps pos
 * and returns true, and state 0 means finished. seq591_join yields a "House" attribute, a prebuilt
 * node, one element whose content is seq592_seq_, and then one element per PropertyDetails node in
 * the input. seq592_seq_ yields a node and 22 elements of the same name, each filled by its own
 * small sequence such as seq593_seq_ to seq597_seq_, which yield two shared attribute nodes and a
 * fixed text. Nothing is computed until a consumer enumerates, and each GetEnumerator call starts
 * a fresh walk over the same captured values.
 */
using System.Collections;
using System.Web;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		/// <summary>
		/// Holds the values captured for one output element and replays them as a sequence;
		/// GetEnumerator can be called any number of times, each call yielding the same fixed items
		/// followed by items drawn afresh from the input node held in var29_current.
		/// </summary>
		class seq591_join : IEnumerable
		{
			/// <summary>
			/// Name of the attribute yielded first, given the fixed value "House".
			/// </summary>
			QName var1_create_qname;
			/// <summary>
			/// Node yielded as-is as the second item, with no copy or change made here.
			/// </summary>
			IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of every element built in cases 3 and 5, so the element holding seq592_seq_ and
			/// each element per PropertyDetails node share it.
			/// </summary>
			QName var3_create_qname;
			/// <summary>
			/// Passed with var5 to var28 into seq592_seq_ in case 3, where it becomes that
			/// sequence's first item.
			/// </summary>
			IMFNode var4_create_element_qname;
			QName var5_create_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var23_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var25_create_attribute_qname;
			IMFNode var26_create_attribute_qname;
			IMFNode var27_create_attribute_qname;
			IMFNode var28_create_attribute_qname;
			/// <summary>
			/// Input node that is searched for ScheduleHP and then PropertyDetails children in case
			/// 4; this is the only field that feeds input data into the output.
			/// </summary>
			IMFNode var29_current;
			/// <summary>
			/// Used only for the per-PropertyDetails elements in case 5, and never passed to
			/// seq592_seq_.
			/// </summary>
			IMFNode var31_create_attribute_qname;
			
			/// <summary>
			/// Stores every argument unchanged; no work is done until the sequence is enumerated.
			/// </summary>
			public seq591_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, QName var5_create_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_current, IMFNode var31_create_attribute_qname)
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
				this.var31_create_attribute_qname = var31_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new Enumerator bound to this instance, so walks never share state and each
			/// begins at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine over the items of seq591_join: states 1 to 3 yield one fixed item
			/// each, state 4 opens the input query without yielding, state 5 yields once per match,
			/// and state 6 cleans up and ends.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item made by the last successful MoveNext; it keeps its last value after
				/// MoveNext returns false.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far; after the first MoveNext it is 1.
				/// </summary>
				int pos;
				
				seq591_join closure;
				/// <summary>
				/// Next case MoveNext runs; it starts at 1 and 0 means done.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Enumerator over the PropertyDetails matches; it is created in case 4 and
				/// released and set to null in case 6 or in Dispose.
				/// </summary>
				IEnumerator var30_filter_elements_qname;
				
				public Enumerator(seq591_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets both counters to zero; with state at 0 the loop in MoveNext does not run,
				/// so MoveNext then returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been yielded, not a place in the input.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Runs the case for the current state; cases that yield return true at once, while
				/// cases 4 and 6 either fall through the loop to the next state or end it. With two
				/// PropertyDetails matches, the calls return true five times, for the attribute,
				/// the node, the element holding seq592_seq_ and the two matched elements, and then
				/// false, leaving pos at 5.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets case 4, and case 5 once its matches run out, move on to the
					// next state within the same call instead of returning an empty step.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute value is boxed through Core.Box before it is
								// passed to Core.CreateAttribute.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("House"));
								pos ++;
								return true;
							case 2:
								state = 3;
								// Yields the captured node itself as the second item.
								current = closure.var2_create_element_qname;
								pos ++;
								return true;
							case 3:
								state = 4;
								// Builds one element from var3 whose content is seq592_seq_, which
								// gets var4 to var28 in order and so sees them as its own var1 to
								// var25.
								current = Core.CreateElement(closure.var3_create_qname, new seq592_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
								pos ++;
								return true;
							case 4:
								state = 5;
								// Finds the ScheduleHP children of the input node, keeps only the
								// first through Core.First, and opens an enumerator over that
								// node's PropertyDetails children; both names are in the same
								// namespace.
								var30_filter_elements_qname = Core.FilterElements(Core.CreateQName("PropertyDetails", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), closure.var29_current))).GetEnumerator();
								// Breaks out of the switch without returning, so the while loop
								// runs case 5 in the same call and the caller never sees this
								// setup step.
								break;
							case 5:
								// Stays in state 5 while matches remain, so each later MoveNext
								// call lands here again and moves the inner enumerator one step.
								if (var30_filter_elements_qname.MoveNext())
								{
									// Builds one element per PropertyDetails node, named by var3
									// like the element in case 3, with content from seq615_join,
									// which is given the matched node. Its argument list differs
									// from case 3: it leaves out var4, var22, var23 and var24,
									// adds var31, and passes var5 first and var6 after var8.
									current = Core.CreateElement(closure.var3_create_qname, new seq615_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var31_create_attribute_qname, (IMFNode)var30_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
									pos ++;
									return true;
								}
								// Reached only when the inner enumerator has no more matches,
								// including when there were none at all, in which case no element
								// from this step is yielded.
								state = 6;
								break;
							case 6:
								state = 0;
								// Releases the inner enumerator as soon as the matches run out;
								// setting the field to null means a later Dispose passes null
								// rather than the already released enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
								var30_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				
				/// <summary>
				/// Covers a consumer that stops before the end by releasing the PropertyDetails
				/// enumerator that case 4 opened.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
					var30_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Content of the element built in case 3 of seq591_join: a fixed run of 23 items, with no
		/// input data read.
		/// </summary>
		class seq592_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded as-is as the first item.
			/// </summary>
			IMFNode var1_create_element_qname;
			/// <summary>
			/// Name shared by all 22 elements this sequence builds.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Passed as the first argument to every one of the 22 inner sequences, so each built
			/// element begins with this same node.
			/// </summary>
			IMFNode var3_create_attribute_qname;
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var23_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var25_create_attribute_qname;
			
			/// <summary>
			/// Stores the 25 arguments unchanged; var3 is paired in turn with each of var4 to
			/// var25.
			/// </summary>
			public seq592_seq_(IMFNode var1_create_element_qname, QName var2_create_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname)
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
			
			/// <summary>
			/// Each call gives an independent Enumerator starting at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine for seq592_seq_: state 1 yields the first node, and states 2 to 23
			/// each yield one element named by var2 whose content is a separate small sequence,
			/// with the field number rising by one per state.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				
				seq592_seq_ closure;
				/// <summary>
				/// Runs from 1 to 23, and case 23 sets it to 0 directly so the 24th call returns
				/// false.
				/// </summary>
				int state = 1;
				
				
				public Enumerator(seq592_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Clearing state to 0 makes later MoveNext calls return false; it does not
					// restart the sequence.
					state = 0;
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
				/// Every case returns true, so the while loop never runs a second time in one call;
				/// with 23 cases, a full walk returns true 23 times, leaves pos at 23, and the next
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the captured node, not an element built here.
								current = closure.var1_create_element_qname;
								pos ++;
								return true;
							case 2:
								state = 3;
								// Element content comes from seq593_seq_, which yields var3, then
								// var4, then its fixed text; the following cases use the same
								// pattern with seq594_seq_ upward.
								current = Core.CreateElement(closure.var2_create_qname, new seq593_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
								pos ++;
								return true;
							case 3:
								state = 4;
								// Same as the previous case except for seq594_seq_ and var5, so
								// the elements differ only in their second node and the fixed text
								// their sequence ends with.
								current = Core.CreateElement(closure.var2_create_qname, new seq594_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
								pos ++;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var2_create_qname, new seq595_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
								pos ++;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var2_create_qname, new seq596_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));
								pos ++;
								return true;
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var2_create_qname, new seq597_seq_(closure.var3_create_attribute_qname, closure.var8_create_attribute_qname));
								pos ++;
								return true;
							case 7:
								state = 8;
								// From here to case 23 the content classes seq598_seq_ to
								// seq614_seq_ are used; only the field passed second changes from
								// case to case.
								current = Core.CreateElement(closure.var2_create_qname, new seq598_seq_(closure.var3_create_attribute_qname, closure.var9_create_attribute_qname));
								pos ++;
								return true;
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var2_create_qname, new seq599_seq_(closure.var3_create_attribute_qname, closure.var10_create_attribute_qname));
								pos ++;
								return true;
							case 9:
								state = 10;
								current = Core.CreateElement(closure.var2_create_qname, new seq600_seq_(closure.var3_create_attribute_qname, closure.var11_create_attribute_qname));
								pos ++;
								return true;
							case 10:
								state = 11;
								current = Core.CreateElement(closure.var2_create_qname, new seq601_seq_(closure.var3_create_attribute_qname, closure.var12_create_attribute_qname));
								pos ++;
								return true;
							case 11:
								state = 12;
								current = Core.CreateElement(closure.var2_create_qname, new seq602_seq_(closure.var3_create_attribute_qname, closure.var13_create_attribute_qname));
								pos ++;
								return true;
							case 12:
								state = 13;
								current = Core.CreateElement(closure.var2_create_qname, new seq603_seq_(closure.var3_create_attribute_qname, closure.var14_create_attribute_qname));
								pos ++;
								return true;
							case 13:
								state = 14;
								current = Core.CreateElement(closure.var2_create_qname, new seq604_seq_(closure.var3_create_attribute_qname, closure.var15_create_attribute_qname));
								pos ++;
								return true;
							case 14:
								state = 15;
								current = Core.CreateElement(closure.var2_create_qname, new seq605_seq_(closure.var3_create_attribute_qname, closure.var16_create_attribute_qname));
								pos ++;
								return true;
							case 15:
								state = 16;
								current = Core.CreateElement(closure.var2_create_qname, new seq606_seq_(closure.var3_create_attribute_qname, closure.var17_create_attribute_qname));
								pos ++;
								return true;
							case 16:
								state = 17;
								current = Core.CreateElement(closure.var2_create_qname, new seq607_seq_(closure.var3_create_attribute_qname, closure.var18_create_attribute_qname));
								pos ++;
								return true;
							case 17:
								state = 18;
								current = Core.CreateElement(closure.var2_create_qname, new seq608_seq_(closure.var3_create_attribute_qname, closure.var19_create_attribute_qname));
								pos ++;
								return true;
							case 18:
								state = 19;
								current = Core.CreateElement(closure.var2_create_qname, new seq609_seq_(closure.var3_create_attribute_qname, closure.var20_create_attribute_qname));
								pos ++;
								return true;
							case 19:
								state = 20;
								current = Core.CreateElement(closure.var2_create_qname, new seq610_seq_(closure.var3_create_attribute_qname, closure.var21_create_attribute_qname));
								pos ++;
								return true;
							case 20:
								state = 21;
								current = Core.CreateElement(closure.var2_create_qname, new seq611_seq_(closure.var3_create_attribute_qname, closure.var22_create_attribute_qname));
								pos ++;
								return true;
							case 21:
								state = 22;
								current = Core.CreateElement(closure.var2_create_qname, new seq612_seq_(closure.var3_create_attribute_qname, closure.var23_create_attribute_qname));
								pos ++;
								return true;
							case 22:
								state = 23;
								current = Core.CreateElement(closure.var2_create_qname, new seq613_seq_(closure.var3_create_attribute_qname, closure.var24_create_attribute_qname));
								pos ++;
								return true;
							// The last case ends the machine itself by setting state to 0 before
							// yielding, so no separate end state is needed.
							case 23:
								state = 0;
								current = Core.CreateElement(closure.var2_create_qname, new seq614_seq_(closure.var3_create_attribute_qname, closure.var25_create_attribute_qname));
								pos ++;
								return true;
						}
					}
					// Reached only when MoveNext is called after the last item, or after Reset.
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator opens no inner enumerators; each element's content
				/// sequence is built separately and passed to Core.CreateElement.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content of the first of the 22 elements: two given nodes and then the text "HPSNo",
		/// always in that order and always three items.
		/// </summary>
		class seq593_seq_ : IEnumerable
		{
			/// <summary>
			/// Same node as var3 in seq592_seq_, so all its sibling sequences share it as their
			/// first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes; no checks are made, so a null argument is yielded as a null item.
			/// </summary>
			public seq593_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				
				seq593_seq_ closure;
				int state = 1;
				
				
				public Enumerator(seq593_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Three calls return true and the fourth returns false; pos reaches 3.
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// A plain string, not a node, is the last item; it is placed after
								// the two node items.
								current = "HPSNo";
								pos ++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because nothing is opened during the walk.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step shape as seq593_seq_, with "AddrDetail" as the closing text; it fills
		/// the second of the 22 elements.
		/// </summary>
		class seq594_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq594_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				
				seq594_seq_ closure;
				int state = 1;
				
				
				/// <summary>
				/// Holds only the sequence it walks; state starts at 1.
				/// </summary>
				public Enumerator(seq594_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Text item yielded in the last state, after which the machine is
								// finished.
								current = "AddrDetail";
								pos ++;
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
		/// Same three-step shape, closing with "City"; it fills the third of the 22 elements.
		/// </summary>
		class seq595_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq595_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				
				seq595_seq_ closure;
				int state = 1;
				
				
				public Enumerator(seq595_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// After this text, state is 0 and later calls return false.
								current = "City";
								pos ++;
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
		/// Same three-step shape, closing with "StateCode"; it fills the fourth of the 22 elements.
		/// </summary>
		class seq596_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq596_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				
				seq596_seq_ closure;
				int state = 1;
				
				
				public Enumerator(seq596_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Yielded as a string, not as a boxed value or an attribute.
								current = "StateCode";
								pos ++;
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
		/// Same three-step shape, closing with "PinCode"; it fills the fifth of the 22 elements and
		/// is the last such class defined in this part of the class.
		/// </summary>
		class seq597_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq597_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				
				seq597_seq_ closure;
				int state = 1;
				
				
				public Enumerator(seq597_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// As in its siblings, item order is two nodes and then the text, and a second walk
				/// needs a new enumerator from GetEnumerator, since Reset leaves state at 0.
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Closing text for the fifth element; state is 0 before it is
								// yielded.
								current = "PinCode";
								pos ++;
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
	}
}
