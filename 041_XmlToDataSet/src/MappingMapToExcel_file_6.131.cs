/*
 * Builds lazily evaluated node sequences for one mapping. The filter classes pick ITR6 elements
 * under the first node of an input sequence: the inner stages keep those with a ScheduleDPM child,
 * and the outer stages (seq1581, seq1584, seq1587) take that output and keep only elements with a
 * ScheduleDPM/PlantMachinery/Rate60 path. The sequence classes each yield three items in fixed
 * order: a given attribute node, a newly created attribute, and a number read as text from one
 * depreciation element under Rate60/DepreciationDetail. Each enumerable stores its constructor
 * arguments and gives every GetEnumerator call a fresh enumerator, so separate loops never share
 * position. Each enumerator is an integer-state machine that does no work until MoveNext, owns any
 * inner enumerator it builds, and disposes it at the end or in Dispose.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	/// <summary>
	/// Mapping "MapToExcel_file_6"
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Filter
		/// </summary>
		private partial class seq1579_filter: IEnumerable
		{
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// Each call creates an independent enumerator bound to this filter, so two loops
				// over the same filter keep separate states and positions.
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				/// <summary>
				/// Counts the items returned so far; it is incremented just before each successful
				/// MoveNext returns, so Position is 1 while the first item is current.
				/// </summary>
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }

				//IDisposable
				public void Dispose()
				{
					// Releases the inner ITR6 enumerator if the caller stops before the end, and
					// clears the field so it is not disposed again through this field.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
	
				//members
				private seq1579_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the input's first item; null until the
				/// first MoveNext builds it and null again once the end has been reached.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
	
				/// <summary>
				/// State values: 1 = not started, 2 = scanning ITR6 elements, 3 = scan exhausted, 0
				/// = finished; each MoveNext resumes from the value its previous call left.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq1579_filter closure)
				{
					// Keeps the owning filter so MoveNext can read that filter's input sequence
					// when it first runs.
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					// This loop only wraps the resume dispatch; every path through its body
					// returns, so it never runs twice in one call.
					while (state != 0)
					{
						switch (state)
						{
						// State 1 leaves the switch and falls through to the setup code below;
						// states 2 and 3 jump back into the scan or into the end handling.
						case 1:
							break;
						case 2:
							goto callNext0;
						case 3:
							goto atEnd1;
						}
	
						// Set before the inner enumerator is built so that any later call resumes
						// at the scan instead of building it again.
						state = 2;
						// Only the first item of the stored input is used, cast to a node, and its
						// child elements named ITR6 are enumerated; any further input items are
						// ignored.
						var2_filter_elements_qname = Altova.Functions.Core
							.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator()
							;
	
						// Resume point: each call continues with the element after the one it last
						// returned.
						callNext0:
							while(true)
							{
								state = 2;
								// When the children run out, state becomes 3 and control jumps to
								// the end handling, which disposes the inner enumerator.
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto atEnd1; }
								// An element is kept only if it has at least one ScheduleDPM
								// child; with three ITR6 elements of which only the second has
								// one, the first call returns the second and the next call returns
								// false.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core
									.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
	
							// The matching ITR6 element itself becomes Current, not its
							// ScheduleDPM child.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
	
						atEnd1:
							state = 0;
							// The inner enumerator is released as soon as the end is reached, so a
							// later Dispose finds the field already null.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
	
					}
					// Reached only when state is already 0, so every call after the end keeps
					// returning false.
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Sequence
		/// </summary>
		private class seq1580_seq_: IEnumerable
		{
			//members
			private IMFNode var1_create_attribute_qname; 
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname; 
			/// <summary>
			/// Node from which the ScheduleDPM path is followed to produce the third item.
			/// </summary>
			private IMFNode var3_current; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1580_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// The three arguments are stored unchanged; nothing is evaluated until an
				// enumerator's MoveNext reaches the matching state.
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_qname = var2_create_qname; 
				this.var3_current = var3_current; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, so each loop yields all three items again and
				// creates a new attribute for the second one.
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
				}
	
				//members
				private seq1580_seq_ closure;
	
				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance to the next; state 0 means all
				/// three items have been returned.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq1580_seq_ closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item: the attribute node passed to the constructor, returned
							// as given.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute named by the stored QName whose value
							// is the boxed string literal.
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Third item: from var3_current it takes the first ScheduleDPM,
							// PlantMachinery, Rate60, DepreciationDetail and
							// DepreciationAtFullRate element in turn, parses that node's text as a
							// decimal, converts it to an integer, then to ulong, back to decimal
							// and to double, and turns the double into a string; text "1500" gives
							// the string form of the double 1500.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtFullRate","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("Rate60","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// After the third item state is 0, so the loop is skipped and MoveNext returns
					// false.
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Filter
		/// </summary>
		private class seq1581_filter: IEnumerable
		{
			//members
			private IEnumerable var1_filter_elements_qname; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1581_filter(IEnumerable var1_filter_elements_qname)
			{
				// Input sequence, handed unchanged to a new inner seq1582_filter each time an
				// enumeration starts.
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// Each enumerator builds its own inner filter, so concurrent loops do not share
				// the inner scan.
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
					// Disposes the inner filter's enumerator if the caller stops early; the field
					// is cleared so later disposal through it sees null.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
	
				//members
				private seq1581_filter closure;
				/// <summary>
				/// Enumerator of the inner seq1582_filter, which supplies ITR6 elements that
				/// already have a ScheduleDPM child.
				/// </summary>
				private IEnumerator var2_filter = null;
	
				/// <summary>
				/// Same state scheme as the other filters: 1 not started, 2 scanning, 3 exhausted,
				/// 0 finished.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq1581_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto callNext0;
						case 3:
							goto atEnd1;
						}
	
						state = 2;
						// This filter is a second stage: it reads only what seq1582_filter yields
						// for the same input.
						var2_filter  = new seq1582_filter( closure.var1_filter_elements_qname).GetEnumerator()
							;
	
						callNext0:
							while(true)
							{
								state = 2;
								// When the inner filter runs out, state 3 sends control to the end
								// handling, which releases the inner enumerator.
								if (!var2_filter.MoveNext()) { state = 3; goto atEnd1; }
								// Keeps an element only if a Rate60 element exists under its first
								// ScheduleDPM and that ScheduleDPM's first PlantMachinery; an
								// element whose first PlantMachinery has no Rate60 is skipped even
								// when a later PlantMachinery has one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core
									.FilterElements(Altova.Functions.Core.CreateQName("Rate60","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
	
							// The ITR6 element from the inner filter becomes Current, not the
							// Rate60 node that was tested.
							current = var2_filter.Current;
							pos++;
							return true;
	
						atEnd1:
							state = 0;
							// Releases the inner enumerator at the end, so the whole two-stage
							// chain is disposed once the outer sequence is exhausted.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
	
					}
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Filter
		/// </summary>
		private class seq1582_filter: IEnumerable
		{
			//members
			private IEnumerable var1_filter_elements_qname; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1582_filter(IEnumerable var1_filter_elements_qname)
			{
				// Input sequence; only its first item is read, as the node whose ITR6 children are
				// scanned.
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
					// Releases the ITR6 child enumerator if the outer stage stops early.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
	
				//members
				private seq1582_filter closure;
				/// <summary>
				/// Built on the first MoveNext from the input's first item and cleared after the
				/// last element.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
	
				private int state = 1;
	
				public Enumerator(seq1582_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto callNext0;
						case 3:
							goto atEnd1;
						}
	
						state = 2;
						// Enumerates the ITR6 children of the input's first item, cast to a node;
						// later input items play no part.
						var2_filter_elements_qname = Altova.Functions.Core
							.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator()
							;
	
						callNext0:
							while(true)
							{
								state = 2;
								// Exhausting the children moves to state 3 and the end handling.
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto atEnd1; }
								// Passes on only ITR6 elements with a ScheduleDPM child, which is
								// the first condition the outer stage relies on.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core
									.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
	
							// Returns the ITR6 element itself so the outer stage can follow its
							// ScheduleDPM path.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
	
						atEnd1:
							state = 0;
							// Disposes and clears the child enumerator when the scan ends.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
	
					}
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Sequence
		/// </summary>
		private class seq1583_seq_: IEnumerable
		{
			//members
			private IMFNode var1_create_attribute_qname; 
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname; 
			/// <summary>
			/// Node from which the ScheduleDPM path is followed for the third item.
			/// </summary>
			private IMFNode var3_current; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1583_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// Arguments are stored unchanged and read only when MoveNext reaches each state.
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_qname = var2_create_qname; 
				this.var3_current = var3_current; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
				}
	
				//members
				private seq1583_seq_ closure;
	
				/// <summary>
				/// Each of states 1, 2 and 3 yields exactly one item; state 0 means the sequence is
				/// complete.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq1583_seq_ closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item: the attribute node given to the constructor.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute named by the stored QName with the
							// boxed string literal as its value.
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Third item: follows the same path as the full-rate sequence but ends
							// at the first DepreciationAtHalfRate element, then applies the same
							// decimal, integer, ulong, decimal, double and string chain to its
							// text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("Rate60","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// After the third item state is 0, so this returns false.
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Filter
		/// </summary>
		private class seq1584_filter: IEnumerable
		{
			//members
			private IEnumerable var1_filter_elements_qname; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1584_filter(IEnumerable var1_filter_elements_qname)
			{
				// Input sequence, passed to a new inner seq1585_filter when each enumeration
				// starts.
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
					// Disposes the inner seq1585_filter enumerator if the caller stops early, then
					// clears the field.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
	
				//members
				private seq1584_filter closure;
				/// <summary>
				/// Enumerator of the inner seq1585_filter; it yields ITR6 elements that have a
				/// ScheduleDPM child.
				/// </summary>
				private IEnumerator var2_filter = null;
	
				private int state = 1;
	
				public Enumerator(seq1584_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto callNext0;
						case 3:
							goto atEnd1;
						}
	
						state = 2;
						// Builds the first stage over the stored input; this class then narrows
						// its results.
						var2_filter  = new seq1585_filter( closure.var1_filter_elements_qname).GetEnumerator()
							;
	
						callNext0:
							while(true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) { state = 3; goto atEnd1; }
								// Keeps only elements where the first ScheduleDPM's first
								// PlantMachinery has a Rate60 child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core
									.FilterElements(Altova.Functions.Core.CreateQName("Rate60","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
	
							// Returns the ITR6 element from the inner stage unchanged.
							current = var2_filter.Current;
							pos++;
							return true;
	
						atEnd1:
							state = 0;
							// End reached: the inner enumerator is disposed and cleared, and state
							// 0 makes later calls return false.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
	
					}
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Filter
		/// </summary>
		private class seq1585_filter: IEnumerable
		{
			//members
			private IEnumerable var1_filter_elements_qname; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1585_filter(IEnumerable var1_filter_elements_qname)
			{
				// Input sequence whose first item is the node scanned for ITR6 children.
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
					// Releases the ITR6 child enumerator if enumeration is abandoned.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
	
				//members
				private seq1585_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
	
				private int state = 1;
	
				public Enumerator(seq1585_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto callNext0;
						case 3:
							goto atEnd1;
						}
	
						state = 2;
						// Enumerates ITR6 children of the input's first item; any other input
						// items are ignored.
						var2_filter_elements_qname = Altova.Functions.Core
							.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator()
							;
	
						callNext0:
							while(true)
							{
								state = 2;
								// No more children: state 3 and the end handling follow.
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto atEnd1; }
								// Only ITR6 elements with at least one ScheduleDPM child pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core
									.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
	
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
	
						atEnd1:
							state = 0;
							// Disposes and clears the child enumerator when the scan finishes.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
	
					}
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Sequence
		/// </summary>
		private class seq1586_seq_: IEnumerable
		{
			//members
			private IMFNode var1_create_attribute_qname; 
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname; 
			/// <summary>
			/// Node from which the ScheduleDPM path is followed for the third item.
			/// </summary>
			private IMFNode var3_current; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1586_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// Stores the arguments; each enumeration reads them again, so one instance can be
				// enumerated more than once.
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_qname = var2_create_qname; 
				this.var3_current = var3_current; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
				}
	
				//members
				private seq1586_seq_ closure;
	
				/// <summary>
				/// States 1, 2 and 3 yield one item each, in that order; 0 marks the end.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq1586_seq_ closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item: the supplied attribute node as given.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute named by the stored QName, holding the
							// boxed string literal.
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Third item: takes the first ScheduleDPM, PlantMachinery, Rate60 and
							// DepreciationDetail elements in turn, then the first
							// AddlnDeprOnGT180DayAdditions element, and converts its text through
							// decimal, integer, ulong, decimal and double into a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("Rate60","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// Returned once all three items have been produced.
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Filter
		/// </summary>
		private class seq1587_filter: IEnumerable
		{
			//members
			private IEnumerable var1_filter_elements_qname; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1587_filter(IEnumerable var1_filter_elements_qname)
			{
				// Input sequence, given unchanged to a new inner seq1588_filter at the start of
				// each enumeration.
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
					// Disposes the inner seq1588_filter enumerator if the caller stops early, then
					// clears the field.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
	
				//members
				private seq1587_filter closure;
				/// <summary>
				/// Enumerator of the inner seq1588_filter, yielding ITR6 elements with a
				/// ScheduleDPM child.
				/// </summary>
				private IEnumerator var2_filter = null;
	
				private int state = 1;
	
				public Enumerator(seq1587_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto callNext0;
						case 3:
							goto atEnd1;
						}
	
						state = 2;
						// First stage of the chain, built lazily on the first MoveNext.
						var2_filter  = new seq1588_filter( closure.var1_filter_elements_qname).GetEnumerator()
							;
	
						callNext0:
							while(true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) { state = 3; goto atEnd1; }
								// An element passes only if the first ScheduleDPM's first
								// PlantMachinery has a Rate60 child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core
									.FilterElements(Altova.Functions.Core.CreateQName("Rate60","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core
								.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
	
							// Current is the ITR6 element, not the Rate60 node.
							current = var2_filter.Current;
							pos++;
							return true;
	
						atEnd1:
							state = 0;
							// At the end the inner enumerator is disposed and cleared, and state 0
							// stops further iteration.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
	
					}
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Filter
		/// </summary>
		private class seq1588_filter: IEnumerable
		{
			//members
			private IEnumerable var1_filter_elements_qname; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1588_filter(IEnumerable var1_filter_elements_qname)
			{
				// Input sequence; only its first item is used as the parent of the ITR6 elements.
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//IDisposable
				public void Dispose()
				{
					// Releases the ITR6 child enumerator if the outer stage stops early.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
	
				//members
				private seq1588_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
	
				private int state = 1;
	
				public Enumerator(seq1588_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto callNext0;
						case 3:
							goto atEnd1;
						}
	
						state = 2;
						// Enumerates ITR6 children of the input's first item, cast to a node.
						var2_filter_elements_qname = Altova.Functions.Core
							.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator()
							;
	
						callNext0:
							while(true)
							{
								state = 2;
								// Children exhausted: state 3 leads to disposal and a false
								// result.
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto atEnd1; }
								// Passes on ITR6 elements that have at least one ScheduleDPM
								// child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core
									.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
	
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
	
						atEnd1:
							state = 0;
							// Disposes and clears the child enumerator when the scan ends.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
	
					}
					return false;
				}	
			}
		};
	
		/// <summary>
		/// Sequence
		/// </summary>
		private partial class seq1589_seq_: IEnumerable
		{
			//members
			private IMFNode var1_create_attribute_qname; 
			/// <summary>
			/// Name of the attribute created by this sequence.
			/// </summary>
			private Altova.Types.QName var2_create_qname; 
			/// <summary>
			/// Node from which this sequence's element path starts.
			/// </summary>
			private IMFNode var3_current; 
	
			/// <summary>
			/// Constructor
			/// </summary>
			public seq1589_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// Stores the three arguments unchanged for the enumerator to read through its
				// closure field.
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_qname = var2_create_qname; 
				this.var3_current = var3_current; 
			}
			
			/// <summary>
			/// IEnumerable.GetEnumerator
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting in state 1.
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Enumerator
			/// </summary>
			private partial class Enumerator: IMFEnumerator
			{
				//IMFEnumerator
				private object current = null;
				/// <summary>
				/// Count of items returned so far, read through Position.
				/// </summary>
				private int pos = 0;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
	
				//IEnumerator
				public object Current { get { return current; } }
	
				//members
				private seq1589_seq_ closure;
	
				/// <summary>
				/// Starts at 1, the not-started state used by every enumerator here.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq1589_seq_ closure)
				{
					// Keeps the owning sequence so the enumerator can read its stored attribute,
					// QName and start node.
					this.closure = closure;
				}
				
			}
		};
	}
}
