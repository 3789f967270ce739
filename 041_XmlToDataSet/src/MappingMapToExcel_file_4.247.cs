/*
 * Lazy, one-item-per-call sequences over a parsed tax-return document, built on Altova.Mapforce
 * node enumeration and nested in MappingMapToExcel_file_4. The filters come in pairs that chain
 * together: the inner one takes the first node of its input, walks that node's ITR4 children and
 * keeps those with a ScheduleDPM element, and the outer one walks the inner one and keeps only
 * elements whose first ScheduleDPM has a first PlantMachinery with a Rate50 child. Each three-item
 * sequence yields the two attribute nodes handed to its constructor, followed by one numeric text
 * read along ScheduleDPM/PlantMachinery/Rate50/DepreciationDetail under a given node, with a
 * different last element for each sequence. The enumerators are state machines whose state field
 * records where the next MoveNext resumes, and 0 means finished.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2831_filter : IEnumerable
		{
		
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				/// <summary>
				/// Yields, one per call, the ITR4 children of the captured input's first node that
				/// contain a ScheduleDPM element. The state field, declared with the rest of this
				/// enumerator, picks the resume point: 1 means setup, 2 means inside the scan, 3
				/// means cleanup and 0 means done.
				/// </summary>
				public bool MoveNext()
				{
					// The loop together with the switch lets a call jump back into the middle of
					// the scan. Once state is 0 the loop body is skipped and every later call
					// returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto resumeState_1; 
							case 2:
								goto resumeState_2; 
							case 3:
								goto resumeState_3; 
						}
						resumeState_1:
		
						state = 2;
						// Only the first node of the captured input is searched, so any further
						// nodes in it are never looked at. State is already 2 at this point, so a
						// resumed call skips this setup and keeps the same child enumerator.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						resumeState_2:
						while(true)
						{
						// State is set again on every pass so that a return from inside the loop
						// always resumes at the scan.
						state = 2;
						// When the children run out, state moves to 3 and cleanup runs at once in
						// this same call, which then returns false.
						if (!var2_filter_elements_qname.MoveNext())
						{ 
							state = 3;
							goto resumeState_3;
						}
						// A child passes only if at least one ScheduleDPM element sits under it.
						// Children that fail are skipped inside this call without returning
						// anything.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{ 
							break;
						}
						state = 2;
						}
						// The match is returned while state is still 2, so the next call re-enters
						// the while loop and advances past this child instead of rebuilding the
						// enumerator.
						current = var2_filter_elements_qname.Current;
						// pos counts the items yielded so far. After the first match Position is
						// 1, and after the second it is 2.
						pos++;
						return true;
						resumeState_3:
						state = 0;
						// The child enumerator is released and cleared as soon as the scan ends,
						// so a finished enumerator no longer holds it.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
	
				/// <summary>
				/// Releases the child enumerator as well, which covers a caller that stops
				/// iterating before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence: the first and second attribute nodes from the constructor,
		/// then the text of AdditionsGrThan180Days found through ScheduleDPM, PlantMachinery,
		/// Rate50 and DepreciationDetail under var3_current.
		/// </summary>
		private class seq2832_seq_ : IEnumerable
		{
		
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only the third item reads var3_current, and it does so when that item is requested,
			/// not in the constructor.
			/// </summary>
			IMFNode var3_current;
		
			public seq2832_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Each call returns a fresh enumerator over the same three captured nodes, so the
			/// sequence can be walked more than once and each walk is independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				/// <summary>
				/// Holds the item returned by the last successful MoveNext. Before the first call
				/// it is null.
				/// </summary>
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2832_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 choose which of the three items the next MoveNext returns.
				/// Value 0 means all three have been produced.
				/// </summary>
				int state = 1;
	
				public Enumerator(MappingMapToExcel_file_4.seq2832_seq_ closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Each call returns one item and advances state: 1→2 gives the first attribute,
				/// 2→3 the second and 3→0 the computed text. A fourth call finds state 0 and
				/// returns false, which leaves Position at 3.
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
								// Each FilterElements step takes the first element of the given
								// name under the previous node, going five levels down from
								// var3_current. That element's text is parsed as a decimal and
								// passed through integer, unsigned-long, decimal and double
								// conversions before it is turned back into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
								
						}
					}
					return false;
				} 
	
				/// <summary>
				/// Nothing to release here, because unlike the filters this enumerator holds no
				/// child enumerator.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		/// <summary>
		/// Keeps the ITR4 elements from seq2834_filter whose first ScheduleDPM has a first
		/// PlantMachinery containing at least one Rate50 element, in the input order.
		/// </summary>
		private class seq2833_filter : IEnumerable
		{
		
			/// <summary>
			/// This class never reads the raw input itself. The input is handed to seq2834_filter
			/// on the first MoveNext.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2833_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Every enumerator builds its own seq2834_filter chain, so two walks do not share
			/// progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2833_filter closure;
				/// <summary>
				/// Enumerator of the inner seq2834_filter. It is created on the first MoveNext and
				/// released when the scan ends or on Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				 public Enumerator(MappingMapToExcel_file_4.seq2833_filter closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Same resume scheme as the other filters: state 1 builds the inner chain, 2 scans
				/// it, 3 cleans up and 0 ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto resumeState_1; 
							case 2:
								goto resumeState_2; 
							case 3:
								goto resumeState_3; 
						}
						resumeState_1:
		
						state = 2;
						// Chaining through seq2834_filter means only ITR4 elements that already
						// contain ScheduleDPM reach the Rate50 test below.
						var2_filter = new MappingMapToExcel_file_4.seq2834_filter(closure.var1_filter_elements_qname).GetEnumerator();
						resumeState_2:
						while(true)
						{
						state = 2;
						if (!var2_filter.MoveNext())
						{ 
							state = 3;
							goto resumeState_3;
						}
						// Only the first ScheduleDPM and the first PlantMachinery under it are
						// checked. A Rate50 that sits under a later PlantMachinery does not make
						// the element pass.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{ 
							break;
						}
						state = 2;
						}
						// The element is returned while state is still 2, so the next call
						// continues the inner scan from the following element.
						current = var2_filter.Current;
						pos++;
						return true;
						resumeState_3:
						state = 0;
						// Closing the inner enumerator here also closes the ITR4 child scan it
						// owns, through that enumerator's own cleanup.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
	
				/// <summary>
				/// Stops the inner chain when a caller abandons the walk early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Performs the same scan as seq2831_filter's MoveNext: the first input node's ITR4
		/// children that contain a ScheduleDPM element.
		/// </summary>
		private class seq2834_filter : IEnumerable
		{
		
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2834_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2834_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node. It is set on the
				/// first MoveNext and cleared on finish or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				 public Enumerator(MappingMapToExcel_file_4.seq2834_filter closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// State 1 searches the first input node, 2 continues over its ITR4 children, 3
				/// releases them and 0 returns false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto resumeState_1; 
							case 2:
								goto resumeState_2; 
							case 3:
								goto resumeState_3; 
						}
						resumeState_1:
		
						state = 2;
						// Only the first node of the input sequence is searched. State is set to 2
						// first, so later calls resume at the loop.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						resumeState_2:
						while(true)
						{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{ 
							state = 3;
							goto resumeState_3;
						}
						// A child is yielded only when a ScheduleDPM element exists under it, and
						// the others are skipped within the same call.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{ 
							break;
						}
						state = 2;
						}
						// pos rises by one per yielded child, so Position equals the number of
						// matches returned so far.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						resumeState_3:
						state = 0;
						// Reaching the end releases the child enumerator once and leaves state 0
						// for every later call.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq2832_seq_, except that the third item is the text of
		/// RealizationTotalPeriod under DepreciationDetail.
		/// </summary>
		private class seq2835_seq_ : IEnumerable
		{
		
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		
			public seq2835_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2835_seq_ closure;
				int state = 1;
	
				public Enumerator(MappingMapToExcel_file_4.seq2835_seq_ closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Yields the first attribute, then the second, then the computed text, and after
				/// that returns false.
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
								// Follows the same first-match path as seq2832_seq_ but ends at
								// RealizationTotalPeriod, and applies the same parse-and-convert
								// chain before returning a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
								
						}
					}
					return false;
				} 
	
				/// <summary>
				/// Empty because this enumerator owns no child enumerator.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		/// <summary>
		/// Applies the same Rate50 test as seq2833_filter, but over its own inner chain built from
		/// seq2837_filter.
		/// </summary>
		private class seq2836_filter : IEnumerable
		{
		
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2836_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2836_filter closure;
				/// <summary>
				/// Holds the seq2837_filter enumerator between calls so the scan can resume where
				/// it stopped.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				 public Enumerator(MappingMapToExcel_file_4.seq2836_filter closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Resumes by state: 1 builds the inner chain, 2 tests the next element, 3 cleans
				/// up and 0 ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto resumeState_1; 
							case 2:
								goto resumeState_2; 
							case 3:
								goto resumeState_3; 
						}
						resumeState_1:
		
						state = 2;
						// The inner seq2837_filter supplies only ITR4 elements that contain
						// ScheduleDPM.
						var2_filter = new MappingMapToExcel_file_4.seq2837_filter(closure.var1_filter_elements_qname).GetEnumerator();
						resumeState_2:
						while(true)
						{
						state = 2;
						if (!var2_filter.MoveNext())
						{ 
							state = 3;
							goto resumeState_3;
						}
						// Passes an element only when Rate50 exists under the first PlantMachinery
						// of its first ScheduleDPM.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{ 
							break;
						}
						state = 2;
						}
						// State stays 2 so the next call tests the following element.
						current = var2_filter.Current;
						pos++;
						return true;
						resumeState_3:
						state = 0;
						// Releasing the inner chain once the scan ends keeps a finished enumerator
						// from holding it.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Performs the same ITR4 and ScheduleDPM scan as seq2834_filter, here feeding
		/// seq2836_filter.
		/// </summary>
		private class seq2837_filter : IEnumerable
		{
		
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2837_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2837_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				 public Enumerator(MappingMapToExcel_file_4.seq2837_filter closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
								goto resumeState_1; 
							case 2:
								goto resumeState_2; 
							case 3:
								goto resumeState_3; 
						}
						resumeState_1:
		
						state = 2;
						// Searches only the first node of the input, and state is set to 2
						// beforehand so later calls resume at the loop.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						resumeState_2:
						while(true)
						{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{ 
							state = 3;
							goto resumeState_3;
						}
						// Children without a ScheduleDPM element are skipped within the same call.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{ 
							break;
						}
						state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						resumeState_3:
						state = 0;
						// Releases the child enumerator once, and state 0 keeps later calls
						// returning false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third value is the text of FullRateDeprAmt under
		/// ScheduleDPM/PlantMachinery/Rate50/DepreciationDetail.
		/// </summary>
		private class seq2838_seq_ : IEnumerable
		{
		
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		
			public seq2838_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2838_seq_ closure;
				int state = 1;
	
				public Enumerator(MappingMapToExcel_file_4.seq2838_seq_ closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Three calls return the two attributes and then the computed text, and the fourth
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
								// Takes the first match at each of the five levels below
								// var3_current and converts the FullRateDeprAmt text the same way
								// as the other three-item sequences.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Applies the same Rate50 filter as seq2833_filter over its own seq2840_filter chain.
		/// </summary>
		private class seq2839_filter : IEnumerable
		{
		
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2839_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2839_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				 public Enumerator(MappingMapToExcel_file_4.seq2839_filter closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
								goto resumeState_1; 
							case 2:
								goto resumeState_2; 
							case 3:
								goto resumeState_3; 
						}
						resumeState_1:
		
						state = 2;
						// The inner seq2840_filter is built from the raw input on the first call
						// only.
						var2_filter = new MappingMapToExcel_file_4.seq2840_filter(closure.var1_filter_elements_qname).GetEnumerator();
						resumeState_2:
						while(true)
						{
						state = 2;
						if (!var2_filter.MoveNext())
						{ 
							state = 3;
							goto resumeState_3;
						}
						// Only the first ScheduleDPM and first PlantMachinery are checked for a
						// Rate50 element.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{ 
							break;
						}
						state = 2;
						}
						// The element is returned with state 2 so the scan resumes on the next
						// call.
						current = var2_filter.Current;
						pos++;
						return true;
						resumeState_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR4 children of the first input node that contain ScheduleDPM, which feed
		/// seq2839_filter.
		/// </summary>
		private class seq2840_filter : IEnumerable
		{
		
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2840_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2840_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				 public Enumerator(MappingMapToExcel_file_4.seq2840_filter closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
								goto resumeState_1; 
							case 2:
								goto resumeState_2; 
							case 3:
								goto resumeState_3; 
						}
						resumeState_1:
		
						state = 2;
						// Only the first input node is searched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						resumeState_2:
						while(true)
						{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{ 
							state = 3;
							goto resumeState_3;
						}
						// A child is kept only if it has a ScheduleDPM element.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{ 
							break;
						}
						state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						resumeState_3:
						state = 0;
						// Releases the child enumerator at the end, and state 0 makes further
						// calls return false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third value is the text of AdditionsLessThan180Days under
		/// ScheduleDPM/PlantMachinery/Rate50/DepreciationDetail.
		/// </summary>
		private class seq2841_seq_ : IEnumerable
		{
		
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		
			public seq2841_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2841_seq_ closure;
				int state = 1;
	
				public Enumerator(MappingMapToExcel_file_4.seq2841_seq_ closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Returns the first attribute, then the second, then the computed text, and then
				/// false on the fourth call.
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
								// Follows the same five-level first-match path and conversion
								// chain as the other sequences, ending at
								// AdditionsLessThan180Days.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		private partial class seq2842_filter : IEnumerable
		{
		
			/// <summary>
			/// The raw input sequence, kept until an enumerator is created. It is not read in the
			/// constructor.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2842_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{ 
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts an independent enumerator over the same captured input.
				return new Enumerator(this); 
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
	
				private object current;
				private int pos = 0;
		 		private MappingMapToExcel_file_4.seq2842_filter closure;
				/// <summary>
				/// Enumerator of the inner filter chain, held between calls so that scanning can
				/// resume.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, so the first MoveNext performs the setup step.
				/// </summary>
				int state = 1;
				 public Enumerator(MappingMapToExcel_file_4.seq2842_filter closure)
				{ 
					this.closure = closure;
				} 
	
				public void Reset()
				{
					state = 0; pos = 0;
				}
			}
		}
	
	}

}
