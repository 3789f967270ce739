/*
 * Lazy enumerators that pick ITR3 records out of an XML source and emit, for each chosen record, a
 * short run of nodes and attributes followed by one value read from it. The filters wrap one
 * another: seq1295 and seq1291 take the ITR3 children of the first input node that have a
 * ScheduleCFL. seq1294 keeps those whose first ScheduleCFL holds LossCFFromPrev8thYearFromAY, and
 * seq1293 adds an HPLossCF test beneath that; seq1290 adds a DateOfFiling test on top of seq1291.
 * The seq_ classes hand out one item per MoveNext, ending with either the HPLossCF amount as a
 * whole number or the DateOfFiling as a date serial. Each filter enumerator keeps its resume point
 * in an integer state, builds its source on the first MoveNext and releases it when the source
 * runs out or on Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1289_join : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases every filter enumerator this join holds, one field after another, and
				/// sets each field to null after its release so the enumerator keeps no reference
				/// to a spent source.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter); var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter); var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter); var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter); var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter); var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter); var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter); var52_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter); var58_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter); var60_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter); var62_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter); var64_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter); var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var68_filter); var68_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var70_filter); var70_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var72_filter); var72_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var74_filter); var74_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var76_filter); var76_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var78_filter); var78_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var80_filter); var80_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var82_filter); var82_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var84_filter); var84_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var86_filter); var86_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var88_filter); var88_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var90_filter); var90_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var92_filter); var92_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var94_filter); var94_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var96_filter); var96_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var98_filter); var98_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var100_filter); var100_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var102_filter); var102_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var104_filter); var104_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var106_filter); var106_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var108_filter); var108_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var110_filter); var110_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var112_filter); var112_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var114_filter); var114_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var116_filter); var116_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var118_filter); var118_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var120_filter); var120_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var122_filter); var122_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var124_filter); var124_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var126_filter); var126_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var128_filter); var128_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var130_filter); var130_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var132_filter); var132_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var134_filter); var134_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var136_filter); var136_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var138_filter); var138_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var140_filter); var140_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var142_filter); var142_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var144_filter); var144_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var146_filter); var146_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var148_filter); var148_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var150_filter); var150_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var152_filter); var152_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var154_filter); var154_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var156_filter); var156_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var158_filter); var158_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var160_filter); var160_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var162_filter); var162_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var164_filter); var164_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var166_filter); var166_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var168_filter); var168_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var170_filter); var170_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var172_filter); var172_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var174_filter); var174_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var176_filter); var176_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var178_filter); var178_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var180_filter); var180_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var182_filter); var182_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var184_filter); var184_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var186_filter); var186_filter = null;
				}
			} // Enumerator
			
		} // seq1289_join
		
		/// <summary>
		/// This filter yields ITR3 elements whose first ScheduleCFL has a
		/// LossCFFromPrev8thYearFromAY child with a DateOfFiling under its first
		/// CarryFwdLossDetail. It feeds the filing-date chain built from
		/// seq1292_seq_.
		/// </summary>
		private class seq1290_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence captured at construction; each enumerator hands it unchanged to a new
			/// seq1291_filter on its first MoveNext, so a lazily read input is read once per
			/// enumeration.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1290_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			/// <summary>
			/// Every call returns a fresh enumerator in state 1 that shares this closure, so
			/// separate passes keep separate positions.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Count of records returned so far; it is 1 right after the first match and is
				/// what Position reports.
				/// </summary>
				private int pos;
				private seq1290_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// State 1 means not started, 2 means scanning the source, 3 means the source ran
				/// out and cleanup is pending, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1290_filter closure) { this.closure = closure; }
				/// <summary>
				/// Setting state to 0 rather than 1 makes the next MoveNext return false instead of
				/// starting over, so a new pass needs a new GetEnumerator call.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call resumes where the last one stopped and scans forward until a candidate
				/// passes the test or the source runs out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// A fresh enumerator breaks out of the switch into the setup code
							// below, which builds the source exactly once.
							case 1:	break;
							// A later call jumps straight back into the scan loop without
							// rebuilding the source.
							case 2:	goto L0;
							case 3:	goto L1;
							default: continue;
						}
						state = 2;
						// The source is a seq1291_filter, so every candidate is already an ITR3
						// element with at least one ScheduleCFL child.
						var2_filter = new seq1291_filter(closure.var1_filter_elements_qname).GetEnumerator();
			L0:			
						while (true)
						{
							state = 2;
							// When the source has no more candidates, state 3 is recorded before
							// the jump so that cleanup runs even if it is reached through the
							// switch.
							if (!var2_filter.MoveNext())	{ state = 3; goto L1; }
							// A record passes only if its first ScheduleCFL has a
							// LossCFFromPrev8thYearFromAY child with a filing date. Later
							// ScheduleCFL siblings are never tested, so a match in them alone does
							// not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))
								&& Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) { break; }
							state = 2;
						}
						
						// State stays 2, so the next call re-enters the loop and tests the
						// following candidate.
						current = var2_filter.Current;
						++pos;
						return true;
			L1:			
						state = 0;
						// The source is released as soon as its last candidate has been seen,
						// without waiting for Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// Reached once state is 0, after the source ran out or after Reset, so every
					// further call keeps returning false.
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops early release the source while the scan is still
				/// under way.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}								
			} // Enumerator

		} // seq1290_filter

		/// <summary>
		/// Yields the ITR3 children, in the ITR3 namespace, of the first node of the input that
		/// have at least one ScheduleCFL child in the master namespace.
		/// </summary>
		private class seq1291_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1291_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1291_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1291_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:	break;
							case 2:	goto L0;
							case 3:	goto L1;
							default: continue;
						}
						state = 2;
						// Only the first input item is used. If it has three ITR3 children and
						// only the second has a ScheduleCFL, exactly one element is yielded.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			L0:			
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())	{ state = 3; goto L1; }
							// Exists looks at all ScheduleCFL children here, whereas the tests
							// layered on top look only at the first one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) { break; }
							state = 2;
						}
						
						// State stays 2, so the next call resumes with the following ITR3 child.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
			L1:			
						state = 0;
						// Releases the child enumerator once every ITR3 child has been visited.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}								
			} // Enumerator

		} // seq1291_filter

		/// <summary>
		/// Produces exactly four items for one record, in fixed order: a supplied node, an
		/// attribute named by the supplied QName, a fixed attribute, and the record's filing date
		/// as text.
		/// </summary>
		private class seq1292_seq_ : IEnumerable
		{
			/// <summary>
			/// Node handed out unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the second item, an attribute whose value is the literal n.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Record from which the DateOfFiling path is read in the fourth step.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the arguments; nothing is read from the record until the fourth
			/// MoveNext.
			/// </summary>
			public seq1292_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1292_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1292_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call moves one state forward and returns one item, so the date is read and
				/// parsed only on the fourth call and any failure shows up there.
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
								++pos;
								return true;
							case 2:	
								state = 3;
								// A new attribute is created on every enumeration, so two passes
								// return distinct attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:	
								state = 4;
								// The attribute name has an empty namespace, and its value is the
								// literal d.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								++pos;
								return true;
							case 4:
								// State is set to 0 before the value is computed, so if the parse
								// throws, the enumerator is already finished and later calls
								// return false.
								state = 0;
								// Only the first DateOfFiling under the first ScheduleCFL,
								// LossCFFromPrev8thYearFromAY and CarryFwdLossDetail is read;
								// later siblings are ignored. The text is parsed as a date and
								// turned into an Excel date serial, so a text of 2000-01-01
								// becomes 36526. A malformed date is not caught here and
								// surfaces from the parse call.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								++pos;
								return true;
						}
					}
					// Reached only after all four items have been returned or after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no source enumerator.
				/// </summary>
				public void Dispose()
				{
				}								
			} // Enumerator

		} // seq1292_seq_

		/// <summary>
		/// Wraps seq1294, which wraps seq1295, so a record yielded here has a ScheduleCFL whose
		/// first LossCFFromPrev8thYearFromAY has, under its first CarryFwdLossDetail, an HPLossCF
		/// child.
		/// </summary>
		private class seq1293_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1293_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1293_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1293_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:	break;
							case 2:	goto L0;
							case 3:	goto L1;
							default: continue;
						}
						state = 2;
						// Candidates have already passed the ScheduleCFL and
						// LossCFFromPrev8thYearFromAY tests of the inner filters.
						var2_filter = new seq1294_filter(closure.var1_filter_elements_qname).GetEnumerator();
			L0:			
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())	{ state = 3; goto L1; }
							// Only the first element on each level is tested, so an HPLossCF under
							// a second CarryFwdLossDetail does not qualify the record; this is the
							// same path seq1296_seq_ reads its amount from.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) { break; }
							state = 2;
						}
						
						// State stays 2, so the next call resumes with the following candidate.
						current = var2_filter.Current;
						++pos;
						return true;
			L1:			
						state = 0;
						// Releases the inner filter chain once its candidates are used up.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}								
			} // Enumerator

		} // seq1293_filter

		/// <summary>
		/// Keeps the records from seq1295 whose first ScheduleCFL has at least one
		/// LossCFFromPrev8thYearFromAY child.
		/// </summary>
		private class seq1294_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1294_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1294_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1294_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:	break;
							case 2:	goto L0;
							case 3:	goto L1;
							default: continue;
						}
						state = 2;
						// A seq1295 source is built anew for each enumeration, so each pass
						// rereads the input.
						var2_filter = new seq1295_filter(closure.var1_filter_elements_qname).GetEnumerator();
			L0:			
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())	{ state = 3; goto L1; }
							// A record whose first ScheduleCFL lacks the element is skipped, even
							// if a later ScheduleCFL has it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) { break; }
							state = 2;
						}
						
						// State stays 2, so the next call tests the following candidate.
						current = var2_filter.Current;
						++pos;
						return true;
			L1:			
						state = 0;
						// Source released at exhaustion.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}								
			} // Enumerator

		} // seq1294_filter

		/// <summary>
		/// Same selection as seq1291_filter: ITR3 children of the first input node that have a
		/// ScheduleCFL. This copy is the innermost source of the seq1294 and seq1293 chain.
		/// </summary>
		private class seq1295_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1295_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1295_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1295_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:	break;
							case 2:	goto L0;
							case 3:	goto L1;
							default: continue;
						}
						state = 2;
						// Only the first input item is searched for ITR3 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			L0:			
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())	{ state = 3; goto L1; }
							// Any ScheduleCFL child qualifies here; narrower tests follow in
							// seq1294.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) { break; }
							state = 2;
						}
						
						// State stays 2 for resumption.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
			L1:			
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}								
			} // Enumerator

		} // seq1295_filter

		/// <summary>
		/// Produces three items for one record: a supplied node, an attribute named by the supplied
		/// QName, and the record's HPLossCF amount as text.
		/// </summary>
		private class seq1296_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the arguments; the record is read on the third MoveNext.
			/// </summary>
			public seq1296_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1296_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1296_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// One item per call, so the amount is read and parsed only when the third item is
				/// requested.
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
								++pos;
								return true;
							case 2:	
								state = 3;
								// Attribute value is the literal n, and a new attribute is made on
								// each pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								// State is set to 0 first, so a parse failure on the next line
								// still leaves the enumerator finished.
								state = 0;
								// Reads the first HPLossCF along the first ScheduleCFL,
								// LossCFFromPrev8thYearFromAY and CarryFwdLossDetail, parses it as
								// a decimal, then takes it through integer and unsigned forms
								// before turning it into a double and then text. Because of the
								// integer step, the output has no fractional part: a text of 1500
								// comes back as the number 1500 written as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					// Returned after the three items, or after Reset.
					return false;
				}
				public void Dispose()
				{
				}								
			} // Enumerator

		} // seq1296_seq_

		private partial class seq1297_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence captured at construction and read by each enumerator of this filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1297_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1297_filter closure;
				/// <summary>
				/// Holds the source enumerator that this enumerator scans.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// A new enumerator starts in state 1, the not-started state.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1297_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			} // Enumerator

		} // seq1297_filter

	}
}
