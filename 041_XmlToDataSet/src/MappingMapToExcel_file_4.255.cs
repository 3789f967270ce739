/*
 * Builds lazy node sequences for a mapping that reads ITR4 return XML and emits, for each selected
 * return, two attribute nodes followed by a numeric string taken from its Rate80
 * plant-and-machinery depreciation detail. The filter classes work in pairs: an inner filter takes
 * the first input node, walks its ITR4 children and keeps those with a ScheduleDPM child, and an
 * outer filter wraps it and keeps only items whose ScheduleDPM/PlantMachinery/Rate80 path exists.
 * Each seq_ class yields three values in fixed order: its two stored attribute nodes, then one
 * DepreciationDetail field passed through a chain of numeric conversions and back to text. Every
 * enumerator is a hand-built state machine in which an integer state tells MoveNext where to
 * resume, pos counts yielded items, and the upstream enumerator is disposed once the input runs
 * out.
 */
using System.Collections;
using System.Collections.Generic;

using Altova;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class 	seq2936_filter : IEnumerable 
		{
			/// <summary>
			/// Only stores the input sequence. Nothing is read until enumeration starts, so changes
			/// to the input before the first MoveNext are seen.
			/// </summary>
			public seq2936_filter(IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new, independent enumerator, so every pass re-evaluates the
			/// filter from the start of the stored input.
			/// </summary>
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Single-pass state machine. State 1 means not started, 2 means inside the loop over
			/// ITR4 elements, and 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the node last yielded. It keeps that value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts yielded items, so Position is 1 after the first item.
				/// </summary>
				private int pos;

				/// <summary>
				/// Back-reference to the owning sequence, used only to read its stored input when
				/// the loop is first set up.
				/// </summary>
				private seq2936_filter closure;

				/// <summary>
				/// Enumerator over the ITR4 elements under the first input node. It is created
				/// lazily on the first MoveNext and released when the loop ends or Dispose runs.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starting at 1 makes the first MoveNext fall through the switch into setup
				/// instead of resuming the loop.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2936_filter closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Each call resumes where the last one returned. State 1 sets up the element
				/// enumerator, and state 2 jumps back into the loop to test the next candidate. A
				/// call returns true with Current set to the next match, or returns false once the
				/// input is exhausted.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
	switch (state)
	{
						// Not started yet: leave the switch and run the setup below.
						case 1: 	break;
	
						// Resume right after the previously yielded element so it is not tested
						// again.
						case 2: 	goto L0;
	
						case 3: 	goto L1;
	
					}
	// Only the first node of the input is used. If the input holds two documents, only the ITR4
	// children of the first are considered. State is set before the enumerator is created, so
	// later calls resume in the loop.
	state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); 
					L0: 
					while (true)
					{
state = 2;
					 	// Input exhausted: go to cleanup, which marks the sequence finished.
					 	if (!var2_filter_elements_qname.MoveNext()) {{state = 3;
						 goto L1;}}
// Keeps an ITR4 element only if it has at least one ScheduleDPM child in the master namespace.
// Elements without one are skipped, and the loop moves on.
if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
		break;
state = 2;
					}
					// Yield the matching element and leave state at 2, so the next call continues
					// from the following element.
					current = var2_filter_elements_qname.Current;
					 ++pos; return true;
					// Setting state to 0 makes any later MoveNext skip the while loop and return
					// false. The element enumerator is released here, so Dispose afterwards has
					// nothing left to close.
					L1:; state=0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 

					return false;
					}
					// Reached when the sequence is already finished.
					return false;
				}
				/// <summary>
				/// Releases the element enumerator if iteration stopped early. Clearing the field
				/// keeps MoveNext's cleanup and this method from both holding the same reference.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence. The two attribute nodes come first, in constructor order,
		/// followed by the AdditionsLessThan180Days value read from the current return.
		/// </summary>
		private class 	seq2937_seq_ : IEnumerable 
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the ScheduleDPM path is resolved for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2937_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// States 1, 2 and 3 each yield one item, and state 0 ends the sequence. Exactly three
			/// items come out per pass.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2937_seq_ closure;

				private int state = 1;
				public Enumerator(seq2937_seq_ closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// The switch sits directly inside the while loop. Each case returns on its own, so
				/// a call yields at most one item, and a call in state 0 falls through to return
				/// false.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
	switch (state)
	{
						// Advance to state 2 before returning, so the next call yields the second
						// attribute.
						case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
	
						case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
	
						// Last item: state drops to 0 first, so the call after this one returns
						// false.
						case 3: 
	state = 0;
		// Walks ScheduleDPM, PlantMachinery, Rate80, DepreciationDetail and
		// AdditionsLessThan180Days, taking the first match at each level, then converts the node's
		// text to decimal, to integer, to unsigned long, back to decimal, to double, and finally
		// to a string. For element text 1500, each step keeps the value 1500 before it becomes
		// text again.
		current = 
	CoreTypes.DoubleToString( 
	CoreTypes.DecimalToDouble( 
	CoreTypes.ULongToDecimal( 
	CoreTypes.DecimalToULong( 
	CoreTypes.DecimalToInteger( 
	CoreTypes.ParseDecimal(
	CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
		 // Position becomes 3 here, matching the count of items yielded.
		 ++pos; return true;
	
					}
	return false;
	}
					/// <summary>
					/// Nothing to release, because this enumerator opens no upstream enumerator.
					/// </summary>
					public void Dispose() {}
			}
		}
		/// <summary>
		/// Outer filter. It passes through the ITR4 elements produced by seq2939_filter that also
		/// have a Rate80 group under their first ScheduleDPM and first PlantMachinery.
		/// </summary>
		private class 	seq2938_filter : IEnumerable 
		{
			/// <summary>
			/// Source handed unchanged to the inner filter, which takes its first node.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2938_filter(IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Same state scheme as the inner filter: state 1 sets up, state 2 resumes the loop,
			/// and state 0 means done.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2938_filter closure;

				/// <summary>
				/// Enumerator over the inner filter's output, so each item it returns already has a
				/// ScheduleDPM child.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(seq2938_filter closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Pulls items from the inner filter until one passes the Rate80 test, then yields
				/// that item. It returns false once the inner filter is exhausted.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
	switch (state)
	{
						case 1: 	break;
	
						case 2: 	goto L0;
	
						case 3: 	goto L1;
	
					}
	// Stacking the two filters means the ScheduleDPM test runs first, and the Rate80 test runs
	// only on elements that passed it.
	state = 2; var2_filter = new seq2939_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
					L0: 
					while (true)
					{
state = 2;
					 	if (!var2_filter.MoveNext()) {{state = 3;
						 goto L1;}}
// Only the first ScheduleDPM and the first PlantMachinery are examined. A Rate80 under a second
// PlantMachinery does not make the element pass.
if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
		break;
state = 2;
					}
					// The yielded item is the ITR4 element itself, not the Rate80 node used for
					// the test.
					current = var2_filter.Current;
					 ++pos; return true;
					// Marks the sequence finished and releases the inner filter's enumerator,
					// which in turn releases its own.
					L1:; state=0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; 

					return false;
					}
					return false;
				}
				/// <summary>
				/// Covers callers that stop before the end. Disposing this enumerator also closes
				/// the inner filter's enumerator.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; 
				}
			}
		}
		/// <summary>
		/// Inner stage for seq2938_filter. It reads the first input node, enumerates its ITR4
		/// children and keeps those with a ScheduleDPM child.
		/// </summary>
		private class 	seq2939_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2939_filter(IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2939_filter closure;

				/// <summary>
				/// Created on the first MoveNext from the first node of the stored input.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq2939_filter closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Resumable loop. Each true result yields one ITR4 element that has a ScheduleDPM
				/// child, and exhaustion returns false and releases the enumerator.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
	switch (state)
	{
						case 1: 	break;
	
						case 2: 	goto L0;
	
						case 3: 	goto L1;
	
					}
	// Any input nodes after the first are ignored.
	state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); 
					L0: 
					while (true)
					{
state = 2;
					 	if (!var2_filter_elements_qname.MoveNext()) {{state = 3;
						 goto L1;}}
// An element with no ScheduleDPM child is skipped, and the next one is tried in the same call.
if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
		break;
state = 2;
					}
					current = var2_filter_elements_qname.Current;
					 ++pos; return true;
					// After this point every call returns false, because state is 0.
					L1:; state=0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 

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
		/// Three-item sequence like seq2937_seq_, but its third item is the
		/// RealizationPeriodLessThan180days value under Rate80.
		/// </summary>
		private class 	seq2940_seq_ : IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root for resolving the ScheduleDPM path. The resulting text is what gets converted.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2940_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2940_seq_ closure;

				private int state = 1;
				public Enumerator(seq2940_seq_ closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Yields the first attribute, then the second, then the converted value, and
				/// returns false after that.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
	switch (state)
	{
						// The first call yields the first attribute node and moves to state 2.
						case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
	
						case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
	
						// Final step: state 0 is set before the value is computed, so the next
						// call ends the sequence.
						case 3: 
	state = 0;
		// Same conversion chain as the other seq_ classes, applied to
		// RealizationPeriodLessThan180days found through the first node at each level of the path.
		current = 
	CoreTypes.DoubleToString( 
	CoreTypes.DecimalToDouble( 
	CoreTypes.ULongToDecimal( 
	CoreTypes.DecimalToULong( 
	CoreTypes.DecimalToInteger( 
	CoreTypes.ParseDecimal(
	CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
		 ++pos; return true;
	
					}
	return false;
	}
					/// <summary>
					/// Empty because no upstream enumerator is held.
					/// </summary>
					public void Dispose() {}
			}
		}
		/// <summary>
		/// Outer filter built on seq2942_filter. It keeps ITR4 elements whose first ScheduleDPM and
		/// first PlantMachinery contain a Rate80 element.
		/// </summary>
		private class 	seq2941_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2941_filter(IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2941_filter closure;

				/// <summary>
				/// Enumerator over seq2942_filter's output, opened on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(seq2941_filter closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Pulls from the inner filter, tests each item for Rate80, and yields the first
				/// one that passes in each call.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
	switch (state)
	{
						case 1: 	break;
	
						case 2: 	goto L0;
	
						case 3: 	goto L1;
	
					}
	// The inner filter has already applied the ScheduleDPM test, so this loop only adds the Rate80
	// condition.
	state = 2; var2_filter = new seq2942_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
					L0: 
					while (true)
					{
state = 2;
					 	if (!var2_filter.MoveNext()) {{state = 3;
						 goto L1;}}
// Elements whose PlantMachinery lacks Rate80 are dropped without being yielded.
if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
		break;
state = 2;
					}
					current = var2_filter.Current;
					 ++pos; return true;
					// End of input: state 0 stops further iteration, and the inner enumerator is
					// released.
					L1:; state=0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; 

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
		/// Inner stage feeding seq2941_filter. It selects the ITR4 children of the first input node
		/// that carry a ScheduleDPM element.
		/// </summary>
		private class 	seq2942_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2942_filter(IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2942_filter closure;

				/// <summary>
				/// Lazily opened over the ITR4 elements and released at the end of the loop.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq2942_filter closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// State 1 sets up, state 2 resumes after the last yield, and the state after
				/// cleanup is 0, which returns false.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
	switch (state)
	{
						case 1: 	break;
	
						case 2: 	goto L0;
	
						case 3: 	goto L1;
	
					}
	// Uses only the first node of the stored input, as the sibling inner filters do.
	state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); 
					L0: 
					while (true)
					{
state = 2;
					 	if (!var2_filter_elements_qname.MoveNext()) {{state = 3;
						 goto L1;}}
// Qualifying test: at least one ScheduleDPM child in the master namespace.
if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
		break;
state = 2;
					}
					current = var2_filter_elements_qname.Current;
					 ++pos; return true;
					// Cleanup runs once, because afterwards state 0 keeps MoveNext out of the
					// loop.
					L1:; state=0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 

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
		/// Three-item sequence whose third value is HalfRateDeprAmt, read from the Rate80
		/// depreciation detail of the current return.
		/// </summary>
		private class 	seq2943_seq_ : IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which ScheduleDPM is looked up when the third item is produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2943_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2943_seq_ closure;

				private int state = 1;
				public Enumerator(seq2943_seq_ closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Exactly three true results per pass, then false.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
	switch (state)
	{
						case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
	
						case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
	
						// Third and last item, with state cleared first.
						case 3: 
	state = 0;
		// Converts the first HalfRateDeprAmt found under the first DepreciationDetail. For text
		// 250, the number 250 passes each step before the final string is made.
		current = 
	CoreTypes.DoubleToString( 
	CoreTypes.DecimalToDouble( 
	CoreTypes.ULongToDecimal( 
	CoreTypes.DecimalToULong( 
	CoreTypes.DecimalToInteger( 
	CoreTypes.ParseDecimal(
	CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
		 ++pos; return true;
	
					}
	return false;
	}
					/// <summary>
					/// Nothing to dispose, because the values come from stored nodes and a direct
					/// lookup.
					/// </summary>
					public void Dispose() {}
			}
		}
		/// <summary>
		/// Outer filter over seq2945_filter. It yields ITR4 elements whose first ScheduleDPM and
		/// first PlantMachinery include a Rate80 element.
		/// </summary>
		private class 	seq2944_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2944_filter(IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2944_filter closure;

				/// <summary>
				/// Enumerator over the inner filter's matches.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(seq2944_filter closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Yields one Rate80-bearing element per true result, and returns false when the
				/// inner filter runs dry.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
	switch (state)
	{
						case 1: 	break;
	
						case 2: 	goto L0;
	
						case 3: 	goto L1;
	
					}
	// Stacks on the inner filter, so its ScheduleDPM test runs before the Rate80 test here.
	state = 2; var2_filter = new seq2945_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
					L0: 
					while (true)
					{
state = 2;
					 	if (!var2_filter.MoveNext()) {{state = 3;
						 goto L1;}}
// Only first occurrences are inspected at the ScheduleDPM and PlantMachinery levels.
if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
		break;
state = 2;
					}
					current = var2_filter.Current;
					 ++pos; return true;
					// Final cleanup: the sequence is marked done and the inner enumerator is
					// released.
					L1:; state=0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; 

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
		/// Inner stage for seq2944_filter. It keeps the ITR4 children of the first input node that
		/// have a ScheduleDPM child.
		/// </summary>
		private class 	seq2945_filter : IEnumerable 
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2945_filter(IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2945_filter closure;

				/// <summary>
				/// Opened from the first input node on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq2945_filter closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Resumes the element loop on each call and yields the next element that passes
				/// the ScheduleDPM test.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
	switch (state)
	{
						case 1: 	break;
	
						case 2: 	goto L0;
	
						case 3: 	goto L1;
	
					}
	// Later nodes in the input sequence do not contribute any elements.
	state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); 
					L0: 
					while (true)
					{
state = 2;
					 	if (!var2_filter_elements_qname.MoveNext()) {{state = 3;
						 goto L1;}}
// Elements without ScheduleDPM are skipped within the same call.
if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
		break;
state = 2;
					}
					current = var2_filter_elements_qname.Current;
					 ++pos; return true;
					L1:; state=0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; 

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
		/// Three-item sequence ending with the DepreciationAtFullRate value from the Rate80
		/// depreciation detail.
		/// </summary>
		private class 	seq2946_seq_ : IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the ScheduleDPM path lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2946_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_attribute_qname = var2_create_attribute_qname;
						this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq2946_seq_ closure;

				private int state = 1;
				public Enumerator(seq2946_seq_ closure) 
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
					get { return pos; }
				}
				public object Current 
				{
					get { return current; }
				}
				/// <summary>
				/// Yields the first attribute, then the second, then the converted full-rate value,
				/// then ends.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
	switch (state)
	{
						case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
	
						case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
	
						// The state is set to 0 before the value is computed, so the next call
						// returns false.
						case 3: 
	state = 0;
		// Same conversion chain, applied to the first DepreciationAtFullRate under the first
		// DepreciationDetail of Rate80.
		current = 
	CoreTypes.DoubleToString( 
	CoreTypes.DecimalToDouble( 
	CoreTypes.ULongToDecimal( 
	CoreTypes.DecimalToULong( 
	CoreTypes.DecimalToInteger( 
	CoreTypes.ParseDecimal(
	CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
		 ++pos; return true;
	
					}
	return false;
	}
					/// <summary>
					/// No held enumerator, so nothing to release.
					/// </summary>
					public void Dispose() {}
			}
		}
		private partial class 	seq2947_filter : IEnumerable 
		{
			/// <summary>
			/// Input handed to this filter, stored for lazy evaluation in the same way as the other
			/// filters' inputs.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
	}
}
