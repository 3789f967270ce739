/*
 * Reads an XML tax return lazily and yields spreadsheet cell content for two values in the loss
 * carry-forward schedule: the filing date and the house-property loss. Two chains of filter
 * classes run side by side, and each class wraps the one below it. The innermost filter
 * (seq1267_filter or seq1271_filter) yields the ITR5 children of the first input node that contain
 * a ScheduleCFL element. The outer filters then narrow those records by deeper child elements. The
 * seq_ classes emit a fixed run of items for one record: a supplied attribute, further attributes
 * and then the cell text read from that record. No work happens until MoveNext is called, and each
 * filter enumerator disposes its inner enumerator once it is exhausted.
 */
namespace XmlToDataSet
{
	using global::System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using Altova;
	using Altova.Mapforce;
	using Altovasrc = global::Altova;
	
	
	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
	{
				 private partial class seq1265_join : global::System.Collections.IEnumerable
		 {
			    private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
					   /// <summary>
					   /// Releases the filter enumerators var2_filter through var186_filter in
					   /// ascending order and clears each field right after its Dispose call, so
					   /// the join holds no inner enumerator once disposed. A filter field added to
					   /// this class needs its own dispose-and-null pair here, or its inner
					   /// sequence stays open when the join is abandoned part way.
					   /// </summary>
					   public void Dispose()
					   {
							// Disposal goes through the MFEnumerator helper rather than a direct
							// call on the field, and the same pattern repeats for every pair
							// below.
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var6_filter);
							this.var6_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var8_filter);
							this.var8_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var10_filter);
							this.var10_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var12_filter);
							this.var12_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var14_filter);
							this.var14_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var16_filter);
							this.var16_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var18_filter);
							this.var18_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var20_filter);
							this.var20_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var22_filter);
							this.var22_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var24_filter);
							this.var24_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var26_filter);
							this.var26_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var28_filter);
							this.var28_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var30_filter);
							this.var30_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var32_filter);
							this.var32_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var34_filter);
							this.var34_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var36_filter);
							this.var36_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var38_filter);
							this.var38_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var40_filter);
							this.var40_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var42_filter);
							this.var42_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var44_filter);
							this.var44_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var46_filter);
							this.var46_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var48_filter);
							this.var48_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var50_filter);
							this.var50_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var52_filter);
							this.var52_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var54_filter);
							this.var54_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var56_filter);
							this.var56_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var58_filter);
							this.var58_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var60_filter);
							this.var60_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var62_filter);
							this.var62_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var64_filter);
							this.var64_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var66_filter);
							this.var66_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var68_filter);
							this.var68_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var70_filter);
							this.var70_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var72_filter);
							this.var72_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var74_filter);
							this.var74_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var76_filter);
							this.var76_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var78_filter);
							this.var78_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var80_filter);
							this.var80_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var82_filter);
							this.var82_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var84_filter);
							this.var84_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var86_filter);
							this.var86_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var88_filter);
							this.var88_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var90_filter);
							this.var90_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var92_filter);
							this.var92_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var94_filter);
							this.var94_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var96_filter);
							this.var96_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var98_filter);
							this.var98_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var100_filter);
							this.var100_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var102_filter);
							this.var102_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var104_filter);
							this.var104_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var106_filter);
							this.var106_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var108_filter);
							this.var108_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var110_filter);
							this.var110_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var112_filter);
							this.var112_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var114_filter);
							this.var114_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var116_filter);
							this.var116_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var118_filter);
							this.var118_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var120_filter);
							this.var120_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var122_filter);
							this.var122_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var124_filter);
							this.var124_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var126_filter);
							this.var126_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var128_filter);
							this.var128_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var130_filter);
							this.var130_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var132_filter);
							this.var132_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var134_filter);
							this.var134_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var136_filter);
							this.var136_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var138_filter);
							this.var138_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var140_filter);
							this.var140_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var142_filter);
							this.var142_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var144_filter);
							this.var144_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var146_filter);
							this.var146_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var148_filter);
							this.var148_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var150_filter);
							this.var150_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var152_filter);
							this.var152_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var154_filter);
							this.var154_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var156_filter);
							this.var156_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var158_filter);
							this.var158_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var160_filter);
							this.var160_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var162_filter);
							this.var162_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var164_filter);
							this.var164_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var166_filter);
							this.var166_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var168_filter);
							this.var168_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var170_filter);
							this.var170_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var172_filter);
							this.var172_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var174_filter);
							this.var174_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var176_filter);
							this.var176_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var178_filter);
							this.var178_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var180_filter);
							this.var180_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var182_filter);
							this.var182_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var184_filter);
							this.var184_filter = null;
							Altovasrc.Mapforce.MFEnumerator.Dispose(this.var186_filter);
							this.var186_filter = null;
					   }
			    }
		 }
		 
		 /// <summary>
		 /// Middle stage of the filing-date path. It passes its input sequence unchanged to
		 /// seq1267_filter and forwards only the ITR5 records that pass the nested element test in
		 /// MoveNext.
		 /// </summary>
		 private class seq1266_filter : global::System.Collections.IEnumerable
		 {
				 /// <summary>
				 /// Source sequence, held unevaluated. Only seq1267_filter reads it, and only its
				 /// first item, as the node whose ITR5 children are scanned.
				 /// </summary>
				 private global::System.Collections.IEnumerable var1_filter_elements_qname;
				 /// <summary>
				 /// Stores the reference and nothing more, so the input is not touched until an
				 /// enumerator's first MoveNext.
				 /// </summary>
				 public seq1266_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
				 {
					 this.var1_filter_elements_qname = var1_filter_elements_qname;
				 }
				 
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
					// Each call builds a fresh enumerator with its own state and position, so
					// several enumerations of the same filter do not share progress.
					return new Enumerator(this);
			    }
	
			    private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
						 /// <summary>
						 /// Last record accepted by MoveNext, exposed through Current; it is unset
						 /// until MoveNext first returns true.
						 /// </summary>
						 private object current;
						 /// <summary>
						 /// Count of records returned so far. After the first successful MoveNext
						 /// it is 1, and Position reports it.
						 /// </summary>
						 private int pos;
						 private seq1266_filter closure;
						 /// <summary>
						 /// Inner enumerator over seq1267_filter. It is created in state 1 and set
						 /// back to null when it is disposed, either in state 3 or in Dispose.
						 /// </summary>
						 private global::System.Collections.IEnumerator var2_filter;
						 /// <summary>
						 /// State 1 means not started, 2 means pulling from the inner enumerator, 3
						 /// means the inner enumerator is exhausted and awaits disposal, and 0
						 /// means finished, where MoveNext returns false.
						 /// </summary>
						 private int state = 1;
						 public Enumerator(seq1266_filter closure)
						 {
								this.closure = closure;
						 }
						 public void Reset()
						 {
								// Moves straight to the finished state and zeroes the count. A
								// later MoveNext therefore returns false, and var2_filter is not
								// disposed here.
								state = 0;
								pos = 0;
						 }
						 public int Position { get { return pos; } }
						 public object Current { get { return current; } }
						 public bool MoveNext()
						 {
								// The loop lets states 1 and 3 hand over to the next state within
								// a single call. State 1 only builds the inner enumerator and
								// breaks out of the switch, so the same MoveNext goes on into
								// state 2 and can return a record.
								while (state != 0)
								{
									switch (state)
									{
										case 1:
											state = 2;
											// The inner chain is built lazily on the first
											// MoveNext, from the same input sequence this filter
											// was given.
											var2_filter = new seq1267_filter(closure.var1_filter_elements_qname).GetEnumerator();
											break;
										case 2:
											// Resumes the inner enumerator where the previous call
											// left off. Rejected records are skipped inside this
											// loop, so one MoveNext may consume several inner
											// items before it returns.
											while (var2_filter.MoveNext())
											{
												// The inner filter has already ensured that at least
												// one ScheduleCFL exists. Only the first one is
												// examined, so a record whose later schedules hold
												// the data but whose first does not is dropped.
												global::Altova.Mapforce.IMFNode schedule = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current));
												// Keeps only returns whose first schedule carries
												// the eighth-year block with a detail and a filing
												// date, which the date cell later reads without a
												// further check.
												if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule))
													&& global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule))))
													&& global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule)))))))
												{
													// Passes the ITR5 node itself through, not the
													// schedule, so downstream code navigates from the
													// record root again.
													current = var2_filter.Current;
													pos++;
													return true;
												}
											}
											// The inner enumerator has run dry. The loop continues
											// into state 3, which cleans up and ends the sequence.
											state = 3;
											break;
										case 3:
											state = 0;
											// Disposes the inner enumerator as soon as it is
											// exhausted rather than waiting for Dispose. Clearing
											// the field means a later Dispose finds nothing left
											// to release.
											Altovasrc.Mapforce.MFEnumerator.Dispose(var2_filter);
											var2_filter = null;
											return false;
									}
								}
								// Reached only when MoveNext is called with state already 0, after
								// the end or after Reset.
								return false;
						 }
						 public void Dispose()
						 {
								// Covers enumeration abandoned part way, when var2_filter is still
								// open because state 3 never ran.
								Altovasrc.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
						 }
			    }
		 }
		 
		 /// <summary>
		 /// Innermost stage of the filing-date path. It selects the ITR5 records under the first
		 /// input node and keeps those that have a schedule to look into.
		 /// </summary>
		 private class seq1267_filter : global::System.Collections.IEnumerable
		 {
				 /// <summary>
				 /// Input sequence, stored unevaluated. Only its first item is ever read.
				 /// </summary>
				 private global::System.Collections.IEnumerable var1_filter_elements_qname;
				 public seq1267_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
				 {
					 this.var1_filter_elements_qname = var1_filter_elements_qname;
				 }
				 
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
					// Each enumerator keeps its own state and position, so repeated enumeration
					// starts again from the input.
					return new Enumerator(this);
			    }
	
			    private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
						 private object current;
						 private int pos;
						 private seq1267_filter closure;
						 /// <summary>
						 /// Enumerator over the ITR5 children of the first input item. It is opened
						 /// in state 1 and disposed in state 3 or in Dispose.
						 /// </summary>
						 private global::System.Collections.IEnumerator var2_filter_elements_qname;
						 private int state = 1;
						 public Enumerator(seq1267_filter closure)
						 {
								this.closure = closure;
						 }
						 public void Reset()
						 {
								// Sets the finished state, so MoveNext returns false afterwards.
								// The open element enumerator is not disposed here.
								state = 0;
								pos = 0;
						 }
						 public int Position { get { return pos; } }
						 public object Current { get { return current; } }
						 public bool MoveNext()
						 {
								while (state != 0)
								{
									switch (state)
									{
										case 1:
											state = 2;
											// Takes First of the input sequence and enumerates its
											// ITR5 child elements in that namespace; any further
											// items in the input are not read. For example, an
											// input whose first node has three ITR5 children gives
											// at most three candidates.
											var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
											break;
										case 2:
											while (var2_filter_elements_qname.MoveNext())
											{
												// Keeps an ITR5 record only if it has at least one
												// ScheduleCFL child in the Corpmaster namespace.
												// With three ITR5 children where only the second has
												// one, the filter yields that single record and
												// Position becomes 1.
												if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
												{
													current = var2_filter_elements_qname.Current;
													pos++;
													return true;
												}
											}
											state = 3;
											break;
										case 3:
											state = 0;
											// Released as soon as the children are exhausted, and
											// the field is cleared so that Dispose does not
											// release it again.
											Altovasrc.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
											var2_filter_elements_qname = null;
											return false;
									}
								}
								return false;
						 }
						 public void Dispose()
						 {
								// Needed when enumeration stops before the end, because the
								// element enumerator is then still held.
								Altovasrc.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
						 }
			    }
		 }
		 
		 /// <summary>
		 /// Yields a fixed run of four items for one record: a supplied attribute node, two
		 /// attributes it builds itself and then the filing date as text. The record passed in is
		 /// expected to have passed seq1266_filter.
		 /// </summary>
		 private class seq1268_seq_ : global::System.Collections.IEnumerable
		 {
				 /// <summary>
				 /// Attribute node returned as the first item exactly as it was given.
				 /// </summary>
				 private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
				 /// <summary>
				 /// Name of the attribute built as the second item, which is given the boxed text
				 /// "n".
				 /// </summary>
				 private global::Altova.Types.QName var2_create_qname;
				 /// <summary>
				 /// The ITR5 record from which the date is read in the last state.
				 /// </summary>
				 private global::Altova.Mapforce.IMFNode var3_current;
				 public seq1268_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
				 {
					 this.var1_create_attribute_qname = var1_create_attribute_qname;
					 this.var2_create_qname = var2_create_qname;
					 this.var3_current = var3_current;
				 }
				 
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
					return new Enumerator(this);
			    }
	
			    private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
						 private object current;
						 private int pos;
						 private seq1268_seq_ closure;
						 /// <summary>
						 /// States 1 to 4 each emit one item in order, and 0 means done. Unlike the
						 /// filters, this enumerator holds no inner enumerator.
						 /// </summary>
						 private int state = 1;
						 public Enumerator(seq1268_seq_ closure)
						 {
								this.closure = closure;
						 }
						 public void Reset()
						 {
								// Sets the finished state, so the remaining items are not produced
								// after a Reset.
								state = 0;
								pos = 0;
						 }
						 public int Position { get { return pos; } }
						 public object Current { get { return current; } }
						 public bool MoveNext()
						 {
								// There is no loop because every live state returns exactly one
								// item. Four successful calls move pos from 0 to 4, and the fifth
								// call returns false.
								switch (state)
								{
									case 1:
										state = 2;
										// First item: the caller's attribute node, unchanged.
										current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									case 2:
										state = 3;
										// Second item: an attribute named by the stored QName with
										// the text "n".
										current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
										pos++;
										return true;
									case 3:
										state = 4;
										// Third item: an attribute with the unqualified name f and
										// the text "d". Only this sequence adds it; seq1272_seq_
										// stops after its "n" attribute.
										current = global::Altova.Functions.Core.CreateAttribute(global::Altova.Functions.Core.CreateQName("f", ""), global::Altova.Functions.Core.Box("d"));
										pos++;
										return true;
									case 4:
										// The state is set to 0 before the date is read, so a call
										// after this one returns false even if the parse below
										// throws.
										state = 0;
										string corpmaster = "http://incometaxindiaefiling.gov.in/Corpmaster";
										// Walks down from the record one level at a time. Each
										// step takes the first matching child, so when several
										// ScheduleCFL, eighth-year or detail elements exist, only
										// the first of each is used.
										global::Altova.Mapforce.IMFNode schedule = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", corpmaster), closure.var3_current));
										global::Altova.Mapforce.IMFNode lossYear = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", corpmaster), schedule));
										global::Altova.Mapforce.IMFNode lossDetail = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", corpmaster), lossYear));
										// The DateOfFiling element of the first
										// CarryFwdLossDetail; its text is what gets parsed below.
										global::Altova.Mapforce.IMFNode filingDate = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DateOfFiling", corpmaster), lossDetail));
										// Converts in three steps. The node text is parsed as a
										// date, Xlsx.DateToXLSX turns it into the numeric date
										// form used by spreadsheet cells, and DoubleToString turns
										// that number into the text of the fourth item.
										current = global::Altova.CoreTypes.DoubleToString(global::Altova.Functions.Xlsx.DateToXLSX(global::Altova.CoreTypes.ParseDate(global::Altova.CoreTypes.NodeToString(filingDate))));
										pos++;
										return true;
								}
								return false;
						 }
						 /// <summary>
						 /// Nothing to release, because this enumerator opens no inner sequence.
						 /// </summary>
						 public void Dispose()
						 {
						 }
			    }
		 }
		 
		 /// <summary>
		 /// Outer stage of the house-property loss path. It wraps seq1270_filter over the same
		 /// input and forwards only records whose first carry-forward detail holds an HPLossCF
		 /// element.
		 /// </summary>
		 private class seq1269_filter : global::System.Collections.IEnumerable
		 {
				 /// <summary>
				 /// Input sequence, passed unchanged to seq1270_filter when enumeration starts.
				 /// </summary>
				 private global::System.Collections.IEnumerable var1_filter_elements_qname;
				 public seq1269_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
				 {
					 this.var1_filter_elements_qname = var1_filter_elements_qname;
				 }
				 
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
					return new Enumerator(this);
			    }
	
			    private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
						 private object current;
						 private int pos;
						 private seq1269_filter closure;
						 /// <summary>
						 /// Inner enumerator over seq1270_filter. It is opened lazily in state 1
						 /// and disposed in state 3 or in Dispose.
						 /// </summary>
						 private global::System.Collections.IEnumerator var2_filter;
						 private int state = 1;
						 public Enumerator(seq1269_filter closure)
						 {
								this.closure = closure;
						 }
						 public void Reset()
						 {
								// Sets the finished state, so MoveNext returns false afterwards.
								// The inner enumerator stays open until Dispose.
								state = 0;
								pos = 0;
						 }
						 public int Position { get { return pos; } }
						 public object Current { get { return current; } }
						 public bool MoveNext()
						 {
								while (state != 0)
								{
									switch (state)
									{
										case 1:
											state = 2;
											// Builds the middle stage, which itself builds the
											// ITR5 stage. No input is read until the inner
											// MoveNext runs.
											var2_filter = new seq1270_filter(closure.var1_filter_elements_qname).GetEnumerator();
											break;
										case 2:
											// Pulls candidates until one passes or the inner
											// sequence ends. Rejected records are skipped within a
											// single call.
											while (var2_filter.MoveNext())
											{
												string corpmaster = "http://incometaxindiaefiling.gov.in/Corpmaster";
												// seq1270_filter has already ensured a ScheduleCFL
												// with an eighth-year block, so these steps take the
												// first of each.
												global::Altova.Mapforce.IMFNode schedule = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", corpmaster), (global::Altova.Mapforce.IMFNode)var2_filter.Current));
												global::Altova.Mapforce.IMFNode lossYear = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", corpmaster), schedule));
												// Only the first CarryFwdLossDetail is tested, so an
												// HPLossCF in a later detail element does not admit
												// the record.
												global::Altova.Mapforce.IMFNode lossDetail = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", corpmaster), lossYear));
												// The record passes only when an HPLossCF child
												// exists, which is what lets seq1272_seq_ read the
												// amount without its own test.
												if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HPLossCF", corpmaster), lossDetail)))
												{
													// Yields the ITR5 record, not the loss element, so
													// the amount is looked up again from the root.
													current = var2_filter.Current;
													pos++;
													return true;
												}
											}
											state = 3;
											break;
										case 3:
											state = 0;
											// Disposes the exhausted inner chain at once and
											// clears the field, so Dispose has nothing left to
											// release.
											Altovasrc.Mapforce.MFEnumerator.Dispose(var2_filter);
											var2_filter = null;
											return false;
									}
								}
								return false;
						 }
						 public void Dispose()
						 {
								// Releases the inner chain when enumeration is abandoned before
								// the end.
								Altovasrc.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
						 }
			    }
		 }
		 
		 /// <summary>
		 /// Middle stage of the house-property loss path. It forwards ITR5 records whose first
		 /// ScheduleCFL holds the eighth-year loss block.
		 /// </summary>
		 private class seq1270_filter : global::System.Collections.IEnumerable
		 {
				 private global::System.Collections.IEnumerable var1_filter_elements_qname;
				 public seq1270_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
				 {
					 this.var1_filter_elements_qname = var1_filter_elements_qname;
				 }
				 
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
					return new Enumerator(this);
			    }
	
			    private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
						 private object current;
						 private int pos;
						 private seq1270_filter closure;
						 /// <summary>
						 /// Inner enumerator over seq1271_filter, with the same open, exhaust and
						 /// dispose cycle as the other filters.
						 /// </summary>
						 private global::System.Collections.IEnumerator var2_filter;
						 private int state = 1;
						 public Enumerator(seq1270_filter closure)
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
						 public bool MoveNext()
						 {
								while (state != 0)
								{
									switch (state)
									{
										case 1:
											state = 2;
											// Builds the innermost ITR5 filter from the input this
											// stage was given, at the first MoveNext.
											var2_filter = new seq1271_filter(closure.var1_filter_elements_qname).GetEnumerator();
											break;
										case 2:
											while (var2_filter.MoveNext())
											{
												// seq1271_filter guarantees that at least one
												// ScheduleCFL exists, and only the first one is
												// examined here.
												global::Altova.Mapforce.IMFNode schedule = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current));
												// Requires the eighth-year loss block. Whether it
												// contains a CarryFwdLossDetail or an HPLossCF is
												// left to seq1269_filter.
												if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule)))
												{
													current = var2_filter.Current;
													pos++;
													return true;
												}
											}
											state = 3;
											break;
										case 3:
											state = 0;
											// Disposes the exhausted inner enumerator immediately
											// and clears the field, so a later Dispose has nothing
											// to release.
											Altovasrc.Mapforce.MFEnumerator.Dispose(var2_filter);
											var2_filter = null;
											return false;
									}
								}
								return false;
						 }
						 public void Dispose()
						 {
								Altovasrc.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
						 }
			    }
		 }
		 
		 /// <summary>
		 /// Innermost stage of the house-property loss path. It performs the same ITR5 and
		 /// ScheduleCFL test as seq1267_filter, as a separate class with its own enumerator state.
		 /// </summary>
		 private class seq1271_filter : global::System.Collections.IEnumerable
		 {
				 private global::System.Collections.IEnumerable var1_filter_elements_qname;
				 public seq1271_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
				 {
					 this.var1_filter_elements_qname = var1_filter_elements_qname;
				 }
				 
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
					return new Enumerator(this);
			    }
	
			    private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
						 private object current;
						 private int pos;
						 private seq1271_filter closure;
						 /// <summary>
						 /// Enumerator over the ITR5 children of the first input item, held between
						 /// MoveNext calls so that scanning resumes where it stopped.
						 /// </summary>
						 private global::System.Collections.IEnumerator var2_filter_elements_qname;
						 private int state = 1;
						 public Enumerator(seq1271_filter closure)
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
						 public bool MoveNext()
						 {
								while (state != 0)
								{
									switch (state)
									{
										case 1:
											state = 2;
											// Reads only the first item of the input sequence and
											// enumerates its ITR5 children; later input items are
											// never visited.
											var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
											break;
										case 2:
											while (var2_filter_elements_qname.MoveNext())
											{
												// Admits an ITR5 record that has any ScheduleCFL
												// child. Deeper content is tested by the outer
												// stages.
												if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
												{
													current = var2_filter_elements_qname.Current;
													pos++;
													return true;
												}
											}
											state = 3;
											break;
										case 3:
											state = 0;
											// Disposed as soon as the children are exhausted, and
											// the field is cleared so that Dispose does not repeat
											// the release.
											Altovasrc.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
											var2_filter_elements_qname = null;
											return false;
									}
								}
								return false;
						 }
						 public void Dispose()
						 {
								// Releases the element enumerator when enumeration stops early.
								Altovasrc.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
						 }
			    }
		 }
		 
		 /// <summary>
		 /// Yields three items for one record: the supplied attribute, an attribute named by the
		 /// stored QName with the text "n", and then the house-property loss amount as text. The
		 /// record is expected to have passed seq1269_filter.
		 /// </summary>
		 private class seq1272_seq_ : global::System.Collections.IEnumerable
		 {
				 private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
				 private global::Altova.Types.QName var2_create_qname;
				 /// <summary>
				 /// The ITR5 record from which HPLossCF is read in the last state.
				 /// </summary>
				 private global::Altova.Mapforce.IMFNode var3_current;
				 public seq1272_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
				 {
					 this.var1_create_attribute_qname = var1_create_attribute_qname;
					 this.var2_create_qname = var2_create_qname;
					 this.var3_current = var3_current;
				 }
				 
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
					return new Enumerator(this);
			    }
	
			    private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
						 private object current;
						 private int pos;
						 private seq1272_seq_ closure;
						 /// <summary>
						 /// States 1 to 3 each emit one item, and 0 means done. With no inner
						 /// enumerator there is nothing for Dispose to release.
						 /// </summary>
						 private int state = 1;
						 public Enumerator(seq1272_seq_ closure)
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
						 public bool MoveNext()
						 {
								// Each live state returns one item directly, so three successful
								// calls move pos to 3 and the fourth call returns false.
								switch (state)
								{
									case 1:
										state = 2;
										// First item: the caller's attribute node, unchanged.
										current = closure.var1_create_attribute_qname;
										pos++;
										return true;
									case 2:
										state = 3;
										// Second item: the attribute named by the stored QName,
										// given the text "n".
										current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
										pos++;
										return true;
									case 3:
										// The state is cleared before the amount is read, so a
										// call after this one returns false even if parsing fails.
										state = 0;
										string corpmaster = "http://incometaxindiaefiling.gov.in/Corpmaster";
										global::Altova.Mapforce.IMFNode schedule = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", corpmaster), closure.var3_current));
										global::Altova.Mapforce.IMFNode lossYear = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", corpmaster), schedule));
										global::Altova.Mapforce.IMFNode lossDetail = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", corpmaster), lossYear));
										// Follows the first match at each level down to the first
										// HPLossCF of the first carry-forward detail.
										global::Altova.Mapforce.IMFNode houseLoss = (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HPLossCF", corpmaster), lossDetail));
										// Parses the element's text as a decimal. For example, the
										// text 150000 gives 150000m.
										decimal amount = global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString(houseLoss));
										// Passes the decimal through the integer, ulong and
										// decimal conversions and then to double before
										// DoubleToString turns it into text. In the example,
										// 150000m goes through each step as the whole number
										// 150000 and is written from the double 150000.
										current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(amount)))));
										pos++;
										return true;
								}
								return false;
						 }
						 public void Dispose()
						 {
						 }
			    }
		 }
		 
		 private partial class seq1273_filter : global::System.Collections.IEnumerable
		 {
				 /// <summary>
				 /// Input sequence for this filter, held unevaluated until an enumerator starts.
				 /// </summary>
				 private global::System.Collections.IEnumerable var1_filter_elements_qname;
				 /// <summary>
				 /// Only stores the input, so building the filter costs nothing until it is
				 /// enumerated.
				 /// </summary>
				 public seq1273_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
				 {
					 this.var1_filter_elements_qname = var1_filter_elements_qname;
				 }
				 
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
					// Returns a new enumerator each time, so separate enumerations keep separate
					// positions.
					return new Enumerator(this);
			    }
	
			    private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			    {
						 /// <summary>
						 /// Last record accepted, exposed through Current.
						 /// </summary>
						 private object current;
						 /// <summary>
						 /// Number of records returned so far, reported by Position.
						 /// </summary>
						 private int pos;
						 /// <summary>
						 /// The owning filter, through which the enumerator reaches the stored
						 /// input sequence.
						 /// </summary>
						 private seq1273_filter closure;
						 private global::System.Collections.IEnumerator var2_filter;
						 /// <summary>
						 /// Starts at 1, the not-started state used by the other filter enumerators
						 /// in this class.
						 /// </summary>
						 private int state = 1;
						 public Enumerator(seq1273_filter closure)
						 {
								this.closure = closure;
						 }
						 /// <summary>
						 /// Sets state to 0, the value the other filter enumerators here treat as
						 /// finished, and zeroes the count.
						 /// </summary>
						 public void Reset()
						 {
								state = 0;
								pos = 0;
						 }
						 /// <summary>
						 /// Position is the running count of accepted records, not an index into
						 /// the input.
						 /// </summary>
						 public int Position { get { return pos; } }
						 public object Current { get { return current; } }
			    }
		 }
		 
	        	}
}
