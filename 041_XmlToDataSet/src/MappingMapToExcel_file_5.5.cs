/*
 * Builds output XML content lazily as chains of enumerable sequences. Each seqN_seq_ class only
 * stores the QNames and prebuilt nodes passed to its constructor. Its nested Enumerator then walks
 * a fixed integer state machine that yields one node or value per MoveNext call. seq25_seq_ yields
 * an attribute, a captured node and two elements whose content comes from seq26_seq_ and
 * seq52_join. seq26_seq_ yields 25 elements with one shared name, each filled by one of seq27_seq_
 * through seq51_seq_, which pair a common node with a node of their own. The seq24_join
 * enumerator's Dispose releases the many filter enumerators that enumerator holds.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova.Mapforce;
	using Altova;

	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
	
		private partial class seq24_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Releases each filter enumerator field in turn by passing it to
				/// MFEnumerator.Dispose and then setting the field to null. This drops the
				/// reference so the enumerator no longer keeps those sources reachable. A second
				/// Dispose call therefore passes null fields to MFEnumerator.Dispose rather than
				/// the old enumerators.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var65_filter);
					var65_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var67_filter);
					var67_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var106_filter);
					var106_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var107_filter);
					var107_filter = null;
					// This field's name differs from its neighbours, but it is released in exactly
					// the same dispose-then-null way as the _filter fields around it.
					Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
					var112_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var116_filter);
					var116_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var117_filter);
					var117_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var118_filter);
					var118_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var119_filter);
					var119_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var120_filter);
					var120_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var121_filter);
					var121_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var122_filter);
					var122_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var123_filter);
					var123_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var124_filter);
					var124_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var125_filter);
					var125_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var126_filter);
					var126_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var127_filter);
					var127_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var128_filter);
					var128_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var129_filter);
					var129_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var130_filter);
					var130_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var131_filter);
					var131_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var146_filter);
					var146_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var147_filter);
					var147_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var148_filter);
					var148_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var149_filter);
					var149_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var150_filter);
					var150_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var151_filter);
					var151_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var152_filter);
					var152_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var153_filter);
					var153_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var154_filter);
					var154_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var155_filter);
					var155_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var156_filter);
					var156_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Sequence of four items that form the content of one output node. Construction only
		/// stores its 32 arguments, and no item is built until an enumerator advances.
		/// </summary>
		private class seq25_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute yielded first, whose value is the boxed string "PM".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt node that is yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name given to both the third and the fourth yielded elements.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Not used directly here; it is forwarded as a QName to both seq26_seq_ and
			/// seq52_join.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// This field and those up to var30 are only forwarded. seq26_seq_ receives all of them
			/// in order. seq52_join receives var5 and var6 swapped and var32 in the slot after
			/// var7, and var8 and var9 reach only seq26_seq_.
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
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			/// <summary>
			/// Passed only to seq52_join when the fourth item is built; this class never enumerates
			/// it itself.
			/// </summary>
			private System.Collections.IEnumerable var31_filter_elements_qname;
			/// <summary>
			/// Forwarded only to seq52_join, in the position where seq26_seq_ would receive var8.
			/// </summary>
			private Altova.Types.QName var32_create_qname;
			
			/// <summary>
			/// Only assigns each argument to its same-named field and does no checks. Null
			/// arguments are therefore carried unchanged into the calls made later by MoveNext.
			/// </summary>
			public seq25_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, System.Collections.IEnumerable var31_filter_elements_qname, Altova.Types.QName var32_create_qname)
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
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_filter_elements_qname = var31_filter_elements_qname;
				this.var32_create_qname = var32_create_qname;
			}
	
			
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1 over this same instance.
			/// Several passes can therefore run side by side, all reading the fields set by the
			/// constructor.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq25_seq_.Enumerator(this);
			}
	
			/// <summary>
			/// Integer state machine: state holds the number of the next item to yield, and 0 marks
			/// that nothing remains.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last value yielded. It is null until the first successful MoveNext and stays on
				/// the fourth item after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far: 1 after the first successful MoveNext and 4
				/// after the last.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Starts at 1 so that the first MoveNext call yields the attribute. The value 0
				/// ends the loop in MoveNext.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Instance whose fields supply every value this enumerator yields or forwards.
				/// </summary>
				private seq25_seq_ closure;
				
				public Enumerator(seq25_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded, which equals the one-based index of Current while
				/// enumeration is under way.
				/// </summary>
				public int Position
				{
					get { return this.pos; }
				}
	
				public object Current
				{
					get { return current; }
				}
	
				/// <summary>
				/// Each call runs the case for the current state, sets state to the next case,
				/// stores the new item in current, increments pos and returns true. Every case
				/// returns, so the while body runs at most once per call. Trace: calls 1 to 4 yield
				/// the attribute, the captured node, the seq26_seq_ element and the seq52_join
				/// element, and call 5 returns false with pos still 4.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// CreateAttribute is called again by every enumerator that reaches
								// this state; its value is always the boxed string "PM".
								current = (Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("PM")));
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the captured node itself, so every enumerator over this
								// instance yields the same object at position 2.
								current = (closure.var2_create_element_qname);
								pos++;
								return true;
							case 3:
								state = 4;
								// The seq26_seq_ content is constructed only when the third item
								// is requested. It receives var4 and then var5 through var30 in
								// their original order.
								current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq26_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname)));
								pos++;
								return true;
							case 4:
								state = 0;
								// State is set to 0 before the item is built, which makes this the
								// last item. The element reuses var3 as its name but takes its
								// content from seq52_join over var31, with the argument order
								// described at the var5 field.
								current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq52_join(closure.var31_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var32_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname)));
								pos++;
								return true;
						}
					}
		
					// Reached only when state is already 0 on entry, which is every call after the
					// fourth item has been yielded.
					return false;
				}
	
				/// <summary>
				/// Nothing is released here. The child sequences built in MoveNext are handed
				/// straight to CreateElement and are not kept by this enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Sequence of 25 elements that all use the same name. Each element's content pairs the
		/// common node var2 with one further node from var3 to var27.
		/// </summary>
		private class seq26_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name used for all 25 yielded elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Common node, passed as the first argument to every leaf sequence from seq27_seq_
			/// through seq51_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// From here to var27 there is one node per element, in order: var3 goes to the first
			/// element and var27 to the 25th.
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
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			
			/// <summary>
			/// Only stores the 27 arguments; no element is built until an enumerator advances.
			/// </summary>
			public seq26_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname)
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
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
			}
	
			
			/// <summary>
			/// Returns a new enumerator at state 1 on each call, so repeated enumeration builds the
			/// 25 elements again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq26_seq_.Enumerator(this);
			}
	
			/// <summary>
			/// Same state machine pattern as the enumerator of seq25_seq_, with states running from
			/// 1 to 25.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// 1 selects the element filled by seq27_seq_; 0 means all 25 have been yielded.
				/// </summary>
				private int state = 1;
				private seq26_seq_ closure;
				
				public Enumerator(seq26_seq_ closure)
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
					get { return this.pos; }
				}
	
				public object Current
				{
					get { return current; }
				}
	
				/// <summary>
				/// State k builds an element whose content is seq(26+k)_seq_, given var2 and
				/// var(k+2). For example, state 1 uses seq27_seq_ with var3 and state 25 uses
				/// seq51_seq_ with var27. The 26th call returns false with pos at 25.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First element; its content comes from seq27_seq_, whose last
								// item is the text "FormName".
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq27_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second element; its content comes from seq28_seq_, whose last
								// item is the text "Ayear".
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq28_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)));
								pos++;
								return true;
							case 3:
								state = 4;
								// Third element, pairing the common node with var5 through
								// seq29_seq_.
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq29_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)));
								pos++;
								return true;
							case 4:
								state = 5;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq30_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)));
								pos++;
								return true;
							case 5:
								state = 6;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq31_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)));
								pos++;
								return true;
							case 6:
								state = 7;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq32_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)));
								pos++;
								return true;
							case 7:
								state = 8;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq33_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname)));
								pos++;
								return true;
							case 8:
								state = 9;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq34_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname)));
								pos++;
								return true;
							case 9:
								state = 10;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq35_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname)));
								pos++;
								return true;
							case 10:
								state = 11;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq36_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname)));
								pos++;
								return true;
							case 11:
								state = 12;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq37_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname)));
								pos++;
								return true;
							case 12:
								state = 13;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq38_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname)));
								pos++;
								return true;
							case 13:
								state = 14;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq39_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname)));
								pos++;
								return true;
							case 14:
								state = 15;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq40_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname)));
								pos++;
								return true;
							case 15:
								state = 16;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq41_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname)));
								pos++;
								return true;
							case 16:
								state = 17;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq42_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname)));
								pos++;
								return true;
							case 17:
								state = 18;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq43_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname)));
								pos++;
								return true;
							case 18:
								state = 19;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq44_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname)));
								pos++;
								return true;
							case 19:
								state = 20;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq45_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname)));
								pos++;
								return true;
							case 20:
								state = 21;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq46_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname)));
								pos++;
								return true;
							case 21:
								state = 22;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq47_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname)));
								pos++;
								return true;
							case 22:
								state = 23;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq48_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname)));
								pos++;
								return true;
							case 23:
								state = 24;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq49_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname)));
								pos++;
								return true;
							case 24:
								state = 25;
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq50_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname)));
								pos++;
								return true;
							case 25:
								state = 0;
								// Final state: state is set to 0 before yielding, so the following
								// call ends the sequence.
								current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq51_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname)));
								pos++;
								return true;
						}
					}
		
					// Returned on every call after the 25th element, without touching current or
					// pos.
					return false;
				}
	
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content made of three items: the two captured nodes in constructor order, followed by
		/// fixed text.
		/// </summary>
		private class seq27_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the common node that seq26_seq_ passes to every leaf sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the node specific to the first element of seq26_seq_, which is its var3.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq27_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq27_seq_.Enumerator(this);
			}
	
			/// <summary>
			/// Yields exactly three items and then reports the end.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// States 1 and 2 yield the captured nodes and state 3 yields the text; 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				private seq27_seq_ closure;
				
				public Enumerator(seq27_seq_ closure)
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
					get { return this.pos; }
				}
	
				public object Current
				{
					get { return current; }
				}
	
				/// <summary>
				/// Trace: the first call yields var1, the second yields var2 and the third yields
				/// the string "FormName" with pos at 3. The fourth call returns false and leaves
				/// Current on the string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							case 3:
								state = 0;
								// Yielded as a plain string rather than a node, so a consumer of
								// this sequence receives both node and string items.
								current = ("FormName");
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
		/// Same three-item shape as seq27_seq_, but its nodes come from seq26_seq_'s var2 and var4
		/// and its text is "Ayear".
		/// </summary>
		private class seq28_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq28_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq28_seq_.Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq28_seq_ closure;
				
				public Enumerator(seq28_seq_ closure)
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
					get { return this.pos; }
				}
	
				public object Current
				{
					get { return current; }
				}
	
				/// <summary>
				/// Yields var1, then var2, then "Ayear"; after three items state is 0 and further
				/// calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							case 3:
								state = 0;
								// The text item is last, so it follows both nodes in the content
								// built for the second element.
								current = ("Ayear");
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
		
		private partial class seq29_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the common node from seq26_seq_; the second field holds that class's var5.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores both nodes; this instance is built when seq26_seq_ reaches its third
			/// state.
			/// </summary>
			public seq29_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			
			/// <summary>
			/// Each call returns a new seq29_seq_.Enumerator over this instance, so every pass
			/// reads the same two stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq29_seq_.Enumerator(this);
			}
		}
		
	}
}
