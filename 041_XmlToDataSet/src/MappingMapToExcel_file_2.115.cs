/*
 * Nested enumerable classes lazily turn an XML tax return tree into items for output rows, one
 * item per MoveNext call. Filter classes wrap one another. The innermost filter takes the ITR2
 * children of the first input item that have a ScheduleCFL child, and each outer filter walks the
 * filter inside it, passing on only elements whose chain of first children reaches a deeper
 * element. Sequence classes yield fixed attribute items and then one value, read along that same
 * chain of first children and converted to text: a date becomes an XLSX serial day number, and an
 * amount becomes a whole number. Each filter enumerator keeps a state number, a running position
 * and the inner enumerator it builds, and it releases that inner enumerator when input runs out or
 * when Dispose is called.
 */
using System;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		#region Conditional filter
		private partial class seq1260_join : System.Collections.IEnumerable
		{
			#region IEnumerator Members

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Releases each filter enumerator field this join enumerator holds, one after
				/// another, and clears every field straight after its release. No step reads
				/// another field, so the order of the pairs has no effect on the result.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					// After clearing, a second Dispose call passes null for this field instead of
					// the enumerator that was already released.
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
					var60_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
					var64_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
					var68_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
					var70_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
					var72_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
					var74_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
					var76_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
					var78_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
					var80_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
					var82_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
					var84_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
					var86_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
					var88_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var90_filter);
					var90_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var92_filter);
					var92_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var94_filter);
					var94_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var96_filter);
					var96_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var98_filter);
					var98_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var100_filter);
					var100_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var102_filter);
					var102_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var104_filter);
					var104_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var106_filter);
					var106_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var108_filter);
					var108_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var110_filter);
					var110_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var112_filter);
					var112_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var114_filter);
					var114_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var116_filter);
					var116_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var118_filter);
					var118_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var120_filter);
					var120_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var122_filter);
					var122_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var124_filter);
					var124_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var126_filter);
					var126_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var128_filter);
					var128_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var130_filter);
					var130_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var132_filter);
					var132_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var134_filter);
					var134_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var136_filter);
					var136_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var138_filter);
					var138_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var140_filter);
					var140_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var142_filter);
					var142_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var144_filter);
					var144_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var146_filter);
					var146_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var148_filter);
					var148_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var150_filter);
					var150_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var152_filter);
					var152_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var154_filter);
					var154_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var156_filter);
					var156_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var158_filter);
					var158_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var160_filter);
					var160_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var162_filter);
					var162_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var164_filter);
					var164_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var166_filter);
					var166_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var168_filter);
					var168_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var170_filter);
					var170_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var172_filter);
					var172_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var174_filter);
					var174_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var176_filter);
					var176_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var178_filter);
					var178_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var180_filter);
					var180_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var182_filter);
					var182_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var184_filter);
					var184_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var186_filter);
					var186_filter = null;
				}
			};
			#endregion
		}
		/// <summary>
		/// This filter passes on ITR2 elements whose first ScheduleCFL contains a
		/// LossCFFromPrev8thYearFromAY with a DateOfFiling under its first CarryFwdLossDetail.
		/// Its input comes from seq1262_filter, so it only sees
		/// elements that already have a ScheduleCFL.
		/// </summary>
		private class seq1261_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input handed unchanged to seq1262_filter. It is kept as an enumerable, not an
			/// enumerator, so each new enumerator starts its own pass over it.
			/// </summary>
			private System.Collections.IEnumerable
				var1_filter_elements_qname;

			/// <summary>
			/// Only stores the input; no element is read until MoveNext is first called on an
			/// enumerator.
			/// </summary>
			public seq1261_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so two loops over the same filter
			/// run independently and each builds its own inner seq1262_filter enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1261_filter.Enumerator(this);
			}

			#region IEnumerator Members

			/// <summary>
			/// MoveNext runs as a state machine. State 1 means not started, 2 means inside the scan
			/// of the inner sequence, 3 means the inner sequence has run out, and 0 means finished,
			/// after which MoveNext keeps returning false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// The owning filter, read only to reach its stored input when the inner filter is
				/// built.
				/// </summary>
				seq1261_filter
					closure;
				int
					state = 1;
				/// <summary>
				/// Enumerator over the output of seq1262_filter. It is created on the first
				/// MoveNext and owned by this object, which releases it at the end of input or in
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator
					var2_filter;
				/// <summary>
				/// Last accepted element, returned by Current; it keeps that value after MoveNext
				/// has returned false.
				/// </summary>
				object
					current;
				/// <summary>
				/// Number of elements yielded so far, so Position is 1 after the first accepted
				/// element.
				/// </summary>
				int
					pos;

				public Enumerator(seq1261_filter closure)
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
				/// The switch resumes where the last call stopped: state 1 falls through to build
				/// the inner enumerator, state 2 jumps back into the scan, and state 3 jumps to
				/// cleanup. Example: the inner filter yields A without the wanted DateOfFiling and
				/// then B with it. The first call skips A and returns B with pos 1 and state 2. The
				/// second call resumes the scan, finds no more input, sets state 3, releases the
				/// inner enumerator, sets state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto loop2_continue;
							case 3:
								goto loop2_end;
						}
		
						// State becomes 2 before the inner enumerator is built, so a later call
						// resumes the scan instead of building a second inner enumerator.
						state = 2;
						// A new seq1262_filter is made from the stored input here, so nothing is
						// shared with other enumerators of this filter.
						var2_filter = new seq1262_filter(closure.var1_filter_elements_qname).GetEnumerator();
					loop2_continue:
						while(true)
						{
							state = 2;
							if(!(var2_filter.MoveNext()))
							{
								state = 3;
								goto loop2_end;
							}
			
							// Both tests follow only the first ScheduleCFL, the first
							// LossCFFromPrev8thYearFromAY and the first CarryFwdLossDetail, so an
							// element whose DateOfFiling sits under a later sibling of any of
							// these is skipped. Because of the && short-circuit, the longer
							// DateOfFiling path is evaluated only after the
							// LossCFFromPrev8thYearFromAY test holds.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))
								&& Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							break;
							state = 2;
						}
			
						// The element passed on is the object the inner enumerator gave, not a new
						// node built here.
						current = var2_filter.Current;
						pos++;
						return true;
					loop2_end:
						state = 0;
						// Releasing the inner enumerator here frees it as soon as input runs out,
						// even if the caller never calls Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
		
					// Reached when MoveNext is called with state already 0.
					return false;
				}
		
				#endregion
		
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; once input has run
				/// out, the field is already null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}
		/// <summary>
		/// Innermost filter of the DateOfFiling chain. It reads the ITR2 children of the first item
		/// of its input and passes on only those with at least one ScheduleCFL child. Any further
		/// input items are never examined.
		/// </summary>
		private class seq1262_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable
				var1_filter_elements_qname;

			public seq1262_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1262_filter.Enumerator(this);
			}

			#region IEnumerator Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				seq1262_filter
					closure;
				int
					state = 1;
				/// <summary>
				/// Enumerator over the ITR2 children of the first input item, built on the first
				/// MoveNext and released at the end of input or in Dispose.
				/// </summary>
				System.Collections.IEnumerator
					var2_filter_elements_qname;
				object
					current;
				int
					pos;

				public Enumerator(seq1262_filter closure)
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
				/// Uses the same resume scheme as the enumerator of seq1261_filter; only the
				/// scanned sequence and the single existence test differ.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto loop2_continue;
							case 3:
								goto loop2_end;
						}
		
						state = 2;
						// First picks one node from the input, and FilterElements keeps only its
						// children named ITR2 in the ITR2 namespace, while ScheduleCFL below is
						// matched in the master namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					loop2_continue:
						while(true)
						{
							state = 2;
							if(!(var2_filter_elements_qname.MoveNext()))
							{
								state = 3;
								goto loop2_end;
							}
			
							// One ScheduleCFL child is enough to pass; the outer filters then look
							// only at the first one.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break;
							state = 2;
						}
			
						// Position counts accepted ITR2 elements only, not every child that was
						// scanned.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					loop2_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
		
					return false;
				}
		
				#endregion
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			};
		}
		/// <summary>
		/// Fixed sequence of four items for one record: the given attribute node, an attribute
		/// named by var2_create_qname with the value n, an attribute f with the value d, and then
		/// the date as text read from var3_current.
		/// </summary>
		private class seq1263_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// A node that is already built and is yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode
				var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute yielded second; only its value is fixed here.
			/// </summary>
			private Altova.Types.QName
				var2_create_qname;
			/// <summary>
			/// Source element; the date path starts from its ScheduleCFL children.
			/// </summary>
			private Altova.Mapforce.IMFNode
				var3_current;

			public seq1263_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1263_seq_.Enumerator(this);
			}

			#region IEnumerator Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				seq1263_seq_
					closure;
				int
					state = 1;
				object
					current;
				int
					pos;

				public Enumerator(seq1263_seq_ closure)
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
				/// Each case yields one item and moves the state on by one, so a full pass returns
				/// true four times, with pos going from 1 to 4, and then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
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
								state = 4;
								// Unlike the second item, this attribute name is fixed: f, with an
								// empty namespace.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
				
							case 4:
								// State is set to 0 before the date is read, so if parsing throws,
								// later calls return false instead of trying the date again.
								state = 0;
								// The date goes through a chain of steps. It is read as text from
								// the first DateOfFiling, under the first CarryFwdLossDetail,
								// under the first LossCFFromPrev8thYearFromAY, under the first
								// ScheduleCFL. It is parsed as a date, turned into an Excel serial
								// day number and written out as a number string. The filter chain
								// feeding this row is what makes sure ScheduleCFL,
								// LossCFFromPrev8thYearFromAY, CarryFwdLossDetail and DateOfFiling
								// exist; this class reads them without a check of its own.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
						}
		
					}
		
					return false;
				}
		
				#endregion
		
				/// <summary>
				/// Nothing to release, because this enumerator builds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			};
		}
		/// <summary>
		/// Outermost filter of the HPLossCF chain. It wraps seq1265_filter and keeps elements where
		/// an HPLossCF exists below the first ScheduleCFL, the first LossCFFromPrev8thYearFromAY
		/// and the first CarryFwdLossDetail.
		/// </summary>
		private class seq1264_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable
				var1_filter_elements_qname;

			public seq1264_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1264_filter.Enumerator(this);
			}

			#region IEnumerator Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				seq1264_filter
					closure;
				int
					state = 1;
				/// <summary>
				/// Enumerator over the output of seq1265_filter, owned and released by this object.
				/// </summary>
				System.Collections.IEnumerator
					var2_filter;
				object
					current;
				int
					pos;

				public Enumerator(seq1264_filter closure)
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
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto loop2_continue;
							case 3:
								goto loop2_end;
						}
		
						state = 2;
						// The inner filter is rebuilt from the stored input for each new
						// enumerator, so every pass starts again from seq1266_filter at the bottom
						// of the chain.
						var2_filter = new seq1265_filter(closure.var1_filter_elements_qname).GetEnumerator();
					loop2_continue:
						while(true)
						{
							state = 2;
							if(!(var2_filter.MoveNext()))
							{
								state = 3;
								goto loop2_end;
							}
			
							// By the time an element reaches this test, seq1266_filter has
							// required a ScheduleCFL and seq1265_filter has required a
							// LossCFFromPrev8thYearFromAY under the first ScheduleCFL. This test
							// adds the CarryFwdLossDetail and HPLossCF steps.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							break;
							state = 2;
						}
			
						current = var2_filter.Current;
						pos++;
						return true;
					loop2_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
		
					return false;
				}
		
				#endregion
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}
		/// <summary>
		/// Middle filter of the HPLossCF chain. It passes on elements from seq1266_filter whose
		/// first ScheduleCFL has a LossCFFromPrev8thYearFromAY child, which is the first test of
		/// seq1261_filter without the DateOfFiling step.
		/// </summary>
		private class seq1265_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable
				var1_filter_elements_qname;

			public seq1265_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1265_filter.Enumerator(this);
			}

			#region IEnumerator Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				seq1265_filter
					closure;
				int
					state = 1;
				System.Collections.IEnumerator
					var2_filter;
				object
					current;
				int
					pos;

				public Enumerator(seq1265_filter closure)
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
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto loop2_continue;
							case 3:
								goto loop2_end;
						}
		
						state = 2;
						// Built on the first MoveNext, not in the constructor, so creating the
						// filter reads no input.
						var2_filter = new seq1266_filter(closure.var1_filter_elements_qname).GetEnumerator();
					loop2_continue:
						while(true)
						{
							state = 2;
							if(!(var2_filter.MoveNext()))
							{
								state = 3;
								goto loop2_end;
							}
			
							// Only the first ScheduleCFL is checked; a LossCFFromPrev8thYearFromAY
							// under a later ScheduleCFL does not count.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							break;
							state = 2;
						}
			
						current = var2_filter.Current;
						pos++;
						return true;
					loop2_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
		
					return false;
				}
		
				#endregion
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			};
		}
		/// <summary>
		/// Innermost filter of the HPLossCF chain, with the same test as seq1262_filter: ITR2
		/// children of the first input item that have a ScheduleCFL child.
		/// </summary>
		private class seq1266_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable
				var1_filter_elements_qname;

			public seq1266_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1266_filter.Enumerator(this);
			}

			#region IEnumerator Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				seq1266_filter
					closure;
				int
					state = 1;
				System.Collections.IEnumerator
					var2_filter_elements_qname;
				object
					current;
				int
					pos;

				public Enumerator(seq1266_filter closure)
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
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto loop2_continue;
							case 3:
								goto loop2_end;
						}
		
						state = 2;
						// Only the first item of the input is searched for ITR2 children, exactly
						// as in seq1262_filter.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					loop2_continue:
						while(true)
						{
							state = 2;
							if(!(var2_filter_elements_qname.MoveNext()))
							{
								state = 3;
								goto loop2_end;
							}
			
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break;
							state = 2;
						}
			
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					loop2_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
		
					return false;
				}
		
				#endregion
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			};
		}
		/// <summary>
		/// Sequence of three items for one record: the given attribute node, an attribute named by
		/// var2_create_qname with the value n, and then the HPLossCF amount read from var3_current
		/// as text. No f attribute is yielded here, unlike in seq1263_seq_.
		/// </summary>
		private class seq1267_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode
				var1_create_attribute_qname;
			private Altova.Types.QName
				var2_create_qname;
			private Altova.Mapforce.IMFNode
				var3_current;

			public seq1267_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1267_seq_.Enumerator(this);
			}

			#region IEnumerator Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				seq1267_seq_
					closure;
				int
					state = 1;
				object
					current;
				int
					pos;

				public Enumerator(seq1267_seq_ closure)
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
				/// Three cases give three true results, with pos going from 1 to 3, and the next
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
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
								// State is set to 0 before the amount is converted, so a failing
								// parse ends the sequence for any later call.
								state = 0;
								// The amount comes from the first HPLossCF under the first
								// CarryFwdLossDetail, the first LossCFFromPrev8thYearFromAY and
								// the first ScheduleCFL. It is parsed as a decimal, made an
								// integer, passed through an unsigned long and back to a decimal,
								// then turned into a double and a string. For the text 2500, every
								// step keeps 2500 and the item is that number written out as a
								// string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
		
					}
		
					return false;
				}
		
				#endregion
		
				/// <summary>
				/// Nothing to release, because this enumerator builds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			};
		}
		private partial class seq1268_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input of this filter; as in the other filters, it is stored here and read only once
			/// an enumerator runs.
			/// </summary>
			private System.Collections.IEnumerable
				var1_filter_elements_qname;

			public seq1268_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator in state 1 on each call, so passes over this filter do not
			/// share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1268_filter.Enumerator(this);
			}

			#region IEnumerator Members

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// The owning filter, through which the enumerator reaches the stored input.
				/// </summary>
				seq1268_filter
					closure;
				int
					state = 1;
				/// <summary>
				/// Inner enumerator slot, in the same role as var2_filter in the other filter
				/// enumerators.
				/// </summary>
				System.Collections.IEnumerator
					var2_filter;
				object
					current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				int
					pos;

				public Enumerator(seq1268_filter closure)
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

				/// <summary>
				/// Returns the last item stored in current, without moving the enumerator.
				/// </summary>
				public object Current 
				{
					get 
					{
						return current;
					}
				}
			};

			#endregion
		}
		#endregion
	}
}
