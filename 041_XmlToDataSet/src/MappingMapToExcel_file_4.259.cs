/*
 * Lazily selects and reshapes elements of an XML tree through pairs of enumerable classes and
 * fixed three-item sequences. In each filter pair, the inner class takes the first item of its
 * input, walks that item's ITR4 children and keeps those that have a ScheduleDPM child. The outer
 * class in the pair creates a fresh inner enumerator and keeps only the items whose first
 * ScheduleDPM's first PlantMachinery has a Rate100 child. The seq2973, seq2976 and seq2979 classes
 * yield their two stored attribute nodes and then the text of one leaf under
 * Rate100/DepreciationDetail, passed through a chain of numeric conversions. Every enumerator is a
 * state machine driven by MoveNext: state 1 means not started, 2 means inside the scan, 3 means
 * the source has run out and 0 means finished.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Web;
using System.Web.UI;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider
	{
		private partial class seq2971_filter : IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns the next item of the inner seq2972_filter sequence that passes the
				/// Rate100 test. The inner enumerator is created on the first call and kept between
				/// calls, so each call resumes the scan where the previous one returned.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is terminal. Once it is reached, every later call skips the loop and
					// returns false without touching the source.
					while (state != 0)
					{
						switch (state)
						{
						// First call: break leaves the switch and runs the setup below.
						case 1:
							break;
						// Resume after an earlier match. Jumping into the loop skips the setup, so
						// the inner enumerator is not rebuilt and earlier items are not returned
						// twice.
						case 2:
							goto L0;
						// The source is already exhausted, so go straight to cleanup.
						case 3:
							goto L1;
						default:
							continue;
						}
						// State 2 is set before the inner enumerator is built, so every later call
						// enters at L0 and does not create a second one.
						state = 2;
						// seq2972_filter supplies only ITR4 elements that already contain a
						// ScheduleDPM child. This class narrows those further.
						var2_filter = new seq2972_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							// An exhausted source switches to state 3 and reaches cleanup within
							// the same call, so the caller gets false at once rather than on a
							// further call.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first ScheduleDPM child, and the first PlantMachinery under
							// it, are examined. For example, an ITR4 holding
							// ScheduleDPM/PlantMachinery/Rate100 breaks out and is returned. An
							// ITR4 whose first PlantMachinery lacks Rate100 is skipped, even if a
							// later PlantMachinery has one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), var2_filter.Current))))))) break;
							state = 2;
						}
						// The match is kept in this enumerator's own field, so Current stays the
						// same until the next MoveNext.
						current = var2_filter.Current;
						// pos counts the items returned so far. After the first match it is 1,
						// after the second it is 2.
						pos++;
						return true;
// Cleanup sets state 0 first, so later calls fail the loop test. It then releases the inner
// enumerator and drops the reference.
L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator. Without
				/// this, the inner enumerator is released only when MoveNext reaches cleanup.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Holds its input unevaluated. Nothing is read until an enumerator's first MoveNext, and
		/// each GetEnumerator call starts its own scan over that input.
		/// </summary>
		private class seq2972_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is ever read. Any further items are ignored by
			/// the scan.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq2972_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Every call returns a new enumerator that starts in state 1, so separate enumerations
			/// do not share a position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last ITR4 element that matched. It is null until the first match.
				/// </summary>
				private object current;
				private int pos;
				private seq2972_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is null before the first MoveNext and
				/// after cleanup or Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starting at 1 makes the first MoveNext run the setup that builds the child
				/// enumerator.
				/// </summary>
				int state = 1;
				public Enumerator(seq2972_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far: 0 before the first match, then 1, 2 and so on.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same state protocol as the outer filter's MoveNext, with states 1, 2, 3 and 0.
				/// Here the source is the ITR4 children themselves, not another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// First(...) takes only the head of the captured input. If the input holds
						// several nodes, only the first one's ITR4 children are scanned.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An ITR4 element passes if at least one ScheduleDPM child exists,
							// whatever that child contains. Testing deeper elements is left to
							// seq2971_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						// The child enumerator is left at this position, so the next call
						// continues with the following sibling.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
// Reached only once the children are exhausted. Setting state 0 makes any further call return
// false straight away.
L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if enumeration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// A fixed three-item sequence. The two attribute nodes are stored at construction, while
		/// the third item is computed only when the enumerator reaches it.
		/// </summary>
		private class seq2973_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the
			/// ScheduleDPM/PlantMachinery/Rate100/DepreciationDetail/WDVFirstDay path is followed
			/// for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq2973_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2973_seq_ closure;
				/// <summary>
				/// Selects which of the three items the next MoveNext yields. 1 means the first
				/// attribute and 0 means the sequence is done.
				/// </summary>
				int state = 1;
				public Enumerator(seq2973_seq_ closure)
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
				
				/// <summary>
				/// Each call yields one item and advances the state: 1 gives the first attribute, 2
				/// the second, 3 the computed value and 0 ends. After the three true results,
				/// Position reads 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The stored node object is returned as it is, not a string taken from
							// it.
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
							// Only the first matching child is followed at each step of the path.
							// The leaf text is parsed as a decimal, reduced to a whole number,
							// passed through an unsigned long and back, and rendered from a
							// double. A text of 12500 therefore comes back as the rendering of
							// 12500, a fractional part does not survive the whole-number step, and
							// only non-negative whole numbers fit the unsigned step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached after the third item, when state is 0.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		//filter-elements.
		private class seq2974_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2974_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2974_filter closure;
				/// <summary>
				/// Enumerator over seq2975_filter. It is null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq2974_filter closure)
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
				
				/// <summary>
				/// Same two-stage shape as seq2971_filter: seq2975_filter supplies ITR4 candidates
				/// that have ScheduleDPM, and this method applies the Rate100 test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// A new seq2975_filter enumerator is created for each enumeration of this
						// class, so two concurrent enumerations keep separate scan positions.
						var2_filter = new seq2975_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Take a first ScheduleDPM with two PlantMachinery children where only
							// the second holds Rate100. First picks the one without it, so Exists
							// is false and the item is dropped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
L1:
						state = 0;
						// Runs once per enumeration, on the call that finds the source exhausted.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Early release for callers that stop before MoveNext returns false.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private class seq2975_filter : IEnumerable
		{
			/// <summary>
			/// Captured input. Only its first item is examined by the enumerator.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq2975_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2975_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq2975_filter closure)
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
				
				/// <summary>
				/// Inner filter: it yields the ITR4 children of the input's first item that contain
				/// a ScheduleDPM element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// Evaluated only on the first MoveNext. State 2 stops this line from
						// running again when the scan resumes.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Any ScheduleDPM child is enough here. The deeper checks are made by
							// seq2974_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L1:
						state = 0;
						// The reference is cleared after release, so the finished enumerator no
						// longer holds the child sequence.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		//seq
		//create-attribute.
		private class seq2976_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the third item. Its path ends in AdditionsGrThan180Days instead of
			/// WDVFirstDay.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq2976_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2976_seq_ closure;
				int state = 1;
				public Enumerator(seq2976_seq_ closure)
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
				
				/// <summary>
				/// Same three-step protocol as seq2973_seq_. Only the leaf element read for the
				/// third item differs.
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
							// This uses the same conversion chain as seq2973_seq_, so the value
							// leaves as text rendered from a double, after the whole-number and
							// unsigned steps. A leaf text of 0 yields the rendering of 0 as the
							// third item.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator exists, so Dispose has nothing to release.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		//filter-elements.
		private class seq2977_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2977_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2977_filter closure;
				/// <summary>
				/// Enumerator over seq2978_filter. It is null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq2977_filter closure)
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
				
				/// <summary>
				/// Outer stage of the seq2977/seq2978 pair. It returns candidates whose first
				/// ScheduleDPM's first PlantMachinery has a Rate100 child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// Built once, at the first call. Later calls enter at L0 because state is
						// already 2.
						var2_filter = new seq2978_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Items that fail the test are skipped within the same call, so one
							// MoveNext may consume many candidates before it returns.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
L1:
						state = 0;
						// Releases the inner enumerator once the source is exhausted.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private class seq2978_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2978_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2978_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is null outside an active scan.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq2978_filter closure)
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
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// Only the first item of the captured input is used as the parent whose
						// ITR4 children are scanned.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test passes when at least one ScheduleDPM child is present.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L1:
						state = 0;
						// Cleanup follows state 0, so a repeated call never reaches this release
						// again.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		//seq
		//create-attribute.
		private class seq2979_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the third item, whose path ends in RealizationTotalPeriod.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq2979_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2979_seq_ closure;
				int state = 1;
				public Enumerator(seq2979_seq_ closure)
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
				
				/// <summary>
				/// Yields the first attribute, then the second, then the computed value, then false
				/// on every later call.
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
							// The path under the context node follows only first matches:
							// ScheduleDPM, PlantMachinery, Rate100, DepreciationDetail, then
							// RealizationTotalPeriod. The leaf text goes through the same decimal,
							// whole-number, unsigned and double steps as the other seq_ classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// State 0 is reached only after the third item has been returned.
					return false;
				}
				
				public void Dispose()
				{
					
				}
			}
		}
		//filter-elements.
		private class seq2980_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2980_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2980_filter closure;
				/// <summary>
				/// Enumerator over seq2981_filter. It is null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq2980_filter closure)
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
				
				/// <summary>
				/// Outer stage of the seq2980/seq2981 pair, with the same Rate100 test as the other
				/// outer filters.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// The inner filter is given the same captured input this class received,
						// so both stages read one source.
						var2_filter = new seq2981_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A candidate is returned only when Rate100 exists under the first
							// PlantMachinery of its first ScheduleDPM.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), var2_filter.Current))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
L1:
						state = 0;
						// Runs once, when the inner sequence reports no more items.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		private class seq2981_filter : IEnumerable
		{
			/// <summary>
			/// Captured input. Only its first item contributes ITR4 children.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq2981_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2981_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq2981_filter closure)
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
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// Evaluated lazily on the first MoveNext, not when the class is
						// constructed.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps ITR4 children with at least one ScheduleDPM child and skips
							// the rest in the same call.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L1:
						state = 0;
						// Releases the child enumerator after the last child has been examined.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		//seq
		//create-attribute.
		private partial class seq2982_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores two attribute nodes and the context node. Nothing is read from the tree at
			/// construction.
			/// </summary>
			public seq2982_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns an independent enumerator that starts at the first of its items.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Back-reference giving the enumerator access to the stored nodes.
				/// </summary>
				private seq2982_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields the first stored item.
				/// </summary>
				int state = 1;
				public Enumerator(seq2982_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far by this enumerator.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Last item yielded. It is null before the first MoveNext.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
