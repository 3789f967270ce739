/*
 * Lazy sequences over an income-tax return XML tree, each written as an enumerator state machine
 * whose MoveNext advances through numbered states. The filter classes take the first node of a
 * source sequence, walk its ITR2 children and keep those whose first ScheduleCYLA child holds a
 * BusProfExclSpecProf element. Two of them stack a second filter on top that also requires
 * HPlossCurYrSetoff or OthSrcLossNoRaceHorseSetoff under IncCYLA. The _seq_ classes yield exactly
 * three items: a captured node, a fresh attribute holding "n", and a number read from a
 * ScheduleCYLA path and turned into text. Closure fields are set once in a constructor and only
 * read by the enumerators.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{

		private partial class seq913_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Hands out one item per call and moves state 1 → 2 → 3 → 0, so three calls return
				/// true and every later call returns false; Current keeps the third item after the
				/// end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first item is the captured node itself, passed through
								// without being copied or checked.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute object is built on each call through this state,
								// named by the captured QName and holding the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								// State is cleared before the value is computed, so if parsing or
								// conversion throws, the enumerator already counts as finished and
								// later calls return false without retrying.
								state = 0;
								// The path takes the first ScheduleCYLA under the captured node,
								// then its first HP, first IncCYLA and first
								// IncOfCurYrAfterSetOff, so any later duplicates at any level are
								// ignored. The text is parsed as a decimal, passed through integer
								// and unsigned long, then back through decimal to double before
								// DoubleToString formats it; for text "2500" the chain carries
								// 2500 at every step and ends as the double 2500.0.
								current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					// Reached only when MoveNext is entered with state already 0, after all three
					// items were produced or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator never opens an inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the ITR2 elements under the first node of the source sequence whose first
		/// ScheduleCYLA child contains at least one BusProfExclSpecProf element, in document order.
		/// </summary>
		private class seq914_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is ever read, and it is not touched until the
			/// first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the sequence, so building the filter costs nothing and all searching is
			/// deferred to enumeration.
			/// </summary>
			public seq914_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting in state 1, so the same filter can
				// be walked several times and each walk redoes the search from scratch.
				return new MappingMapToExcel_file_2.seq914_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[914] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq914_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children; null before the first MoveNext and again
				/// after the walk ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 means not started, 2 means scanning, 3 means cleanup pending and 0 means
				/// finished.
				/// </summary>
				private int state = 1;


				#endregion Iterator[914] definitions

				#region Iterator[914] methods
				public Enumerator(MappingMapToExcel_file_2.seq914_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Only state and count are cleared; because state 0 is the finished state, the
				/// next MoveNext returns false at once instead of starting over, and the inner
				/// enumerator is left as it was.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items handed out so far, raised once per true result.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				#endregion Iterator[914] methods

				/// <summary>
				/// Combines setup, scanning and cleanup in one loop so that a single call can move
				/// through several states before it returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The ITR2 name uses a different namespace from the child elements
								// tested below, so both QNames must match exactly for elements to
								// be found.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Break rather than return, so the surrounding while loop drops
								// straight into state 2 and the first call already produces the
								// first match.
								break;
							}
							case 2:
							{
								// State stays 2 after a match, so the next call continues from the
								// element after the one last returned instead of rescanning.
								while (var2_filter_elements_qname.MoveNext())
								{
									// The test reads only the first ScheduleCYLA child; an ITR2
									// whose first ScheduleCYLA has no BusProfExclSpecProf is
									// skipped even if a later ScheduleCYLA has one.
									if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Inner sequence exhausted; the loop goes on to state 3 in the
								// same call to release it.
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								// The inner enumerator is released as soon as the end is reached,
								// and the field is cleared so Dispose later passes null instead of
								// releasing it twice.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}

					return false;
				}

				public void Dispose()
				{
					// Needed when a caller stops before the end, because then state 3 never runs
					// and the inner enumerator is still open.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as the sequence above, but its number comes from
		/// IncOfCurYrUnderThatHead under BusProfExclSpecProf rather than a value under HP.
		/// </summary>
		private class seq915_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item to yield, returned exactly as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built in the second state; a new attribute is made on each
			/// walk.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleCYLA path; it is searched only when the third item is
			/// requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Captures all three values without evaluating anything, so an error in the XML shows
			/// up only on the third MoveNext.
			/// </summary>
			public seq915_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq915_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[915] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq915_seq_ closure;
				/// <summary>
				/// Starts at 1 and counts down through the three outputs to 0; there is no separate
				/// cleanup state because no inner enumerator is held.
				/// </summary>
				private int state = 1;


				#endregion Iterator[915] definitions

				#region Iterator[915] methods
				public Enumerator(MappingMapToExcel_file_2.seq915_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Clearing state to 0 ends the sequence instead of restarting it; a new walk needs
				/// a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				#endregion Iterator[915] methods

				/// <summary>
				/// Each true result leaves exactly one item in Current, so a caller that stops
				/// after two calls never pays for the XML search in state 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Walks ScheduleCYLA, BusProfExclSpecProf, IncCYLA and
								// IncOfCurYrUnderThatHead, taking the first match at each level.
								// Text such as "1200" gives 1200 at each conversion and the double
								// 1200.0; the value passes through an unsigned type, so the result
								// depends on how those conversions treat negative or fractional
								// text.
								current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				/// <summary>
				/// Empty because the closure fields are only read and nothing was opened.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Second-stage filter: it walks the ITR2 elements already passed by the seq917 filter and
		/// keeps those whose IncCYLA also contains an HPlossCurYrSetoff element.
		/// </summary>
		private class seq916_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to the inner filter, which is the only place the source sequence is
			/// read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq916_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq916_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[916] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq916_filter closure;
				/// <summary>
				/// Enumerator over the inner filter rather than over raw ITR2 children, so each
				/// candidate has already passed the BusProfExclSpecProf test.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;


				#endregion Iterator[916] definitions

				#region Iterator[916] methods
				public Enumerator(MappingMapToExcel_file_2.seq916_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the inner filter enumerator open; only Dispose or reaching state 3
				/// releases it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				#endregion Iterator[916] methods

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter is created here, on the first MoveNext, so
								// nothing is searched until the sequence is actually walked.
								var2_filter = (
								new MappingMapToExcel_file_2.seq917_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// Every element from the inner filter has a BusProfExclSpecProf,
								// so the test below always finds that step filled and only decides
								// on the deeper element.
								while (var2_filter.MoveNext())
								{
									// Follows the first ScheduleCYLA, first BusProfExclSpecProf
									// and first IncCYLA, and passes the ITR2 element if that
									// IncCYLA has one or more HPlossCurYrSetoff children.
									if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								// Disposing this enumerator also ends the walk of the inner filter
								// it wraps.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}

					return false;
				}

				public void Dispose()
				{
					// Releases the inner filter enumerator for a walk stopped early; after normal
					// completion the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner stage for the HPlossCurYrSetoff filter, with the same BusProfExclSpecProf test as
		/// the first filter in this document.
		/// </summary>
		private class seq917_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Receives the source sequence handed on by the outer filter.
			/// </summary>
			public seq917_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq917_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[917] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq917_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;


				#endregion Iterator[917] definitions

				#region Iterator[917] methods
				public Enumerator(MappingMapToExcel_file_2.seq917_filter closure)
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
				#endregion Iterator[917] methods

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first node of the source sequence is searched; a
								// sequence with several nodes still gives ITR2 elements from the
								// first one only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Tests for BusProfExclSpecProf under the first ScheduleCYLA
									// child, the step that the outer filter then relies on.
									if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// No more ITR2 children; the cleanup state follows within the same
								// call.
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}

					return false;
				}

				public void Dispose()
				{
					// Safe to reach after state 3 has already cleared the field, since only the
					// field is read.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose number is read from HPlossCurYrSetoff, the element whose
		/// presence the seq916 filter checks.
		/// </summary>
		private class seq918_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq918_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq918_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[918] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq918_seq_ closure;
				/// <summary>
				/// Three states, three items; no inner enumerator is kept, so state alone tracks
				/// progress.
				/// </summary>
				private int state = 1;


				#endregion Iterator[918] definitions

				#region Iterator[918] methods
				public Enumerator(MappingMapToExcel_file_2.seq918_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Clearing state to 0 ends the sequence at once; pos goes back to 0 but no item is
				/// produced again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				#endregion Iterator[918] methods

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// First item: the captured node.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second item: a new attribute named by the captured QName whose
								// value is the boxed "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Path ScheduleCYLA, BusProfExclSpecProf, IncCYLA,
								// HPlossCurYrSetoff, first match at each level; for text "300" the
								// conversions carry 300 through to the double 300.0 before it is
								// turned back into text.
								current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				/// <summary>
				/// Empty because this enumerator holds only the closure and the current item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Second-stage filter over the ITR2 elements passed by the seq920 filter, keeping those
		/// whose IncCYLA contains an OthSrcLossNoRaceHorseSetoff element.
		/// </summary>
		private class seq919_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq919_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq919_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[919] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq919_filter closure;
				/// <summary>
				/// Enumerator over the seq920 filter, opened lazily on the first MoveNext and
				/// cleared when the walk ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;


				#endregion Iterator[919] definitions

				#region Iterator[919] methods
				public Enumerator(MappingMapToExcel_file_2.seq919_filter closure)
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
				#endregion Iterator[919] methods

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Builds the inner filter from the stored source sequence; each
								// walk of this filter builds a new one, so two walks search the
								// XML twice.
								var2_filter = (
								new MappingMapToExcel_file_2.seq920_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// An element passes when the first IncCYLA reached through the
									// first ScheduleCYLA and first BusProfExclSpecProf has at
									// least one OthSrcLossNoRaceHorseSetoff child.
									if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										// The matching ITR2 element itself is yielded, not the
										// child found by the test.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								// Releases the inner filter as soon as it runs dry, before false
								// is returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}

					return false;
				}

				public void Dispose()
				{
					// Covers a walk abandoned before the end, when state 3 was never reached.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner stage for the OthSrcLossNoRaceHorseSetoff filter, applying the same
		/// BusProfExclSpecProf test as the other ITR2 filters.
		/// </summary>
		private class seq920_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq920_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq920_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[920] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq920_filter closure;
				/// <summary>
				/// Enumerator over ITR2 children of the first source node; state 2 keeps it open
				/// between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;


				#endregion Iterator[920] definitions

				#region Iterator[920] methods
				public Enumerator(MappingMapToExcel_file_2.seq920_filter closure)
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
				#endregion Iterator[920] methods

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Builds the child enumerator once per walk; later calls reuse it
								// so the scan position is kept.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Only the presence of BusProfExclSpecProf is checked; its
									// contents are left to the outer filter.
									if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached when no ITR2 children remain; the loop then enters state
								// 3 without returning.
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}

					return false;
				}

				public void Dispose()
				{
					// Releases the ITR2 enumerator if it is still open.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose number is read from OthSrcLossNoRaceHorseSetoff, the element
		/// that the seq919 filter requires.
		/// </summary>
		private class seq921_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq921_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq921_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[921] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq921_seq_ closure;
				/// <summary>
				/// Starts at 1; each MoveNext that returns true lowers progress by one state until
				/// 0.
				/// </summary>
				private int state = 1;


				#endregion Iterator[921] definitions

				#region Iterator[921] methods
				public Enumerator(MappingMapToExcel_file_2.seq921_seq_ closure)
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
				#endregion Iterator[921] methods

				/// <summary>
				/// Produces the captured node, then the "n" attribute, then the converted number,
				/// one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Path ScheduleCYLA, BusProfExclSpecProf, IncCYLA,
								// OthSrcLossNoRaceHorseSetoff; text "75" stays 75 through decimal,
								// integer and unsigned long, and becomes the double 75.0 before
								// formatting.
								current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				/// <summary>
				/// Empty; the closure is only read.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields ITR2 children of the first source node whose first ScheduleCYLA has a
		/// BusProfExclSpecProf element; used directly rather than wrapped by another filter in this
		/// document.
		/// </summary>
		private class seq922_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq922_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq922_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[922] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq922_filter closure;
				/// <summary>
				/// Null until the first MoveNext and after cleanup; holds the ITR2 walk in between.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;


				#endregion Iterator[922] definitions

				#region Iterator[922] methods
				public Enumerator(MappingMapToExcel_file_2.seq922_filter closure)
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
				#endregion Iterator[922] methods

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The source is read here for the first time, on the first
								// MoveNext rather than in the constructor.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// First ScheduleCYLA only; further ScheduleCYLA children of
									// the same ITR2 are not consulted.
									if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								// Releases the ITR2 enumerator and clears the field so the later
								// Dispose does nothing further with it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}

					return false;
				}

				public void Dispose()
				{
					// Releases the walk if the caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Reads IncOfCurYrAfterSetOff under BusProfExclSpecProf, where the first sequence in this
		/// document reads the same element under HP.
		/// </summary>
		private class seq923_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq923_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq923_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Iterator[923] definitions

				// state
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq923_seq_ closure;
				/// <summary>
				/// Three outputs in order; state 0 after the third makes every further MoveNext
				/// return false.
				/// </summary>
				private int state = 1;


				#endregion Iterator[923] definitions

				#region Iterator[923] methods
				public Enumerator(MappingMapToExcel_file_2.seq923_seq_ closure)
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
				#endregion Iterator[923] methods

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The captured node is yielded first, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Built afresh on each walk, so two walks yield two distinct
								// attribute objects with the same name and value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// First ScheduleCYLA, first BusProfExclSpecProf, first IncCYLA,
								// first IncOfCurYrAfterSetOff; text "4000" becomes decimal 4000,
								// integer 4000, unsigned 4000 and double 4000.0 before
								// DoubleToString.
								current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
								Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(
								Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
								Altova.CoreTypes.NodeToString(
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
								closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, because no inner enumerator is opened.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq924_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence for this filter, stored the same way as in the filters above and
			/// read only when enumeration begins.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

	}
}
