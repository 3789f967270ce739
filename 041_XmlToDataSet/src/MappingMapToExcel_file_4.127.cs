/*
 * Lazily picks ITR4 elements out of an XML tree and turns the matching ones into the items of a
 * spreadsheet cell. seq1358_filter and seq1362_filter take the ITR4 children of the first input
 * node that have a ScheduleCFL child. seq1357_filter narrows that to elements whose first
 * ScheduleCFL leads to a DateOfFiling, while seq1361_filter and then seq1360_filter narrow it to
 * elements that reach an HPLossCF. seq1359_seq_ and seq1363_seq_ yield two attribute nodes handed
 * in by the caller, then the value read from one element as text. The filters seq1357 to seq1362
 * run a small state machine: 1 before the first MoveNext, 2 while scanning, 3 when the source is
 * spent and released, 0 once finished.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using Altova;
using Altova.Mapforce;
using static Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1356_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IDispose Members
		
				/// <summary>
				/// Releases each filter enumerator listed here and sets its field to null, so those
				/// enumerators and the nodes they reference can be collected, and a repeated
				/// Dispose passes null rather than an enumerator already disposed.
				/// </summary>
				public void Dispose()
				{
					// Each pair is independent of the others, so a new filter field needs its own
					// Dispose-and-null pair added here.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
					MFEnumerator.Dispose(var60_filter);
					var60_filter = null;
					MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
					MFEnumerator.Dispose(var64_filter);
					var64_filter = null;
					MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					MFEnumerator.Dispose(var68_filter);
					var68_filter = null;
					MFEnumerator.Dispose(var70_filter);
					var70_filter = null;
					MFEnumerator.Dispose(var72_filter);
					var72_filter = null;
					MFEnumerator.Dispose(var74_filter);
					var74_filter = null;
					MFEnumerator.Dispose(var76_filter);
					var76_filter = null;
					MFEnumerator.Dispose(var78_filter);
					var78_filter = null;
					MFEnumerator.Dispose(var80_filter);
					var80_filter = null;
					MFEnumerator.Dispose(var82_filter);
					var82_filter = null;
					MFEnumerator.Dispose(var84_filter);
					var84_filter = null;
					MFEnumerator.Dispose(var86_filter);
					var86_filter = null;
					MFEnumerator.Dispose(var88_filter);
					var88_filter = null;
					MFEnumerator.Dispose(var90_filter);
					var90_filter = null;
					MFEnumerator.Dispose(var92_filter);
					var92_filter = null;
					MFEnumerator.Dispose(var94_filter);
					var94_filter = null;
					MFEnumerator.Dispose(var96_filter);
					var96_filter = null;
					MFEnumerator.Dispose(var98_filter);
					var98_filter = null;
					MFEnumerator.Dispose(var100_filter);
					var100_filter = null;
					MFEnumerator.Dispose(var102_filter);
					var102_filter = null;
					MFEnumerator.Dispose(var104_filter);
					var104_filter = null;
					MFEnumerator.Dispose(var106_filter);
					var106_filter = null;
					MFEnumerator.Dispose(var108_filter);
					var108_filter = null;
					MFEnumerator.Dispose(var110_filter);
					var110_filter = null;
					MFEnumerator.Dispose(var112_filter);
					var112_filter = null;
					MFEnumerator.Dispose(var114_filter);
					var114_filter = null;
					MFEnumerator.Dispose(var116_filter);
					var116_filter = null;
					MFEnumerator.Dispose(var118_filter);
					var118_filter = null;
					MFEnumerator.Dispose(var120_filter);
					var120_filter = null;
					MFEnumerator.Dispose(var122_filter);
					var122_filter = null;
					MFEnumerator.Dispose(var124_filter);
					var124_filter = null;
					MFEnumerator.Dispose(var126_filter);
					var126_filter = null;
					MFEnumerator.Dispose(var128_filter);
					var128_filter = null;
					MFEnumerator.Dispose(var130_filter);
					var130_filter = null;
					MFEnumerator.Dispose(var132_filter);
					var132_filter = null;
					MFEnumerator.Dispose(var134_filter);
					var134_filter = null;
					MFEnumerator.Dispose(var136_filter);
					var136_filter = null;
					MFEnumerator.Dispose(var138_filter);
					var138_filter = null;
					MFEnumerator.Dispose(var140_filter);
					var140_filter = null;
					MFEnumerator.Dispose(var142_filter);
					var142_filter = null;
					MFEnumerator.Dispose(var144_filter);
					var144_filter = null;
					MFEnumerator.Dispose(var146_filter);
					var146_filter = null;
					MFEnumerator.Dispose(var148_filter);
					var148_filter = null;
					MFEnumerator.Dispose(var150_filter);
					var150_filter = null;
					MFEnumerator.Dispose(var152_filter);
					var152_filter = null;
					MFEnumerator.Dispose(var154_filter);
					var154_filter = null;
					MFEnumerator.Dispose(var156_filter);
					var156_filter = null;
					MFEnumerator.Dispose(var158_filter);
					var158_filter = null;
					MFEnumerator.Dispose(var160_filter);
					var160_filter = null;
					MFEnumerator.Dispose(var162_filter);
					var162_filter = null;
					MFEnumerator.Dispose(var164_filter);
					var164_filter = null;
					MFEnumerator.Dispose(var166_filter);
					var166_filter = null;
					MFEnumerator.Dispose(var168_filter);
					var168_filter = null;
					MFEnumerator.Dispose(var170_filter);
					var170_filter = null;
					MFEnumerator.Dispose(var172_filter);
					var172_filter = null;
					MFEnumerator.Dispose(var174_filter);
					var174_filter = null;
					MFEnumerator.Dispose(var176_filter);
					var176_filter = null;
					MFEnumerator.Dispose(var178_filter);
					var178_filter = null;
					MFEnumerator.Dispose(var180_filter);
					var180_filter = null;
					MFEnumerator.Dispose(var182_filter);
					var182_filter = null;
					MFEnumerator.Dispose(var184_filter);
					var184_filter = null;
					MFEnumerator.Dispose(var186_filter);
					var186_filter = null;
				}
		
				#endregion
			}
		}

		/// <summary>
		/// Passes on only those ITR4 elements, taken from seq1358_filter, whose first ScheduleCFL
		/// child has a LossCFFromPrev8thYearFromAY child with a DateOfFiling under its first
		/// CarryFwdLossDetail. It feeds the date-of-filing column.
		/// </summary>
		private class seq1357_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source handed to seq1358_filter on the first MoveNext; it is only stored until
			/// enumeration starts, so the query runs lazily and runs again for each new enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#region Constructors
			public seq1357_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		
			#region IEnumerable Members
			
			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so several passes over the same
			/// source can run side by side without sharing position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			private class Enumerator : IMFEnumerator
			{
				#region Constructors
				public Enumerator(seq1357_filter closure)
				{
					// The closure supplies only the stored source; state, position and the
					// upstream enumerator belong to this enumerator alone.
					this.closure = closure;
				}
				#endregion
				
				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, the finished state, not 1: after Reset, MoveNext skips every
				/// branch and returns false, and the upstream field is left for Dispose to release.
				/// A new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
		
				/// <summary>
				/// Count of items returned so far in this pass; it starts at 0 and rises by one for
				/// each MoveNext that returns true, so after the first match it is 1.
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
				/// Up to three steps run in one call: state 1 builds the upstream seq1358_filter
				/// enumerator, state 2 scans it and returns on the first match with state still 2
				/// so the next call resumes the scan, and state 3 releases the upstream once it
				/// runs dry and drops to 0.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Built here rather than in the constructor, so no XML is touched until
						// the first MoveNext.
						var2_filter = new seq1358_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Both tests follow only the first element at each level, so a second
							// ScheduleCFL or CarryFwdLossDetail is never looked at. Because of the
							// &&, the DateOfFiling path is walked only when the
							// LossCFFromPrev8thYearFromAY step exists; the ITR4 element itself,
							// not the date, is what gets passed on.
							if (Exists(FilterElements(CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))
								&& Exists(FilterElements(CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
							{
								// Returning from inside the while leaves state at 2, so the next
								// call continues with the following upstream item.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Reached only when the upstream has no more items; falling through to
						// state 3 in the same call releases it at once.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				#endregion
				#region IDispose Members
				
				/// <summary>
				/// Releases the upstream enumerator when a pass stops early, before state 3 could
				/// do it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
				
				#region Members
				private object current;
				private int pos;
				private seq1357_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext sets up the upstream; 0 means finished.
				/// </summary>
				private int state = 1;
				#endregion
			}
		}

		/// <summary>
		/// Yields the ITR4 children of the first node in its source that have at least one
		/// ScheduleCFL child; seq1357_filter reads from it.
		/// </summary>
		private class seq1358_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#region Constructors
			public seq1358_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			private class Enumerator : IMFEnumerator
			{
				#region Constructors
				public Enumerator(seq1358_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				
				#region IEnumerator Members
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
					if (state == 1)
					{
						state = 2;
						// First takes a single node from the source, so if the source holds
						// several nodes only the first one's ITR4 children are scanned. ITR4 is
						// matched in its own namespace, while ScheduleCFL and the elements below
						// it use the master namespace; a name paired with the wrong namespace
						// matches nothing.
						var2_filter_elements_qname = FilterElements(CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Only the presence of ScheduleCFL is checked here; the deeper
							// elements are tested by the filter wrapped around this one.
							if (Exists(FilterElements(CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						// The element enumerator is released as soon as it is spent, so a caller
						// that reads to the end frees it even without calling Dispose.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				#endregion
				#region IDispose Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
				
				#region Members
				private object current;
				private int pos;
				private seq1358_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#endregion
			}
		}

		/// <summary>
		/// Yields four items in this order: the two attribute nodes given by the caller, an f
		/// attribute with value d, and the DateOfFiling value as the text of a number.
		/// </summary>
		private class seq1359_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose first ScheduleCFL, LossCFFromPrev8thYearFromAY and CarryFwdLossDetail
			/// chain is descended in state 4; seq1357_filter tests that exact chain, including the
			/// DateOfFiling at its end.
			/// </summary>
			private IMFNode var3_current;
			#region Constructors
			public seq1359_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			#endregion
		
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			private class Enumerator : IMFEnumerator
			{
				#region Constructors
				public Enumerator(seq1359_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				
				#region IEnumerator Members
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
				/// The switch yields one item per call based on the state, moves the state on and
				/// returns. After state 4 the state is 0, the loop is skipped and the fifth call
				/// returns false. Each item is computed only on its turn, so the date is parsed
				/// only when the fourth item is asked for.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Created anew on each pass, with the name f in no namespace and
								// the text value d.
								current = CreateAttribute(CreateQName("f", ""), Box("d"));
								pos++;
								return true;
							case 4:
								state = 0;
								// The DateOfFiling text is parsed as a date, turned into a number
								// by Altova.Functions.Xlsx.DateToXLSX, and that number is written
								// back as text. Each First descends through the first element at
								// its level only, matching the path seq1357_filter checks.
								current = CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)First(FilterElements(CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				#endregion
				#region IDispose Members
				
				/// <summary>
				/// Nothing to release: this enumerator owns no inner enumerator, only the
				/// references to nodes held by its closure.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
				
				#region Members
				private object current;
				private int pos;
				private seq1359_seq_ closure;
				/// <summary>
				/// Values 1 to 4 name the next item to yield; 0 means all four have been returned.
				/// </summary>
				private int state = 1;
				#endregion
			}
		}

		/// <summary>
		/// Passes on the elements from seq1361_filter whose first ScheduleCFL,
		/// LossCFFromPrev8thYearFromAY and CarryFwdLossDetail chain ends in an HPLossCF child.
		/// </summary>
		private class seq1360_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#region Constructors
			public seq1360_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			private class Enumerator : IMFEnumerator
			{
				#region Constructors
				public Enumerator(seq1360_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				
				#region IEnumerator Members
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
					if (state == 1)
					{
						state = 2;
						// The chain is seq1362_filter, then seq1361_filter, then this test; each
						// stage builds the one below it lazily on its own first MoveNext.
						var2_filter = new seq1361_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// seq1362_filter ensures a ScheduleCFL and seq1361_filter a
							// LossCFFromPrev8thYearFromAY under the first ScheduleCFL. This test
							// adds the CarryFwdLossDetail and HPLossCF levels, again going through
							// the first element at each level.
							if (Exists(FilterElements(CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				#endregion
				#region IDispose Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
				
				#region Members
				private object current;
				private int pos;
				private seq1360_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion
			}
		}

		/// <summary>
		/// Keeps the ITR4 elements from seq1362_filter whose first ScheduleCFL has a
		/// LossCFFromPrev8thYearFromAY child; it is the middle stage beneath seq1360_filter.
		/// </summary>
		private class seq1361_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#region Constructors
			public seq1361_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			private class Enumerator : IMFEnumerator
			{
				#region Constructors
				public Enumerator(seq1361_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				
				#region IEnumerator Members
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
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq1362_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// seq1362_filter has already required a ScheduleCFL, so First finds an
							// element here and the check only has to look one level further down.
							if (Exists(FilterElements(CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				#endregion
				#region IDispose Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
				
				#region Members
				private object current;
				private int pos;
				private seq1361_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#endregion
			}
		}

		/// <summary>
		/// Selects the same elements as seq1358_filter: ITR4 children of the source's first node
		/// that have a ScheduleCFL child. It is the innermost stage of the HPLossCF chain, and a
		/// change to one of the two classes does not carry over to the other.
		/// </summary>
		private class seq1362_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#region Constructors
			public seq1362_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			private class Enumerator : IMFEnumerator
			{
				#region Constructors
				public Enumerator(seq1362_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				
				#region IEnumerator Members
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
					if (state == 1)
					{
						state = 2;
						// As in seq1358_filter, only the first node of the source is searched for
						// ITR4 children.
						var2_filter_elements_qname = FilterElements(CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Exists(FilterElements(CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				#endregion
				#region IDispose Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
				
				#region Members
				private object current;
				private int pos;
				private seq1362_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#endregion
			}
		}

		/// <summary>
		/// Yields three items in order: the two attribute nodes given by the caller, then the
		/// HPLossCF value under var3_current as text. Unlike seq1359_seq_, it adds no f attribute.
		/// </summary>
		private class seq1363_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			#region Constructors
			public seq1363_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			#endregion
		
			#region IEnumerable Members
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			private class Enumerator : IMFEnumerator
			{
				#region Constructors
				public Enumerator(seq1363_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				
				#region IEnumerator Members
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
					// Uses the same one-item-per-call switch as seq1359_seq_, but it ends after
					// state 3, so the fourth call returns false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The HPLossCF text goes through a chain of conversions: parsed as
								// a decimal, made an integer, then a ulong, back to a decimal,
								// then a double and finally text. For the text 1500, every step
								// holds 1500 and the double 1500 is what gets turned into the
								// returned string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)First(FilterElements(CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)First(FilterElements(CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				#endregion
				#region IDispose Members
				
				/// <summary>
				/// No inner enumerator is owned, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
				
				#region Members
				private object current;
				private int pos;
				private seq1363_seq_ closure;
				private int state = 1;
				#endregion
			}
		}

		private partial class seq1364_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor only stores this source; nothing is read from it while the object is
			/// built.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			#region Constructors
			public seq1364_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		
			#region IEnumerable Members
			
			/// <summary>
			/// Each call gives a new enumerator in state 1 with its own position, so separate
			/// passes do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			private partial class Enumerator : IMFEnumerator
			{
				#region Constructors
				public Enumerator(seq1364_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				
				#region IEnumerator Members
				/// <summary>
				/// Sets state 0 and pos 0; Current keeps whatever item was last returned.
				/// </summary>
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
				#endregion
				
				#region Members
				private object current;
				private int pos;
				private seq1364_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the state a new enumerator is in before its first MoveNext.
				/// </summary>
				private int state = 1;
				#endregion
			}
		}

	}
}
