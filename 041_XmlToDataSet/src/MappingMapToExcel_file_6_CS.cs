/*
 * Builds lazy sequences over an XML tree for a mapping: filter classes pick ITR6 elements whose
 * ScheduleCFL child contains a given nested element, and seq_ classes each emit three values: an
 * attribute node, a new attribute with value "n", and text converted from a number found under
 * ScheduleCFL. The filters are layered. seq3344_filter, seq3348_filter and seq3352_filter take the
 * first item of an input sequence and keep its ITR6 children that have a ScheduleCFL child.
 * seq3343_filter, seq3347_filter and seq3351_filter wrap those and test one level deeper, and
 * seq3346_filter and seq3350_filter wrap seq3347_filter and seq3351_filter to test deeper still.
 * The filter enumerators run MoveNext as a state machine: state 1 sets up the inner enumerator,
 * state 2 resumes the scan, state 3 releases it, and 0 means finished. Nothing is evaluated until
 * MoveNext runs, and each GetEnumerator call starts a new pass over the stored inputs.
 */
using System;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3343_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members

				/// <summary>
				/// Pulls items from a seq3344_filter enumerator and returns only those whose first
				/// ScheduleCFL child has at least one CurrentAYloss child. pos counts matches only,
				/// so if the inner items are A (no match) and B (match), the first true return
				/// leaves Current as B and pos at 1.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							// find next item
							case 1: // init
								state = 2;
								// Created on the first call, so the input sequence is not read
								// until enumeration starts. The input goes to seq3344_filter
								// unchanged, and that filter has already checked that each item
								// has a ScheduleCFL child.
								var2_filter = new seq3344_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; // exit loop when the iterator for filter contains no items
								// Once the inner enumerator is exhausted, state 3 releases it and
								// the end is reported.
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}

								// exit the loop when the predicate evaluates to true
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)
								{
									// A match returns with state still 2, so the next call carries
									// on with the inner enumerator's following item instead of
									// starting over.
									current = var2_filter.Current;
									pos++;
									return true;
								}

								// end of loop state
								state = 2;
								// A non-match jumps straight back to fetch the next inner item
								// within the same call, so skipped items never change Current or
								// pos.
								goto case 2;
							case 3:
								state = 0; // at end of all states
								// The inner enumerator is released as soon as it runs dry, and the
								// field is cleared. State 0 then makes later calls skip the while
								// loop and return false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						} // switch
					} // while

					// Reached when MoveNext is called with state already 0, after the end has been
					// reported.
					return false; // at end of all states
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					// Releases the inner filter chain when a caller stops early. After a normal
					// end, state 3 has already set this field to null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}


				#endregion
			}

		}

		/// <summary>
		/// Yields the ITR6 children of the input's first item, qualified by the ITR6 namespace URI,
		/// that have at least one ScheduleCFL child in the other namespace. Only the first item of
		/// the input sequence is searched.
		/// </summary>
		private class seq3344_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each enumerator keeps its own state, inner enumerator and match count, and reads the
			/// input only through the owning closure object.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Only stores the owner; all element lookups wait for MoveNext.
				/// </summary>
				public Enumerator(seq3344_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Holds the last matched element. It is not cleared when MoveNext later returns
				/// false.
				/// </summary>
				private object current;
				/// <summary>
				/// The 1-based index of current among the matches returned so far, and 0 before the
				/// first match.
				/// </summary>
				private int pos;

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Scans the ITR6 children one at a time and returns true at each one that passes
				/// the ScheduleCFL test. It returns false once every child has been checked.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							// find next item
							case 1: // init
								state = 2;
								// First picks only the leading item of the input, and the cast
								// requires it to be an IMFNode: a non-null item of another type
								// throws InvalidCastException here.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; // exit loop when the iterator for filter contains no items
								// No ITR6 child is left, so state 3 cleans up.
								if (var2_filter_elements_qname.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}

								// exit the loop when the predicate evaluates to true
								if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
								{
									// The ITR6 child itself is yielded. The ScheduleCFL element
									// found by the test is only checked, not returned.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}

								// end of loop state
								state = 2;
								// A child without ScheduleCFL is skipped by looping back within
								// the same call.
								goto case 2;
							case 3:
								state = 0; // at end of all states
								// Releasing and nulling the field here ends the pass. Dispose
								// repeats the same release for callers that stop early.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						} // switch
					} // while

					return false; // at end of all states
				}

				public object Current
				{
					get { return current; }
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Exposes pos, the count of matches returned so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}


				#endregion

				// only in inline code
				private seq3344_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input item. It is null before the
				/// first MoveNext and after the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means cleaning up, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
			}


			/// <summary>
			/// Stores the sequence reference only; the sequence is not read until an enumerator's
			/// MoveNext runs.
			/// </summary>
			public seq3344_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so separate passes over
				// the same input keep separate positions.
				return new Enumerator(this);
			}


			// only in inline code
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Yields exactly three items in order: the attribute node passed in; a new attribute named
		/// by var2_create_qname with value "n"; and text converted from the LTCGLossCF value under
		/// ScheduleCFL, CurrentAYloss and LossSummaryDetail of var3_current. The first two steps of
		/// that path are the ones seq3343_filter tests for.
		/// </summary>
		private class seq3345_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3345_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Each call emits the item for the current state and moves on: 1 to 2, 2 to 3, 3
				/// to 0. So the fourth and later calls return false, and pos reads 1, 2 and 3 after
				/// the three true returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored attribute reference is returned as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// CreateAttribute is called on every pass over this sequence, not
								// once per instance.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first match at each step (ScheduleCFL,
								// CurrentAYloss, LossSummaryDetail, LTCGLossCF), reads that node's
								// text and parses it as a decimal. The value then goes through
								// integer, unsigned long, decimal and double before becoming a
								// string. Because of the integer step, no fractional part
								// survives: a text such as 1500.75 cannot come back with its .75.
								// var3_current is read here on the third call, not at
								// construction.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
										Altova.CoreTypes.ULongToDecimal(
											Altova.CoreTypes.DecimalToULong(
												Altova.CoreTypes.DecimalToInteger(
													Altova.CoreTypes.ParseDecimal(
														Altova.CoreTypes.NodeToString(
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(
																			Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																			(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																				Altova.Functions.Core.FilterElements(
																					Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																					(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																						Altova.Functions.Core.FilterElements(
																							Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																							(Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						} // switch
					} // state machine
					// Reached once state is 0, after the third item has been emitted.
					return false;
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}


				#endregion

				// only in inline code
				private seq3345_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 select which of the three items comes next; 0 means all three have
				/// been emitted.
				/// </summary>
				private int state = 1;
			}

			/// <summary>
			/// Keeps the three inputs for later; none of them is read or converted here.
			/// </summary>
			public seq3345_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every enumerator repeats the same three steps against the same stored inputs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Wraps seq3347_filter and keeps the ITR6 elements for which the path ScheduleCFL,
		/// TotalLossCFSummary, LossSummaryDetail, taking the first match at each step, leads to at
		/// least one LTCGLossCF element.
		/// </summary>
		private class seq3346_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3346_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Same loop as the other filters: inner items are pulled until one passes, and
				/// that item is returned with state left at 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							// find next item
							case 1: // init
								state = 2;
								// seq3347_filter has already required a TotalLossCFSummary under
								// the first ScheduleCFL, so the test below adds only the two
								// deeper levels.
								var2_filter = new seq3347_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; // exit loop when the iterator for filter contains no items
								// The inner sequence is exhausted, so the pass ends.
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}

								// exit the loop when the predicate evaluates to true
								if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(
															Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"),
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																		(Altova.Mapforce.IMFNode)var2_filter.Current)))))))) == true)
								{
									// pos counts only elements that pass this test as well as the
									// inner ones. If the inner matches are X, Y and Z and only Z
									// has LTCGLossCF, Z comes back with pos 1.
									current = var2_filter.Current;
									pos++;
									return true;
								}

								// end of loop state
								state = 2;
								// An element lacking LTCGLossCF at that path is dropped and the
								// next inner item is fetched.
								goto case 2;
							case 3:
								state = 0; // at end of all states
								// Releases the seq3347_filter enumerator and marks the pass
								// finished.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						} // switch
					} // while

					return false; // at end of all states
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					// Hands the seq3347_filter enumerator to MFEnumerator.Dispose when a caller
					// stops early. A finished pass has already done this in state 3.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}


				#endregion

				// only in inline code
				private seq3346_filter closure;
				/// <summary>
				/// Enumerator of seq3347_filter, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

			/// <summary>
			/// The input is forwarded unchanged to seq3347_filter, which hands it on to
			/// seq3348_filter.
			/// </summary>
			public seq3346_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Wraps seq3348_filter and keeps the ITR6 elements whose first ScheduleCFL child has a
		/// TotalLossCFSummary child. It works like seq3343_filter with a different tested name.
		/// </summary>
		private class seq3347_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3347_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Returns true once for each kept element, and false from the time the inner
				/// sequence runs out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							// find next item
							case 1: // init
								state = 2;
								// The inner filter gets the same input sequence, so only the ITR6
								// children of its first item are considered.
								var2_filter = new seq3348_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; // exit loop when the iterator for filter contains no items
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}

								// exit the loop when the predicate evaluates to true
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)
								{
									// Only the ITR6 element is yielded; the TotalLossCFSummary
									// node found by the test is not kept.
									current = var2_filter.Current;
									pos++;
									return true;
								}

								// end of loop state
								state = 2;
								// An element without TotalLossCFSummary is skipped in the same
								// call.
								goto case 2;
							case 3:
								state = 0; // at end of all states
								// State 0 after the release makes later calls return false without
								// touching the inner field.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						} // switch
					} // while

					return false; // at end of all states
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}


				#endregion

				// only in inline code
				private seq3347_filter closure;
				/// <summary>
				/// Enumerator of seq3348_filter; it is null until the first MoveNext and again
				/// after the end.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}


			/// <summary>
			/// Stores the input for seq3348_filter without reading it.
			/// </summary>
			public seq3347_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Same selection as seq3344_filter, in a separate class that feeds seq3347_filter: the
		/// ITR6 children of the input's first item that have a ScheduleCFL child.
		/// </summary>
		private class seq3348_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3348_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							// find next item
							case 1: // init
								state = 2;
								// ITR6 children are collected from the first input item only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; // exit loop when the iterator for filter contains no items
								if (var2_filter_elements_qname.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}

								// exit the loop when the predicate evaluates to true
								if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
								{
									// A match returns with state 2, so the scan picks up at the
									// next child.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}

								// end of loop state
								state = 2;
								goto case 2;
							case 3:
								state = 0; // at end of all states
								// The children enumerator is released once every child has been
								// tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						} // switch
					} // while

					return false; // at end of all states
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}


				#endregion

				// only in inline code
				private seq3348_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children; it is null before the first MoveNext and
				/// after the end.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, so the first MoveNext builds the children enumerator.
				/// </summary>
				private int state = 1;
			}


			public seq3348_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Same three-item shape as seq3345_seq_, but the number is read from LTCGLossCF under
		/// ScheduleCFL, TotalLossCFSummary and LossSummaryDetail, which is the path seq3346_filter
		/// tests for.
		/// </summary>
		private class seq3349_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3349_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the stored attribute reference, returned as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: an attribute with the stored name and the boxed
								// value "n", built on each pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as seq3345_seq_: decimal parse, then
								// integer, unsigned long, decimal, double and string. A whole
								// amount such as 2000 keeps its numeric value through every step,
								// while any fraction is lost at the integer step.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
										Altova.CoreTypes.ULongToDecimal(
											Altova.CoreTypes.DecimalToULong(
												Altova.CoreTypes.DecimalToInteger(
													Altova.CoreTypes.ParseDecimal(
														Altova.CoreTypes.NodeToString(
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(
																			Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																			(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																				Altova.Functions.Core.FilterElements(
																					Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																					(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																						Altova.Functions.Core.FilterElements(
																							Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																							(Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						} // switch
					} // state machine
					// Reached after the third item, once state is 0.
					return false;
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}


				#endregion

				// only in inline code
				private seq3349_seq_ closure;
				/// <summary>
				/// Picks the next of the three items; 0 ends the sequence.
				/// </summary>
				private int state = 1;
			}

			/// <summary>
			/// Keeps the attribute node, the attribute name and the context node; var3_current is
			/// read only on the third MoveNext.
			/// </summary>
			public seq3349_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Wraps seq3351_filter and keeps the ITR6 elements for which the first-match path
		/// ScheduleCFL, TotalOfBFLossesEarlierYrs, LossSummaryDetail reaches at least one
		/// OthSrcLossRaceHorseCF element.
		/// </summary>
		private class seq3350_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3350_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							// find next item
							case 1: // init
								state = 2;
								// Built on the first MoveNext. seq3351_filter has already checked
								// TotalOfBFLossesEarlierYrs, so only LossSummaryDetail and
								// OthSrcLossRaceHorseCF are tested here.
								var2_filter = new seq3351_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; // exit loop when the iterator for filter contains no items
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}

								// exit the loop when the predicate evaluates to true
								if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(
															Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"),
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																		(Altova.Mapforce.IMFNode)var2_filter.Current)))))))) == true)
								{
									// A match is returned with state 2 so the next call resumes
									// the inner scan; pos counts matches only.
									current = var2_filter.Current;
									pos++;
									return true;
								}

								// end of loop state
								state = 2;
								goto case 2;
							case 3:
								state = 0; // at end of all states
								// Releases the seq3351_filter enumerator and finishes the pass.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						} // switch
					} // while

					return false; // at end of all states
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					// Early release of the seq3351_filter enumerator for callers that stop before
					// the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}


				#endregion

				// only in inline code
				private seq3350_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

			/// <summary>
			/// Stores the input for seq3351_filter, which passes it on to seq3352_filter.
			/// </summary>
			public seq3350_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Wraps seq3352_filter and keeps the ITR6 elements whose first ScheduleCFL child has a
		/// TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq3351_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3351_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							// find next item
							case 1: // init
								state = 2;
								// Same input sequence forwarded, so the search stays on the ITR6
								// children of its first item.
								var2_filter = new seq3352_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; // exit loop when the iterator for filter contains no items
								if (var2_filter.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}

								// exit the loop when the predicate evaluates to true
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)
								{
									// The ITR6 element is yielded; the TotalOfBFLossesEarlierYrs
									// node is only tested.
									current = var2_filter.Current;
									pos++;
									return true;
								}

								// end of loop state
								state = 2;
								goto case 2;
							case 3:
								state = 0; // at end of all states
								// Inner enumerator released and state set to 0 once the inner
								// filter runs dry.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						} // switch
					} // while

					return false; // at end of all states
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}


				#endregion

				// only in inline code
				private seq3351_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}


			public seq3351_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Third copy of the ITR6 and ScheduleCFL selection, here feeding seq3351_filter.
		/// </summary>
		private class seq3352_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3352_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0) // end of states
					{
						switch (state)
						{
							// find next item
							case 1: // init
								state = 2;
								// Only the leading input item is searched for ITR6 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; // exit loop when the iterator for filter contains no items
								if (var2_filter_elements_qname.MoveNext() == false)
								{
									state = 3;
									goto case 3;
								}

								// exit the loop when the predicate evaluates to true
								if (Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)
								{
									// Returned with state 2 so the next call continues with the
									// following child.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}

								// end of loop state
								state = 2;
								goto case 2;
							case 3:
								state = 0; // at end of all states
								// The children enumerator is released once every child has been
								// tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						} // switch
					} // while

					return false; // at end of all states
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}


				#endregion

				// only in inline code
				private seq3352_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}


			public seq3352_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// Three-item sequence like seq3345_seq_. Its number comes from OthSrcLossRaceHorseCF under
		/// ScheduleCFL, TotalOfBFLossesEarlierYrs and LossSummaryDetail, the same path
		/// seq3350_filter tests for.
		/// </summary>
		private class seq3353_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3353_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				public bool MoveNext()
				{
					while (state != 0) // end of states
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Evaluated on the third MoveNext, which is the only point where
								// var3_current is read. As in the other seq_ classes, the integer
								// step means no fractional part reaches the final string.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
										Altova.CoreTypes.ULongToDecimal(
											Altova.CoreTypes.DecimalToULong(
												Altova.CoreTypes.DecimalToInteger(
													Altova.CoreTypes.ParseDecimal(
														Altova.CoreTypes.NodeToString(
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(
																			Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																			(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																				Altova.Functions.Core.FilterElements(
																					Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																					(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																						Altova.Functions.Core.FilterElements(
																							Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																							(Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						} // switch
					} // state machine
					return false;
				}

				public object Current
				{
					get { return current; }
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

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release, because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}


				#endregion

				// only in inline code
				private seq3353_seq_ closure;
				private int state = 1;
			}

			/// <summary>
			/// Keeps the three inputs unread until enumeration.
			/// </summary>
			public seq3353_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}


			// only in inline code
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		private partial class seq3354_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Only stores the owner; the input is reached through it later.
				/// </summary>
				public Enumerator(seq3354_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				private object current;
				private int pos;

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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

				#endregion

				// only in inline code
				private seq3354_filter closure;
				/// <summary>
				/// Inner enumerator slot; it starts out null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}


			/// <summary>
			/// Keeps the input sequence reference without reading it.
			/// </summary>
			public seq3354_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1.
				return new Enumerator(this);
			}


			// only in inline code
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	};
} //XmlToDataSet
