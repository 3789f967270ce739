/*
 * Lazily enumerated sequences pick out ITR1 elements that carry Schedule80G data and build
 * three-item value sequences from the donation totals inside them. The filters seq332, seq335,
 * seq337 and seq339 take the first item of a source sequence, walk its ITR1 child elements and
 * yield those with a Schedule80G child. The filters seq331, seq334 and seq341 each wrap another
 * filter over the same source and keep only the items whose Schedule80G holds a given donation
 * element. The seq_ classes yield a captured attribute node, a new attribute valued "n" and a
 * total from under Schedule80G rewritten as a string, all from values captured by their
 * constructors. The enumerators move through a state field in which 0 means finished, and
 * GetEnumerator hands out a fresh enumerator over a closure object that is only read.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;

	/// <summary>
	/// Contains the implementation of mapping "MappingMapToExcel_file_1"
	/// </summary>
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider {



		private partial class seq330_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, then returns false. Each case advances
				/// state before returning, so the order is fixed: attribute node, "n" attribute,
				/// converted total. pos counts the items handed out.
				/// </summary>
				public bool MoveNext() {
					// The loop would only repeat if a case fell through with break. Every case
					// here returns, so each call runs exactly one case.
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									// First item: the attribute node captured by the closure,
									// passed on as is.
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
							case 2:
									state = 3;
									// Second item: a new attribute named by the captured QName,
									// with the boxed string "n" as its value.
									current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
							case 3:
									// State becomes 0 before this last item is returned, so the
									// next call skips the switch and falls to the final return
									// false.
									state = 0;
									// Third item: the text of TotEligibleDon50Percent, reached
									// through Don50PercentNoApprReqd and Schedule80G under
									// var3_current with First taken at each level. The text is
									// parsed as a decimal, passed through integer and unsigned
									// 64-bit conversions, then turned into a double and a string.
									// For example, text "2500.60" parses to 2500.60 but becomes a
									// whole number at the integer step, so its fraction is gone
									// before the double is formatted.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon50Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
									pos++;
									return true;
						}
					}
					// Reached once state is 0, either after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{}
			}

		}



		/// <summary>
		/// Runs seq332_filter over the same source and keeps each of its items whose Schedule80G,
		/// as taken by First, holds at least one Don100PercentApprReqd element.
		/// </summary>
		private class seq331_filter : IEnumerable
		{
			/// <summary>
			/// Not read here. It is handed to seq332_filter when enumeration starts, so every
			/// enumerator reruns the inner filter from scratch.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq331_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns an independent enumerator starting at state 1. Only this closure
			/// is shared, and nothing writes to it after construction.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded. It is not cleared when the sequence ends, so it still holds
				/// the final match after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the matches yielded so far. Candidates that were skipped do not count.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_1.seq331_filter closure;
				/// <summary>
				/// Inner enumerator. It is created in state 1 and is disposed and nulled both in
				/// state 3 and in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 creates the inner enumerator, 2 scans candidates, 3 cleans up, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq331_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					// With state 0, later MoveNext calls return false without touching
					// var2_filter. Enumerating again takes a new enumerator from GetEnumerator.
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far. After the second match it reads 2.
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
				/// A single call may step through several candidates. It returns true at the next
				/// match, or false once the inner filter runs dry.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									// The inner filter is built on the first MoveNext, not in the
									// constructor. The break keeps state 2 and loops straight into
									// scanning within the same call.
									var2_filter = new MappingMapToExcel_file_1.seq332_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
							case 2:
									// When the inner sequence is exhausted, the enumerator moves
									// to state 3, which disposes it and reports the end.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// No Don100PercentApprReqd under the candidate's Schedule80G,
									// so break with state still 2. The loop then pulls the next
									// candidate without returning.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										break;
									}
									// A match yields the inner item itself, so the caller receives
									// the ITR1 node from seq332_filter.
									current = var2_filter.Current;
									pos++;
									return true;
							case 3:
									// State is cleared before the dispose below, so later calls
									// return false at once and do not dispose again.
									state = 0;
									MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. After a full run,
				/// state 3 has already disposed and nulled it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}



		/// <summary>
		/// Yields the ITR1 child elements of the source's first item that have at least one
		/// Schedule80G child. An ITR1 without one is skipped.
		/// </summary>
		private class seq332_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq332_filter(IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_1.seq332_filter closure;
				/// <summary>
				/// Enumerator over the ITR1 children. It is opened in state 1 and released in state
				/// 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq332_filter closure)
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
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									// Only the first item of the source is searched, so any later
									// items in var1_filter_elements_qname never contribute ITR1
									// elements.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
							case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// ITR1 without a Schedule80G child, so keep state 2 and loop
									// to the next ITR1.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									// The ITR1 element that passed the check is yielded unchanged.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
							case 3:
									state = 0;
									// Releases the child enumerator at the natural end. Dispose
									// does the same if the caller stops early.
									MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Same cleanup as state 3, for callers that abandon the sequence before it
					// ends.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}



		/// <summary>
		/// Yields the same three-item shape as the other seq_ classes. Its third item is
		/// TotDon100PercentApprReqd under Don100PercentApprReqd under Schedule80G.
		/// </summary>
		private class seq333_seq_ : IEnumerable
		{
			/// <summary>
			/// Emitted untouched as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the "n" attribute built for the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node under which Schedule80G is looked up for the third item.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Stores the arguments only. No lookups run until MoveNext reaches state 3.
			/// </summary>
			public seq333_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private MappingMapToExcel_file_1.seq333_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq333_seq_ closure)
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
				/// Three calls return true in a fixed order, and the fourth returns false. The
				/// total is not read until the third call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
							case 2:
									state = 3;
									// A new attribute object is created on each enumeration, so
									// two enumerators yield two separate "n" attributes.
									current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
							case 3:
									state = 0;
									// The text of TotDon100PercentApprReqd is parsed and pushed
									// through integer and unsigned 64-bit steps before the
									// double-to-string step. For example, "10000" parses to 10000,
									// stays 10000 through each step, and is formatted from the
									// double 10000.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
									pos++;
									return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{}
			}

		}



		/// <summary>
		/// Same shape as seq331_filter, but over seq335_filter. It keeps each ITR1 whose
		/// Schedule80G holds a Don100PercentApprReqd element.
		/// </summary>
		private class seq334_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq334_filter(IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_1.seq334_filter closure;
				/// <summary>
				/// Enumerator from seq335_filter. It is created in state 1, and state 3 or Dispose
				/// releases and nulls it.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq334_filter closure)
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
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									// The inner filter is built lazily on the first MoveNext. The
									// break moves straight into state 2 in the same call.
									var2_filter = new MappingMapToExcel_file_1.seq335_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
							case 2:
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// A candidate lacking Don100PercentApprReqd is skipped by
									// looping with state 2. Only candidates that pass reach the
									// return below.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										break;
									}
									current = var2_filter.Current;
									pos++;
									return true;
							case 3:
									state = 0;
									// Cleanup at exhaustion. State is already 0, so a second
									// MoveNext cannot dispose twice.
									MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if iteration stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}



		/// <summary>
		/// An ITR1 filter identical in behaviour to seq332_filter. It serves as the inner source
		/// for seq334_filter.
		/// </summary>
		private class seq335_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq335_filter(IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_1.seq335_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq335_filter closure)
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
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									// The ITR1 children of the source's first item only. Later
									// source items are ignored.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
							case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// An ITR1 without Schedule80G is dropped by breaking with
									// state 2, which fetches the next child.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
							case 3:
									state = 0;
									// End of the child sequence: release it and report false.
									MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}



		/// <summary>
		/// Three-item sequence whose third item reads TotEligibleDon100PercentApprReqd under
		/// Don100PercentApprReqd under Schedule80G.
		/// </summary>
		private class seq336_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Captures the three values. Nothing is evaluated until enumeration.
			/// </summary>
			public seq336_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private MappingMapToExcel_file_1.seq336_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq336_seq_ closure)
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
				/// The states run 1, 2, 3 and then 0. Each true return hands out one item, and pos
				/// ends at 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
									state = 0;
									// Decimal text is parsed, forced through an integer and an
									// unsigned 64-bit value, widened back to decimal and double,
									// then formatted. For example, "750.25" loses its .25 at the
									// integer step.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
									pos++;
									return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator, so Dispose has no work.
				/// </summary>
				public void Dispose()
				{}
			}

		}



		/// <summary>
		/// A standalone ITR1 filter. It yields the first source item's ITR1 children that contain a
		/// Schedule80G element.
		/// </summary>
		private class seq337_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq337_filter(IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_1.seq337_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq337_filter closure)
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
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									// Only the first item of var1_filter_elements_qname is
									// searched. Its ITR1 children are enumerated lazily.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
							case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Children without Schedule80G are skipped within the same
									// call by staying in state 2.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
							case 3:
									state = 0;
									// Releases the child enumerator once it is exhausted.
									MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}



		/// <summary>
		/// Three-item sequence whose third item is TotalDonationsUs80G, read directly under
		/// Schedule80G with no intermediate donation element.
		/// </summary>
		private class seq338_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Stores the captured node, QName and context node for later use by MoveNext.
			/// </summary>
			public seq338_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private MappingMapToExcel_file_1.seq338_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq338_seq_ closure)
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
				/// Yields the attribute node, then a new "n" attribute, then the converted total.
				/// Each step returns before the next one runs.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
									state = 0;
									// Only two element levels are searched here: Schedule80G, then
									// TotalDonationsUs80G. The numeric chain matches the other
									// seq_ classes, so "4200" yields the string formed from the
									// double 4200.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDonationsUs80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
									pos++;
									return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing is held that needs releasing.
				/// </summary>
				public void Dispose()
				{}
			}

		}



		/// <summary>
		/// A standalone ITR1 filter that yields ITR1 children with a Schedule80G child from the
		/// first item of its source.
		/// </summary>
		private class seq339_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq339_filter(IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_1.seq339_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq339_filter closure)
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
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									// The search is limited to the first source item. The
									// resulting element sequence is opened here and stepped in
									// state 2.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
							case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// If Schedule80G is missing, the ITR1 is skipped by looping
									// again in state 2.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
							case 3:
									state = 0;
									// Exhaustion path: dispose, null and return false, with state
									// already 0.
									MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}



		/// <summary>
		/// Three-item sequence whose third item is TotalEligibleDonationsUs80G directly under
		/// Schedule80G.
		/// </summary>
		private class seq340_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Keeps the constructor arguments for use on each enumeration.
			/// </summary>
			public seq340_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private MappingMapToExcel_file_1.seq340_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq340_seq_ closure)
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
				/// Items come out strictly in the order node, "n" attribute, total. A fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
									state = 0;
									// The text of TotalEligibleDonationsUs80G is parsed and passed
									// through the integer step, so "1999.99" drops its fraction
									// before the double is formatted.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalEligibleDonationsUs80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
									pos++;
									return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No resources to release.
				/// </summary>
				public void Dispose()
				{}
			}

		}



		/// <summary>
		/// Wraps seq342_filter and keeps each of its items whose Schedule80G, as taken by First,
		/// contains at least one Don50PercentNoApprReqd element.
		/// </summary>
		private class seq341_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq341_filter(IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_1.seq341_filter closure;
				/// <summary>
				/// Enumerator from seq342_filter. It is created in state 1 and released and nulled
				/// in state 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq341_filter closure)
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
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
									state = 2;
									// The inner filter is constructed on the first MoveNext. The
									// break falls into state 2 without returning.
									var2_filter = new MappingMapToExcel_file_1.seq342_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
							case 2:
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// The test here is for Don50PercentNoApprReqd rather than
									// Don100PercentApprReqd. A failing candidate loops back to
									// state 2 for the next one.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										break;
									}
									// The matching inner item is yielded as is, and pos counts it.
									current = var2_filter.Current;
									pos++;
									return true;
							case 3:
									state = 0;
									// Releases the inner enumerator at the end. State 0 keeps
									// later calls from repeating this.
									MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Early-exit cleanup for the inner enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}



		private partial class seq342_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence that this filter's enumerator reads through its closure.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq342_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator starting at state 1.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq342_filter closure;
				/// <summary>
				/// Enumerator over the elements this filter examines. Dispose-style cleanup nulls
				/// it.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, and 0 is set by Reset.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq342_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					// With state 0, the enumeration counts as finished. A new pass needs
					// GetEnumerator.
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far by this enumerator.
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

		}

	}
}
