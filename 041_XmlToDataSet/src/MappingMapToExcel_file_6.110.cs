/*
 * Lazy, forward-only node sequences for one part of a mapping class. The filter classes come in
 * pairs: an inner filter (seq1391, seq1394, seq1397, seq1400) yields the ITR6 child elements of
 * the first input item that have a ScheduleDPM child. Its outer partner (seq1390, seq1393,
 * seq1396, seq1399) enumerates that inner filter and keeps only items whose first ScheduleDPM,
 * then first PlantMachinery, has a Rate15 child. seq1392, seq1395 and seq1398 each yield exactly
 * three items: an attribute node passed in, a new attribute whose value is "n", and the text of
 * one numeric element read from ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail below a given
 * node. Each enumerator is a small state machine that does no work until the first MoveNext,
 * counts the items it yields in Position, and releases any inner enumerator when exhausted or
 * disposed.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		
		private partial class seq1390_filter : IEnumerable
		{
			/// <summary>
			/// Outer-stage enumerator: it pulls items from a fresh seq1391_filter over the same
			/// input and passes on only those that have a Rate15 element at
			/// ScheduleDPM/PlantMachinery. An item such as an ITR6 element whose PlantMachinery
			/// lacks Rate15 is skipped without being yielded.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item returned by the last successful MoveNext. It keeps that value after the
				/// sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far. The first yielded item makes it 1, so it is a
				/// one-based position once enumeration has started.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Owning sequence, read only to reach its input sequence when the inner filter is
				/// built.
				/// </summary>
				private seq1390_filter closure;
				/// <summary>
				/// Inner-stage enumerator. It stays null until the first MoveNext and is set back
				/// to null after exhaustion or Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				
				/// <summary>
				/// State values: 1 means not started, 2 means inside the scanning loop, 3 means the
				/// inner source is exhausted, and 0 means finished, where MoveNext returns false at
				/// once.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1390_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				/// <summary>
				/// Each call resumes where the previous one stopped. The switch jumps straight back
				/// into the scanning loop (state 2) or to the cleanup (state 3), so inner items
				/// already tested are never revisited and each inner item is tested exactly once.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								break;
							case 2:
								goto nextbranch0;
								break;
							case 3:
								goto nextbranch1;
								break;
						}
						// The state is set to 2 before the inner enumerator is created, so the
						// next call resumes inside the loop instead of rebuilding the inner
						// filter.
						state = 2;
						var2_filter = new seq1391_filter(closure.var1_filter_elements_qname).GetEnumerator();
	// Resume point for state 2. Execution continues with the next inner item after the one yielded
	// last.
	nextbranch0:
						
						while (true)
						{
							state = 2;
							// Once the inner filter runs dry, the state moves to 3 and control
							// goes to the cleanup, which turns it into 0.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto nextbranch1;
							}
							// Only the first ScheduleDPM and the first PlantMachinery in it are
							// examined. A Rate15 that exists only under a second PlantMachinery
							// does not make the item pass.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
								break;
							else
								state = 2;
						}
						// The inner item itself is yielded, not the Rate15 element that was
						// tested.
						current = var2_filter.Current;
						pos++;
						return true;
						
		// Cleanup on exhaustion: the inner enumerator is released and cleared, and state 0 makes
		// every later call return false.
		nextbranch1:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false; // should not be reached
				}
				/// <summary>
				/// Releases the inner enumerator when enumeration stops early. After exhaustion the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner-stage filter: it selects ITR6 elements under the first item of its input that
		/// contain a ScheduleDPM element. Each outer filter builds its own instance over the same
		/// input.
		/// </summary>
		private class seq1391_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is used, and it is read again each time a new
			/// enumerator starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1391_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new, independent enumerator, so several passes over the same
			/// sequence do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1391_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the input's first item. It is created
				/// lazily and cleared at the end.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq1391_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								break;
							case 2:
								goto nextbranch0;
								break;
							case 3:
								goto nextbranch1;
								break;
						}
						state = 2;
						// The first input item is cast to a node before its children are filtered,
						// so the input must start with a node. Later items in the input are
						// ignored.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	nextbranch0:
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto nextbranch1;
							}
							// An ITR6 element passes if it has at least one ScheduleDPM child,
							// whatever that child contains.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								break;
							else
								state = 2;
						}
						// The matching ITR6 element is yielded, and the next call continues with
						// the following sibling.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
		nextbranch1:
						
						state = 0;
						// The child enumerator is released at the end, so Dispose afterwards finds
						// nothing left to release.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false; // should not be reached
				}
				/// <summary>
				/// Releases the child enumerator if enumeration is abandoned before it ends.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence: the given attribute node, a new attribute with the given name and
		/// value "n", and the numeric text of DepreciationAtFullRate found below the given node.
		/// </summary>
		private class seq1392_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built on the second step.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the
			/// ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail/DepreciationAtFullRate path is
			/// read, taking the first match at each level.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1392_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1392_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1392_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				/// <summary>
				/// No loop is needed here. States 1, 2 and 3 each yield one item and advance, and
				/// state 0 ends the sequence, so Position reaches 3 at the last item.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								state = 2;
								// First item: the stored attribute node itself.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								break;
							case 2:
								state = 3;
								// Second item: a fresh attribute is built on each pass through
								// this state, so two enumerations yield two distinct attribute
								// nodes.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
								break;
							case 3:
								state = 0;
								// Third item: the element's text is parsed as a decimal, taken
								// through integer and unsigned long forms, then turned into a
								// double and formatted as text. For text "1250" the chain carries
								// 1250 through every step and formats 1250 back as text. The path
								// is read only at this point, not when the sequence is
								// constructed.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationAtFullRate", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
								break;
						}
					}
					return false; // should not be reached
				}
				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same outer Rate15 test as seq1390_filter, applied to a fresh seq1394_filter over its own
		/// input.
		/// </summary>
		private class seq1393_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1393_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1393_filter closure;
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1393_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								break;
							case 2:
								goto nextbranch0;
								break;
							case 3:
								goto nextbranch1;
								break;
						}
						state = 2;
						// A new inner filter is built for every enumeration, so the input is read
						// again each time.
						var2_filter = new seq1394_filter(closure.var1_filter_elements_qname).GetEnumerator();
	nextbranch0:
						
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto nextbranch1;
							}
							// Checks only the first ScheduleDPM and the first PlantMachinery under
							// each candidate item.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
								break;
							else
								state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
		nextbranch1:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false; // should not be reached
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same ITR6-with-ScheduleDPM selection as seq1391_filter, feeding seq1393_filter.
		/// </summary>
		private class seq1394_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1394_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1394_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq1394_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								break;
							case 2:
								goto nextbranch0;
								break;
							case 3:
								goto nextbranch1;
								break;
						}
						state = 2;
						// Reads only the first item of the input, which must be a node.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	nextbranch0:
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto nextbranch1;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								break;
							else
								state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
		nextbranch1:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false; // should not be reached
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1392_seq_, but the third item is read from
		/// DepreciationAtHalfRate.
		/// </summary>
		private class seq1395_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1395_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1395_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1395_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								break;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
								break;
							case 3:
								state = 0;
								// Same path and number conversion as in seq1392_seq_, ending at
								// DepreciationAtHalfRate instead of DepreciationAtFullRate.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationAtHalfRate", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
								break;
						}
					}
					return false; // should not be reached
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer stage paired with seq1397_filter, using the same ScheduleDPM/PlantMachinery/Rate15
		/// test.
		/// </summary>
		private class seq1396_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1396_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1396_filter closure;
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1396_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								break;
							case 2:
								goto nextbranch0;
								break;
							case 3:
								goto nextbranch1;
								break;
						}
						state = 2;
						// The inner enumerator is created only when the first MoveNext runs.
						var2_filter = new seq1397_filter(closure.var1_filter_elements_qname).GetEnumerator();
	nextbranch0:
						
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto nextbranch1;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
								break;
							else
								state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
		nextbranch1:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false; // should not be reached
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner stage paired with seq1396_filter, yielding ITR6 elements that carry ScheduleDPM.
		/// </summary>
		private class seq1397_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1397_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1397_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq1397_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								break;
							case 2:
								goto nextbranch0;
								break;
							case 3:
								goto nextbranch1;
								break;
						}
						state = 2;
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	nextbranch0:
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto nextbranch1;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								break;
							else
								state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
		nextbranch1:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false; // should not be reached
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1392_seq_, but the third item is read from
		/// AddlnDeprOnGT180DayAdditions under DepreciationDetail.
		/// </summary>
		private class seq1398_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1398_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1398_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1398_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								break;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
								break;
							case 3:
								state = 0;
								// Same parse-and-convert chain as the other seq_ classes, applied
								// to the first AddlnDeprOnGT180DayAdditions found along the path.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
								break;
						}
					}
					return false; // should not be reached
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer stage paired with seq1400_filter, using the same Rate15 test.
		/// </summary>
		private class seq1399_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1399_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1399_filter closure;
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1399_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								break;
							case 2:
								goto nextbranch0;
								break;
							case 3:
								goto nextbranch1;
								break;
						}
						state = 2;
						// Each enumeration builds its own seq1400_filter, so separate enumerators
						// never share inner state.
						var2_filter = new seq1400_filter(closure.var1_filter_elements_qname).GetEnumerator();
	nextbranch0:
						
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto nextbranch1;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate15", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
								break;
							else
								state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
		nextbranch1:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false; // should not be reached
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner stage paired with seq1399_filter, using the same ITR6 and ScheduleDPM selection.
		/// </summary>
		private class seq1400_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1400_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq1400_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq1400_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
								break;
							case 1:
								break;
							case 2:
								goto nextbranch0;
								break;
							case 3:
								goto nextbranch1;
								break;
						}
						state = 2;
						// Only the first item of the input is examined, and its ITR6 children are
						// scanned in document order.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	nextbranch0:
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto nextbranch1;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								break;
							else
								state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
		nextbranch1:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false; // should not be reached
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq1401_seq_ : IEnumerable
		{
			/// <summary>
			/// Same three inputs as the other seq_ classes: an attribute to pass on, a name for a
			/// new attribute, and a node from which a value is read.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			/// <summary>
			/// Stores the three inputs without reading them, so the node is not examined until
			/// enumeration begins.
			/// </summary>
			public seq1401_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		}
	}
}
