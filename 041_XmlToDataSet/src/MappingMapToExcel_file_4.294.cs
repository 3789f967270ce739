/*
 * Lazily filters sequences of XML elements and builds small output sequences for a mapping that
 * reads an income-tax return document. Three chains of filter enumerables are nested three deep:
 * the innermost stage takes the first item of its input, walks that node's ITR4 child elements and
 * keeps those with a ScheduleDOA child. The middle stage keeps those whose first ScheduleDOA has
 * an IntangibleAssets child, and the outer stage keeps those whose first IntangibleAssets has a
 * Rate25 child. Each enumerator is a state machine that opens its inner enumerator on the first
 * MoveNext and disposes it when the source runs out. The seq_ classes yield two given attribute
 * nodes, then a number read from below a given node and turned into a string.
 */
using System;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3315_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields the items of a seq3316_filter sequence whose first ScheduleDOA child's
				/// first IntangibleAssets child has at least one Rate25 child. State 1 opens the
				/// inner enumerator, state 2 pulls and tests candidates, state 3 releases the inner
				/// enumerator, and state 0 means finished. Each case either returns or jumps with
				/// goto, so the while loop only guards the switch.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The inner enumerator is created on the first MoveNext, not at
								// construction, so no XML is read until iteration starts; it
								// receives the same input sequence this enumerable was built with.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3316_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								// An exhausted inner sequence jumps to the cleanup state rather
								// than returning here, so the inner enumerator is released on the
								// normal end path.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The test goes through ScheduleDOA, then IntangibleAssets, taking
								// the first match at each level, and checks that Rate25 exists
								// below. A Rate25 under a second IntangibleAssets or a second
								// ScheduleDOA is therefore not seen.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// The matching source node is yielded, not the Rate25 element;
									// pos counts matches, so Position is 1 after the first match.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A candidate that fails the test is skipped by looping back for
								// the next one without returning to the caller.
								goto case 2;
							
							case 3: 
								state = 0;
								// State is set to 0 before the release, so later MoveNext calls
								// skip the loop and return false without touching the cleared
								// inner enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// A caller that stops iterating early relies on this to release the inner
				/// enumerator; after a full run, MoveNext has already cleared the field.
				/// </summary>
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the first chain. It wraps seq3317_filter and keeps the items whose first
		/// ScheduleDOA child has an IntangibleAssets child; seq3315_filter consumes its output.
		/// </summary>
		private class seq3316_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is only stored here and passed unchanged down to the innermost
			/// stage when enumeration begins.
			/// </summary>
			public seq3316_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The last yielded item; it keeps that value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items yielded so far.
				/// </summary>
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3316_filter closure;
				/// <summary>
				/// The inner seq3317_filter enumerator. It is null until the first MoveNext and
				/// again after the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starting at 1 means the first MoveNext performs the setup step.
				/// </summary>
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3316_filter closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Equals the 1-based index of Current after a successful MoveNext, and 0 before
				/// the first one.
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
				
				/// <summary>
				/// Works like the outer stage's MoveNext but one level shallower: state 1 opens a
				/// seq3317_filter enumerator, state 2 tests each candidate, and state 3 releases
				/// it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3317_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// seq3317_filter only yields nodes that have a ScheduleDOA child,
								// so First here always has an element to work on; only the first
								// ScheduleDOA is checked for IntangibleAssets.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 2;
							
							case 3: 
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when iteration is abandoned before the end.
				/// </summary>
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			/// <summary>
			/// The input sequence shared by every enumerator this object creates; it is never
			/// reassigned after construction.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so the sequence
			/// can be walked more than once, re-reading the input each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost stage of the first chain. It reads the first item of the input as a node,
		/// lists its ITR4 children in the ITR4 namespace, and keeps those with at least one
		/// ScheduleDOA child in the master namespace.
		/// </summary>
		private class seq3317_filter : System.Collections.IEnumerable
		{
			public seq3317_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3317_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input item; it is created in
				/// state 1 and released in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3317_filter closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
				/// Candidates come directly from the XML rather than from another filter stage;
				/// otherwise the states run as in the outer stages.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Only the first item of the input sequence is used, and it is
								// cast to IMFNode, so that item must be a node. Any further input
								// items are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// An ITR4 element with no ScheduleDOA child fails this test, and
								// the goto below skips it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								goto case 2;
							
							case 3: 
								state = 0;
								// The ITR4 child enumerator is released once all children have
								// been tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// A fixed sequence of three items: the two attribute nodes passed in, then the
		/// TotalDepreciation value found below var3_current, as a string.
		/// </summary>
		private class seq3318_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first, exactly as passed to the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node from which the third item's element path starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3318_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3318_seq_ closure;
				/// <summary>
				/// The states 1, 2 and 3 select which of the three items comes next; 0 means all
				/// three have been yielded.
				/// </summary>
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3318_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
				/// Each call moves one state forward and returns one item, so the fourth and later
				/// calls return false. No case loops back.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The stored attribute node is handed out as is; nothing is copied
								// or validated.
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
								// The value is computed only when the third item is requested. The
								// path is the first ScheduleDOA, IntangibleAssets, Rate25,
								// DepreciationDetail and TotalDepreciation below var3_current. Its
								// text is parsed as a decimal, converted to an integer, then
								// through unsigned long and back to decimal, then to double and
								// string. A fractional part such as the .75 in 1500.75 is gone
								// after the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// This enumerator opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void  Dispose()
				{
				}
			}
			
			/// <summary>
			/// Each enumerator re-reads var3_current when it reaches the third item, so changes in
			/// that node show up on a later pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer stage of the second chain, with the same Rate25 test as seq3315_filter, built on
		/// seq3320_filter.
		/// </summary>
		private class seq3319_filter : System.Collections.IEnumerable
		{
			public seq3319_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3319_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3319_filter closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
								// As in the first chain, the middle stage is created lazily with
								// the original input sequence.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3320_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// This stage keeps the first-match-per-level rule, so only the
								// first ScheduleDOA and its first IntangibleAssets are checked for
								// Rate25.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 2;
							
							case 3: 
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the seq3320_filter enumerator if iteration stops before exhaustion.
				/// </summary>
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle stage of the second chain. It keeps the items from seq3321_filter whose first
		/// ScheduleDOA has an IntangibleAssets child.
		/// </summary>
		private class seq3320_filter : System.Collections.IEnumerable
		{
			public seq3320_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3320_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3320_filter closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
								// The innermost stage is opened on the first call and receives the
								// unchanged input sequence.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3321_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// ScheduleDOA is known to exist for every candidate because
								// seq3321_filter already required it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 2;
							
							case 3: 
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost stage of the second chain. It keeps the ITR4 children, of the first input
		/// item, that have a ScheduleDOA child.
		/// </summary>
		private class seq3321_filter : System.Collections.IEnumerable
		{
			public seq3321_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3321_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3321_filter closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
								// As in seq3317_filter, only the first input item is read and it
								// must be a node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A failing ITR4 element is skipped, and the loop continues with
								// its next sibling match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								goto case 2;
							
							case 3: 
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence like seq3318_seq_, except that the third item reads
		/// ExpdrOnTrforSaleAsset instead of TotalDepreciation.
		/// </summary>
		private class seq3322_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// The two attribute nodes are yielded first and second; var3_current is only the
			/// starting point of the third item's lookup.
			/// </summary>
			public seq3322_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3322_seq_ closure;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3322_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
								// Follows the same ScheduleDOA, IntangibleAssets, Rate25,
								// DepreciationDetail path below var3_current and then
								// ExpdrOnTrforSaleAsset. The value goes through the same
								// conversion chain, so only its whole-number part reaches the
								// resulting string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer stage of the third chain, with the Rate25 test applied to the output of
		/// seq3324_filter.
		/// </summary>
		private class seq3323_filter : System.Collections.IEnumerable
		{
			public seq3323_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3323_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3323_filter closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
								// The nested stages are opened only when this enumerator first
								// advances.
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3324_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only nodes whose first IntangibleAssets has a Rate25 child are
								// passed to the caller.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 2;
							
							case 3: 
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle stage of the third chain. Its members are in a different order from the other
		/// middle stages, but it behaves the same: it keeps seq3325_filter items whose first
		/// ScheduleDOA has IntangibleAssets.
		/// </summary>
		private class seq3324_filter : System.Collections.IEnumerable
		{
			public seq3324_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// A fresh enumerator starts in state 1, so every enumeration reopens the innermost
			/// stage.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3324_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3324_filter closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
								var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3325_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Failing candidates are skipped silently; no item in this chain
								// is ever yielded twice, because each candidate is taken once from
								// the inner enumerator.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 2;
							
							case 3: 
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the third chain. It keeps the ITR4 children, of the first input item,
		/// that have a ScheduleDOA child.
		/// </summary>
		private class seq3325_filter : System.Collections.IEnumerable
		{
			public seq3325_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3325_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3325_filter closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
								// Only the first input item is read, and it is cast to IMFNode
								// before its ITR4 children are filtered.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2: 
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The ScheduleDOA test is the same as in the other innermost
								// stages.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								goto case 2;
							
							case 3: 
								state = 0;
								// The child enumerator is released and cleared when the ITR4
								// children are exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							
						}
					}
					return false;
				}
				
				public void  Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		private partial class seq3326_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first by this enumerable's enumerator, as passed in.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, as passed in.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node from which the value lookup for a later item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three nodes only; nothing is read from the XML until enumeration.
			/// </summary>
			public seq3326_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call creates an independent enumerator starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the stored nodes.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_4.seq3326_seq_ closure;
				/// <summary>
				/// Starting at 1 selects the first attribute node on the first MoveNext.
				/// </summary>
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3326_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void  Reset()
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
			}
		}
	}
}
