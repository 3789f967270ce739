/*
 * Builds lazy node sequences over an XML tree with hand-written state-machine enumerators. The
 * filter classes chain in three pipelines: seq1596, seq1600 and seq1604 take the first item of an
 * input sequence and pass on its ITR3 children that have a ScheduleCFL child. seq1595, seq1599 and
 * seq1603 wrap those and keep the nodes where a deeper path exists, and seq1598 and seq1602 wrap
 * seq1599 and seq1603 and narrow the result again. The seq_ classes each yield a stored node, then
 * a new attribute with the value "n", then a string read from a four-level path under a stored
 * current node. Every enumerator keeps the next step in an integer state that starts at 1, where 0
 * means finished.
 */
using Altova.Functions;
using Altova.Mapforce;
using System;
using System.Collections;
using System.Xml.XPath;
using System.Web;
using SpecialFolder = System.Environment.SpecialFolder;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1594_seq_ : System.Collections.IEnumerable 
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call: the stored node, then the new attribute, then
				/// the converted text. Each case sets state to the next step before returning true,
				/// so the next call resumes there. For example, calls one to three leave pos at 1,
				/// 2 and 3, and a fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								// The attribute is named by the stored qualified name and given
								// the boxed string "n" as its value.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first LossFrmSpecifiedBusCF under the
								// first LossSummaryDetail, under the first CurrentAYloss, under
								// the first ScheduleCFL of the current node. The text must parse
								// as a decimal. It then goes through integer, unsigned long,
								// decimal and double conversions before being turned back into a
								// string, so the output is the number as it looks after those
								// conversions, not the raw text. For text "500", every stage holds
								// 500.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos += 1;
								return true;
						}
					}
					// Reached only once state is 0, which happens after the third item or after
					// Reset.
					return false;
				}

				/// <summary>
				/// This enumerator opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// <summary>
		/// Passes on the nodes from seq1596 that have a ScheduleCFL, TotalLossCFSummary,
		/// LossSummaryDetail, LossFrmSpecifiedBusCF path, keeping their order.
		/// </summary>
		private class seq1595_filter : System.Collections.IEnumerable 
		{
			/// <summary>
			/// The input sequence is handed unchanged to seq1596, which uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1595_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1595_filter closure;
				/// <summary>
				/// Inner enumerator over seq1596, created on the first MoveNext and released once
				/// it runs out or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means the inner enumerator is not yet created, 2 means matches are being
				/// scanned, 3 means it is used up and must be released, and 0 means the sequence is
				/// over.
				/// </summary>
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1595_filter closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 ends the sequence instead of restarting it: the next MoveNext
				/// returns false. A fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far, so it is 0 before the first successful
				/// MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the last yielded item, or null before the first one.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Cases 1 and 3 break rather than return, so the outer loop runs again in the same
				/// call. Case 1 therefore sets up the inner enumerator and goes straight on to the
				/// scan, and case 3 releases it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// The inner sequence is created lazily here, so no XML is read
								// until the first MoveNext.
								this.var2_filter = (new seq1596_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Skips candidates until one passes the test. Returning while
								// state is still 2 lets the next call carry on with the same inner
								// enumerator from where it stopped.
								while(var2_filter.MoveNext())
								{
									// First is taken at ScheduleCFL, TotalLossCFSummary and
									// LossSummaryDetail, so only the first of each is looked into.
									// The final step is tested with Exists over all its matches,
									// so any LossFrmSpecifiedBusCF under that LossSummaryDetail is
									// enough.
									if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))))))
									{
										this.current = var2_filter.Current;
										pos += 1;
										return true;
									}
								}
								// The inner enumerator has no more candidates, so the next pass of
								// the loop releases it.
								state = 3;
								break;
							case 3:
								state = 0;
								// Setting the field to null after release keeps a later Dispose
								// from working on this spent enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when enumeration stops before the end, because
				/// case 3 only runs when the input is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Passes on the ITR3 children of the first input item that contain a ScheduleCFL element.
		/// For example, if that item has ITR3 children A (with ScheduleCFL) and B (without), only A
		/// is yielded, pos becomes 1, and the next call returns false.
		/// </summary>
		private class seq1596_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1596_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1596_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1596_filter closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input sequence is read, and any later
								// items are ignored. Its ITR3 children in their own namespace
								// become the candidates.
								this.var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								while(var2_filter_elements_qname.MoveNext())
								{
									// The ScheduleCFL name uses a different namespace from ITR3,
									// and both must match for the test to pass.
									if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
									{
										this.current = var2_filter_elements_qname.Current;
										pos += 1;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same three-step output as seq1594, but the third item is read from the
		/// TotalLossCFSummary branch instead of CurrentAYloss.
		/// </summary>
		private class seq1597_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// These three values come in through the constructor and are read by the enumerator
			/// through its closure reference, so every enumerator of one instance sees the same
			/// values.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1597_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1597_seq_ closure;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1597_seq_ closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the stored node itself, passed through as it
								// is.
								this.current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// The path ScheduleCFL, TotalLossCFSummary, LossSummaryDetail,
								// LossFrmSpecifiedBusCF is the same one seq1595 tests for. Here
								// First is also applied at the last step, so only the first
								// LossFrmSpecifiedBusCF is read. It goes through the same decimal,
								// integer, unsigned long and double conversions before becoming a
								// string.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so separate enumerations
				// do not share progress.
				return (System.Collections.IEnumerator) new Enumerator(this);
			}

		}
		/// <summary>
		/// Two-stage filter: seq1599 requires a TotalOfBFLossesEarlierYrs element, and this stage
		/// then also requires LossSummaryDetail and STCGLossCF beneath it.
		/// </summary>
		private class seq1598_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1598_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1598_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1598_filter closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// The inner seq1599 builds its own seq1600 in turn, so one
								// MoveNext here can run down three levels of enumerators.
								this.var2_filter = (new seq1599_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(var2_filter.MoveNext())
								{
									// Checks only the first ScheduleCFL, the first
									// TotalOfBFLossesEarlierYrs and the first LossSummaryDetail,
									// then whether any STCGLossCF exists there. Because seq1599
									// already required TotalOfBFLossesEarlierYrs, this test adds
									// the two deeper levels.
									if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))))))
									{
										this.current = var2_filter.Current;
										pos += 1;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Keeps the nodes from seq1600 whose first ScheduleCFL child has at least one
		/// TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1599_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1599_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1599_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1599_filter closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								this.var2_filter = (new seq1600_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(var2_filter.MoveNext())
								{
									// Two levels deep. The outer seq1598 repeats this path and
									// adds LossSummaryDetail and STCGLossCF.
									if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										this.current = var2_filter.Current;
										pos += 1;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same selection as seq1596: the ITR3 children of the first input item that have a
		/// ScheduleCFL child. Here it feeds the TotalOfBFLossesEarlierYrs pipeline.
		/// </summary>
		private class seq1600_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1600_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1600_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1600_filter closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// An empty input or a first item with no ITR3 children gives an
								// inner enumerator with nothing in it, so the scan ends at once.
								this.var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								while(var2_filter_elements_qname.MoveNext())
								{
									if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
									{
										this.current = var2_filter_elements_qname.Current;
										pos += 1;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-step sequence whose third item is the STCGLossCF text from the
		/// TotalOfBFLossesEarlierYrs branch.
		/// </summary>
		private class seq1601_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1601_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1601_seq_ closure;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1601_seq_ closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node is yielded first, ahead of the new attribute and
								// the converted value.
								this.current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Reads the first STCGLossCF under the first LossSummaryDetail,
								// under the first TotalOfBFLossesEarlierYrs, under the first
								// ScheduleCFL of the current node. This is the path seq1598 tests
								// for, and the text goes through the same decimal-based conversion
								// chain.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return (System.Collections.IEnumerator) new Enumerator(this);
			}

		}
		/// <summary>
		/// Outer stage of the AdjTotBFLossInBFLA pipeline. It keeps the nodes from seq1603 that
		/// also have a LossSummaryDetail with an STCGLossCF under that element.
		/// </summary>
		private class seq1602_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1602_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1602_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1602_filter closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// Builds seq1603 over the same input, which builds seq1604 in turn
								// when it first advances.
								this.var2_filter = (new seq1603_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(var2_filter.MoveNext())
								{
									// Only the first match is followed at each step down to
									// LossSummaryDetail. A node passes when Exists reports at
									// least one STCGLossCF there.
									if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))))))
									{
										this.current = var2_filter.Current;
										pos += 1;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle stage: keeps the nodes from seq1604 whose first ScheduleCFL has an
		/// AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1603_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1603_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1603_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1603_filter closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								this.var2_filter = (new seq1604_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(var2_filter.MoveNext())
								{
									// This checks only the branch element. The deeper
									// LossSummaryDetail and STCGLossCF check is left to seq1602.
									if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										this.current = var2_filter.Current;
										pos += 1;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Base stage of the AdjTotBFLossInBFLA pipeline, with the same ITR3 and ScheduleCFL test
		/// as seq1596 and seq1600.
		/// </summary>
		private class seq1604_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1604_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1604_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1604_filter closure )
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
					while(state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// A new FilterElements enumeration is started for each enumerator,
								// so the tree is read again on every pass rather than cached.
								this.var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								while(var2_filter_elements_qname.MoveNext())
								{
									// Tests only that a ScheduleCFL child exists. The branch it
									// must contain is checked by the wrapping stage.
									if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
									{
										this.current = var2_filter_elements_qname.Current;
										pos += 1;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		private partial class seq1605_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Stored node, attribute name and current node shared by every enumerator this
			/// instance creates, in the same roles as in the other seq_ classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores its arguments. No XML is read until an enumerator is advanced.
			/// </summary>
			public seq1605_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq1605_seq_ closure;
				private int state = 1;
				
				public Enumerator( MappingMapToExcel_file_3.seq1605_seq_ closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence rather than rewinding it. After this call state is 0, so
				/// MoveNext yields nothing.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many items have been yielded so far.
				/// </summary>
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
			}

			/// <summary>
			/// Each enumeration gets a new enumerator, so it starts at state 1 with pos at 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
