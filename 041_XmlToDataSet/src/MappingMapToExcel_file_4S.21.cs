/*
 * Builds element nodes lazily through nested IEnumerable classes, each paired with an Enumerator
 * whose MoveNext is a resumable state machine: the `state` field records where the next call
 * continues, and 0 means finished. The first enumerator emits three elements, and each one's
 * content is a three-item sequence of two attribute nodes and a fixed string. seq271_join walks
 * its input three times, once per phase. Each phase uses a filter enumerator that keeps the ITR4S
 * elements under the first input item that contain a TaxReturnPreparer element, and turns each
 * match into an element whose content is two attribute nodes plus a string read from that match.
 * Every component stores its constructor arguments, and its enumerators read them through
 * `closure`; Dispose releases any inner enumerator left open when a caller stops early.
 */
using System.Collections;
using System.Collections.Generic;

using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{

		#region seq267_seq

		/// <summary>
		/// Represents the var267_seq_ component.
		/// </summary>
		private partial class seq267_seq_ : IEnumerable
		{
			/// <summary>
			/// Represents an enumerator for the var267_seq_ component.
			/// </summary>
			private partial class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Yields three elements, one per call, all named by closure.var1_create_qname.
					/// Their contents come from seq268_seq_, seq269_seq_ and seq270_seq_ in that
					/// order. Each is given var2_create_attribute_qname plus one of var3, var4 or
					/// var5. After the third element state is 0, so a fourth call returns false.
					/// </summary>
					public bool MoveNext()
					{
						// Every case returns, so the loop body runs at most once per call. Once
						// state is 0 the loop is skipped and the method falls through to return
						// false.
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									// State advances before the element is built, so the next call
									// resumes at the following case even though this one returns
									// mid-switch.
									this.state = 2;
									this.current = Core.@CreateElement(closure.@var1_create_qname, new seq268_seq_(closure.@var2_create_attribute_qname
									, closure.@var3_create_attribute_qname));
									// pos counts the items handed out, so after the first true it
									// is 1 and matches the item now in current.
									++pos;
										return true;
								case 2:
									this.state = 3;
									this.current = Core.@CreateElement(closure.@var1_create_qname, new seq269_seq_(closure.@var2_create_attribute_qname
									, closure.@var4_create_attribute_qname));
									++pos;
										return true;
								case 3:
									this.state = 0;
									this.current = Core.@CreateElement(closure.@var1_create_qname, new seq270_seq_(closure.@var2_create_attribute_qname
									, closure.@var5_create_attribute_qname));
									++pos;
										return true;
							}
						}
						return false;
					}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerators of its own, it
				/// only passes new sequences to CreateElement.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}


		#endregion

		#region seq268_seq

		/// <summary>
		/// Represents the var268_seq_ component.
		/// </summary>
		private class seq268_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded unchanged, in constructor order, ahead of the
			/// fixed text.
			/// </summary>
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			Altova.Mapforce.IMFNode @var2_create_attribute_qname;
			/// <summary>
			/// Sets up a new instance of the seq268_seq_ component.
			/// </summary>
			public seq268_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator that starts at state 1, so the sequence can
				// be walked more than once; every walk yields the same two stored nodes.
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var268_seq_ component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq268_seq_ closure)
					{
						this.closure = closure;
					}
					/// <summary>
					/// 1 means not started, 2 and 3 name the next item to emit, and 0 means
					/// finished so MoveNext returns false.
					/// </summary>
					int state = 1;
				object current;
				int pos;
				/// <summary>
				/// The owning component; the enumerator reads the stored attribute nodes through it
				/// rather than copying them.
				/// </summary>
				seq268_seq_ closure;
					public void Reset()
					{
						// State goes to 0, the finished value, not back to 1. A MoveNext after
						// Reset therefore yields nothing, while pos returns to 0.
						state = 0;
						pos = 0;
					}
					/// <summary>
					/// Equals the number of successful MoveNext calls, which is the 1-based
					/// position of Current.
					/// </summary>
					public int Position { get { return pos; } }
					/// <summary>
					/// Holds null until the first successful MoveNext and keeps its last value
					/// after MoveNext returns false.
					/// </summary>
					public object Current { get { return current; } }
					/// <summary>
					/// Emits the var1 node, then the var2 node, then the text "TrpNo". A fourth
					/// call returns false because state is 0.
					/// </summary>
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									this.state = 2;
									this.current = closure.@var1_create_attribute_qname;
									++pos;
										return true;
								case 2:
									this.state = 3;
									this.current = closure.@var2_create_attribute_qname;
									++pos;
										return true;
								case 3:
									this.state = 0;
									// The last item is a plain string, not a node; seq267's
									// CreateElement receives it as the third content item.
									this.current = "TrpNo";
									++pos;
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


		#endregion

		#region seq269_seq

		/// <summary>
		/// Represents the var269_seq_ component.
		/// </summary>
		private class seq269_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			Altova.Mapforce.IMFNode @var2_create_attribute_qname;
			/// <summary>
			/// Sets up a new instance of the seq269_seq_ component.
			/// </summary>
			public seq269_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var269_seq_ component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq269_seq_ closure)
					{
						this.closure = closure;
					}
					int state = 1;
				object current;
				int pos;
				seq269_seq_ closure;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					/// <summary>
					/// Same three-step pattern as seq268_seq_: var1 node, var2 node, then the text
					/// "TrpName".
					/// </summary>
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									this.state = 2;
									this.current = closure.@var1_create_attribute_qname;
									++pos;
										return true;
								case 2:
									this.state = 3;
									this.current = closure.@var2_create_attribute_qname;
									++pos;
										return true;
								case 3:
									this.state = 0;
									this.current = "TrpName";
									++pos;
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


		#endregion

		#region seq270_seq

		/// <summary>
		/// Represents the var270_seq_ component.
		/// </summary>
		private class seq270_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			Altova.Mapforce.IMFNode @var2_create_attribute_qname;
			/// <summary>
			/// Sets up a new instance of the seq270_seq_ component.
			/// </summary>
			public seq270_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var270_seq_ component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq270_seq_ closure)
					{
						this.closure = closure;
					}
					int state = 1;
				object current;
				int pos;
				seq270_seq_ closure;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					/// <summary>
					/// Same three-step pattern as seq268_seq_: var1 node, var2 node, then the text
					/// "Amt".
					/// </summary>
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									this.state = 2;
									this.current = closure.@var1_create_attribute_qname;
									++pos;
										return true;
								case 2:
									this.state = 3;
									this.current = closure.@var2_create_attribute_qname;
									++pos;
										return true;
								case 3:
									this.state = 0;
									this.current = "Amt";
									++pos;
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


		#endregion

		#region seq271_join

		/// <summary>
		/// Represents the var271_join component.
		/// </summary>
		private class seq271_join : IEnumerable
		{
			/// <summary>
			/// Input sequence. Core.Exists on it decides whether each phase runs, and the filter
			/// classes search only its first item.
			/// </summary>
			System.Collections.IEnumerable @var1_filter_elements_qname;
			/// <summary>
			/// Name of every element this join creates, in all three phases.
			/// </summary>
			Altova.Types.QName @var3_create_qname;
			/// <summary>
			/// var4, var7 and var9 each lead the content in one phase; var5 is the second content
			/// item in all three phases.
			/// </summary>
			Altova.Mapforce.IMFNode @var4_create_attribute_qname;
			Altova.Mapforce.IMFNode @var5_create_attribute_qname;
			Altova.Mapforce.IMFNode @var7_create_attribute_qname;
			Altova.Mapforce.IMFNode @var9_create_attribute_qname;
			/// <summary>
			/// Sets up a new instance of the seq271_join component.
			/// </summary>
			public seq271_join(System.Collections.IEnumerable var1_filter_elements_qname
			, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname
			, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname
			, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
				this.@var3_create_qname = var3_create_qname;
				this.@var4_create_attribute_qname = var4_create_attribute_qname;
				this.@var5_create_attribute_qname = var5_create_attribute_qname;
				this.@var7_create_attribute_qname = var7_create_attribute_qname;
				this.@var9_create_attribute_qname = var9_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var271_join component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq271_join closure)
					{
						this.closure = closure;
					}
					/// <summary>
					/// Resume points: 1 starts; 3, 8 and 13 advance the phase 1, 2 or 3 filter; 4,
					/// 9 and 14 dispose that filter; 6 and 11 start phases 2 and 3; 0 is finished.
					/// </summary>
					int state = 1;
				object current;
				int pos;
				seq271_join closure;
				/// <summary>
				/// One inner enumerator per phase. Each is null before its phase starts and is
				/// reset to null when that phase ends normally.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					/// <summary>
					/// Runs three phases in sequence, each yielding one element per filter match.
					/// Example: if each filter finds two matches, calls 1–2 give phase-1 elements,
					/// calls 3–4 phase-2, and calls 5–6 phase-3. Call 7 returns false with pos at
					/// 6.
					/// </summary>
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								// Maps the stored state to the label where the previous call
								// stopped, so goto re-enters the middle of a phase.
								case 1:
									goto label_0;
									// no predecessor
								case 3:
									goto label_3;
									// no predecessor
								case 4:
									goto label_4;
									// no predecessor
								case 6:
									goto label_6;
									// no predecessor
								case 8:
									goto label_8;
									// no predecessor
								case 9:
									goto label_9;
									// no predecessor
								case 11:
									goto label_11;
									// no predecessor
								case 13:
									goto label_13;
									// no predecessor
								case 14:
									goto label_14;
									// no predecessor
								default:
									// Any value without a case restarts at phase 1. Every value
									// this method stores does have a case above.
									state = 1;
									goto label_0;
							}
							label_0:
							state = 3;
							// An empty input skips phase 1 without creating a filter enumerator
							// and jumps straight to phase 2's check.
							if (!Core.@Exists(closure.@var1_filter_elements_qname))
							{
								state = 6;
								goto label_6;
							}
							// Created once per phase. A resume at state 3 jumps past this line to
							// label_3, so the same enumerator keeps advancing across calls.
							var2_filter = new seq272_filter(closure.@var1_filter_elements_qname).GetEnumerator();
							label_3:
							state = 3;
							// When the filter is exhausted, state becomes 4 and control falls into
							// label_4 and then phase 2 within the same call. The caller sees no
							// empty step between phases.
							if (!var2_filter.MoveNext())
							{
								state = 4;
							}
							else
							{
								// Each match becomes one element named var3_create_qname, with
								// seq273_seq_ content: var4 node, var5 node, then text taken from
								// the match. State stays 3, so the next call advances the filter.
								this.current = Core.@CreateElement(closure.@var3_create_qname, new seq273_seq_(closure.@var4_create_attribute_qname
								, closure.@var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								++pos;
								return true;
							}
							label_4:
							state = 6;
							// Disposing and nulling here, before phase 2, keeps the Dispose method
							// below from handling this enumerator a second time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							label_6:
							state = 8;
							// Phase 2 re-checks the same input; with an empty input it moves on to
							// phase 3 without creating seq274_filter's enumerator.
							if (!Core.@Exists(closure.@var1_filter_elements_qname))
							{
								state = 11;
								goto label_11;
							}
							// seq274_filter runs the same test as seq272_filter on the same input,
							// so this phase sees the same matches as phase 1.
							var6_filter = new seq274_filter(closure.@var1_filter_elements_qname).GetEnumerator();
							label_8:
							state = 8;
							if (!var6_filter.MoveNext())
							{
								state = 9;
							}
							else
							{
								// Phase-2 content comes from seq275_seq_, led by var7 instead of
								// var4, with the same var5 node second.
								this.current = Core.@CreateElement(closure.@var3_create_qname, new seq275_seq_(closure.@var7_create_attribute_qname
								, closure.@var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								++pos;
								return true;
							}
							label_9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
							label_11:
							state = 13;
							// With an empty input all three checks fail in one call, so the first
							// MoveNext returns false and pos stays 0.
							if (!Core.@Exists(closure.@var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							// seq276_filter's enumerator drives phase 3 in the same way the other
							// two filters drive phases 1 and 2.
							var8_filter = new seq276_filter(closure.@var1_filter_elements_qname).GetEnumerator();
							label_13:
							state = 13;
							if (!var8_filter.MoveNext())
							{
								state = 14;
							}
							else
							{
								// Phase-3 content comes from seq277_seq_, led by var9, again with
								// var5 second.
								this.current = Core.@CreateElement(closure.@var3_create_qname, new seq277_seq_(closure.@var9_create_attribute_qname
								, closure.@var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								++pos;
								return true;
							}
							label_14:
							state = 0;
							// Normal end of phase 3: the last filter is released and state 0 makes
							// every later call return false.
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
							return false;
						}
						// Reached only when MoveNext is called with state already 0.
						return false;
					}
				/// <summary>
				/// Releases whichever filter is still open when the caller stops mid-phase. Filters
				/// that ran to completion were already nulled in MoveNext.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
				}
			}
		}


		#endregion

		#region seq272_filter

		/// <summary>
		/// Represents the var272_filter component.
		/// </summary>
		private class seq272_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is examined.
			/// </summary>
			System.Collections.IEnumerable @var1_filter_elements_qname;
			/// <summary>
			/// Sets up a new instance of the seq272_filter component.
			/// </summary>
			public seq272_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var272_filter component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq272_filter closure)
					{
						this.closure = closure;
					}
					/// <summary>
					/// 1 opens the scan, 2 advances it, 3 ends it, and 0 means finished.
					/// </summary>
					int state = 1;
				object current;
				int pos;
				seq272_filter closure;
				/// <summary>
				/// Enumerator over the ITR4S elements found under the first input item. It is kept
				/// across calls so that each call continues the scan where the last one stopped.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					/// <summary>
					/// Yields each ITR4S element that has a TaxReturnPreparer element under it.
					/// Example: of three ITR4S elements, only the first and third qualify. Call 1
					/// yields the first; call 2 skips the second and yields the third; call 3
					/// returns false.
					/// </summary>
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									goto label_1;
									// no predecessor
								case 2:
									goto label_2;
									// no predecessor
								case 3:
									goto label_3;
									// no predecessor
								default:
									state = 1;
									goto label_1;
							}
							label_1:
							state = 2;
							// Core.First takes only the first item of the input, so later items in
							// var1_filter_elements_qname are never searched.
							var2_filter_elements_qname = Core.@FilterElements(Core.@CreateQName(@"ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.@First(closure.@var1_filter_elements_qname)).GetEnumerator();
							label_2:
							while (true)
							{
								state = 2;
								// Exhaustion goes to label_3, which disposes the scan and ends the
								// sequence.
								if (!var2_filter_elements_qname.MoveNext()) {state = 3; goto label_3;}
								// Elements failing the test are skipped within the same call, so
								// one MoveNext may pass over many elements before it returns.
								if (Core.@Exists(Core.@FilterElements(Core.@CreateQName(@"TaxReturnPreparer", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							// State stays 2, so the next call resumes at label_2 and moves past
							// this element before testing again.
							this.current = var2_filter_elements_qname.Current;
							++pos;
							return true;
							label_3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}
				/// <summary>
				/// Covers an early stop; after a normal finish the scan is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}


		#endregion

		#region seq273_seq

		/// <summary>
		/// Represents the var273_seq_ component.
		/// </summary>
		private class seq273_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded unchanged; var3_current is the matched element
			/// handed in by seq271_join.
			/// </summary>
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			Altova.Mapforce.IMFNode @var2_create_attribute_qname;
			Altova.Mapforce.IMFNode @var3_current;
			/// <summary>
			/// Sets up a new instance of the seq273_seq_ component.
			/// </summary>
			public seq273_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var273_seq_ component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq273_seq_ closure)
					{
						this.closure = closure;
					}
					int state = 1;
				object current;
				int pos;
				seq273_seq_ closure;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					/// <summary>
					/// Emits the var1 node, then the var2 node, then one string read from
					/// var3_current. The fourth call returns false.
					/// </summary>
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									this.state = 2;
									this.current = closure.@var1_create_attribute_qname;
									++pos;
										return true;
								case 2:
									this.state = 3;
									this.current = closure.@var2_create_attribute_qname;
									++pos;
										return true;
								case 3:
									this.state = 0;
									// Takes the first TaxReturnPreparer element of the match, then
									// the first IdentificationNoOfTRP element under it, and
									// converts that node to a string. The filter has already
									// required a TaxReturnPreparer, but the presence of
									// IdentificationNoOfTRP is not checked here.
									this.current = Altova.CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName(@"IdentificationNoOfTRP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName(@"TaxReturnPreparer", @"http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))));
									++pos;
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


		#endregion

		#region seq274_filter

		/// <summary>
		/// Represents the var274_filter component.
		/// </summary>
		private class seq274_filter : IEnumerable
		{
			/// <summary>
			/// The same filter logic as seq272_filter; a change to one filter that is not repeated
			/// in the others makes the phases select different matches.
			/// </summary>
			System.Collections.IEnumerable @var1_filter_elements_qname;
			/// <summary>
			/// Sets up a new instance of the seq274_filter component.
			/// </summary>
			public seq274_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var274_filter component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq274_filter closure)
					{
						this.closure = closure;
					}
					int state = 1;
				object current;
				int pos;
				seq274_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									goto label_1;
									// no predecessor
								case 2:
									goto label_2;
									// no predecessor
								case 3:
									goto label_3;
									// no predecessor
								default:
									state = 1;
									goto label_1;
							}
							label_1:
							state = 2;
							// Searches only the first input item, as seq272_filter does.
							var2_filter_elements_qname = Core.@FilterElements(Core.@CreateQName(@"ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.@First(closure.@var1_filter_elements_qname)).GetEnumerator();
							label_2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {state = 3; goto label_3;}
								// Keeps only ITR4S elements that contain a TaxReturnPreparer
								// element, the same test phase 1 uses.
								if (Core.@Exists(Core.@FilterElements(Core.@CreateQName(@"TaxReturnPreparer", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							this.current = var2_filter_elements_qname.Current;
							++pos;
							return true;
							label_3:
							state = 0;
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


		#endregion

		#region seq275_seq

		/// <summary>
		/// Represents the var275_seq_ component.
		/// </summary>
		private class seq275_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			Altova.Mapforce.IMFNode @var2_create_attribute_qname;
			/// <summary>
			/// The matched element from phase 2 of seq271_join; the third item is read from it.
			/// </summary>
			Altova.Mapforce.IMFNode @var3_current;
			/// <summary>
			/// Sets up a new instance of the seq275_seq_ component.
			/// </summary>
			public seq275_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var275_seq_ component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq275_seq_ closure)
					{
						this.closure = closure;
					}
					int state = 1;
				object current;
				int pos;
				seq275_seq_ closure;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									this.state = 2;
									this.current = closure.@var1_create_attribute_qname;
									++pos;
										return true;
								case 2:
									this.state = 3;
									this.current = closure.@var2_create_attribute_qname;
									++pos;
										return true;
								case 3:
									this.state = 0;
									// Reads the first NameOfTRP element under the first
									// TaxReturnPreparer of the match and converts it to a string.
									this.current = Altova.CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName(@"NameOfTRP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName(@"TaxReturnPreparer", @"http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))));
									++pos;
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


		#endregion

		#region seq276_filter

		/// <summary>
		/// Represents the var276_filter component.
		/// </summary>
		private class seq276_filter : IEnumerable
		{
			/// <summary>
			/// The same filter logic as seq272_filter; it feeds phase 3 of seq271_join.
			/// </summary>
			System.Collections.IEnumerable @var1_filter_elements_qname;
			/// <summary>
			/// Sets up a new instance of the seq276_filter component.
			/// </summary>
			public seq276_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var276_filter component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq276_filter closure)
					{
						this.closure = closure;
					}
					int state = 1;
				object current;
				int pos;
				seq276_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									goto label_1;
									// no predecessor
								case 2:
									goto label_2;
									// no predecessor
								case 3:
									goto label_3;
									// no predecessor
								default:
									state = 1;
									goto label_1;
							}
							label_1:
							state = 2;
							// Searches only the first input item for ITR4S elements.
							var2_filter_elements_qname = Core.@FilterElements(Core.@CreateQName(@"ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.@First(closure.@var1_filter_elements_qname)).GetEnumerator();
							label_2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {state = 3; goto label_3;}
								// The same TaxReturnPreparer test as the other two filters, so all
								// three phases agree on which elements qualify.
								if (Core.@Exists(Core.@FilterElements(Core.@CreateQName(@"TaxReturnPreparer", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							this.current = var2_filter_elements_qname.Current;
							++pos;
							return true;
							label_3:
							state = 0;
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


		#endregion

		#region seq277_seq

		/// <summary>
		/// Represents the var277_seq_ component.
		/// </summary>
		private class seq277_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode @var1_create_attribute_qname;
			Altova.Mapforce.IMFNode @var2_create_attribute_qname;
			/// <summary>
			/// The matched element from phase 3 of seq271_join; the amount text is read from it.
			/// </summary>
			Altova.Mapforce.IMFNode @var3_current;
			/// <summary>
			/// Sets up a new instance of the seq277_seq_ component.
			/// </summary>
			public seq277_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname
			, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Represents an enumerator for the var277_seq_ component.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
					/// <summary>
					/// Sets up a new instance of the Enumerator class.
					/// </summary>
					public Enumerator(seq277_seq_ closure)
					{
						this.closure = closure;
					}
					int state = 1;
				object current;
				int pos;
				seq277_seq_ closure;
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { get { return current; } }
					/// <summary>
					/// Emits the var1 node, then the var2 node, then a number string derived from
					/// var3_current.
					/// </summary>
					public bool MoveNext()
					{
						while (this.state != 0)
						{
							switch (this.state)
							{
								case 1:
									this.state = 2;
									this.current = closure.@var1_create_attribute_qname;
									++pos;
										return true;
								case 2:
									this.state = 3;
									this.current = closure.@var2_create_attribute_qname;
									++pos;
										return true;
								case 3:
									this.state = 0;
									// Reads the first ReImbFrmGov element under the first
									// TaxReturnPreparer, parses its text as a decimal, then passes
									// it through integer and unsigned long before formatting. A
									// text such as 1234.56 therefore leaves as a whole-number
									// string with no fractional digits.
									this.current = Altova.CoreTypes.@DecimalToString(Altova.CoreTypes.@ULongToDecimal(Altova.CoreTypes.@DecimalToULong(Altova.CoreTypes.@DecimalToInteger(Altova.CoreTypes.@ParseDecimal(Altova.CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName(@"ReImbFrmGov", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName(@"TaxReturnPreparer", @"http://incometaxindiaefiling.gov.in/master"), closure.@var3_current))))))))));
									++pos;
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


		#endregion

		/// <summary>
		/// Represents the var278_seq_ component.
		/// </summary>
		private partial class seq278_seq_ : IEnumerable
		{
			/// <summary>
			/// QNames for elements to create; var2_create_element_qname is held as a node rather
			/// than a QName.
			/// </summary>
			Altova.Types.QName @var1_create_qname;
			Altova.Mapforce.IMFNode @var2_create_element_qname;
			Altova.Types.QName @var3_create_qname;
			Altova.Types.QName @var4_create_qname;
			/// <summary>
			/// Prebuilt attribute nodes, in the same form the seq26x and seq27x classes above
			/// receive through their constructors.
			/// </summary>
			Altova.Mapforce.IMFNode @var5_create_attribute_qname;
			Altova.Mapforce.IMFNode @var6_create_attribute_qname;
			Altova.Mapforce.IMFNode @var7_create_attribute_qname;
			Altova.Mapforce.IMFNode @var8_create_attribute_qname;
			Altova.Mapforce.IMFNode @var9_create_attribute_qname;
			Altova.Mapforce.IMFNode @var10_create_attribute_qname;
			Altova.Mapforce.IMFNode @var11_create_attribute_qname;
			Altova.Mapforce.IMFNode @var12_create_attribute_qname;
			Altova.Mapforce.IMFNode @var13_create_attribute_qname;
			Altova.Mapforce.IMFNode @var14_create_attribute_qname;
			Altova.Mapforce.IMFNode @var15_create_attribute_qname;
			Altova.Mapforce.IMFNode @var16_create_attribute_qname;
			Altova.Mapforce.IMFNode @var17_create_attribute_qname;
			Altova.Mapforce.IMFNode @var18_create_attribute_qname;
			Altova.Mapforce.IMFNode @var19_create_attribute_qname;
			Altova.Mapforce.IMFNode @var20_create_attribute_qname;
			Altova.Mapforce.IMFNode @var21_create_attribute_qname;
			Altova.Mapforce.IMFNode @var22_create_attribute_qname;
			Altova.Mapforce.IMFNode @var23_create_attribute_qname;
			Altova.Mapforce.IMFNode @var24_create_attribute_qname;
			Altova.Mapforce.IMFNode @var25_create_attribute_qname;
			Altova.Mapforce.IMFNode @var26_create_attribute_qname;
			Altova.Mapforce.IMFNode @var27_create_attribute_qname;
			Altova.Mapforce.IMFNode @var28_create_attribute_qname;
			Altova.Mapforce.IMFNode @var29_create_attribute_qname;
			Altova.Mapforce.IMFNode @var30_create_attribute_qname;
			Altova.Mapforce.IMFNode @var31_create_attribute_qname;
			Altova.Mapforce.IMFNode @var32_create_attribute_qname;
			Altova.Mapforce.IMFNode @var33_create_attribute_qname;
			Altova.Mapforce.IMFNode @var34_create_attribute_qname;
			Altova.Mapforce.IMFNode @var35_create_attribute_qname;
			/// <summary>
			/// Input sequence in the same form as seq271_join's var1_filter_elements_qname.
			/// </summary>
			System.Collections.IEnumerable @var36_filter_elements_qname;
			Altova.Types.QName @var37_create_qname;
		}
	}
}
