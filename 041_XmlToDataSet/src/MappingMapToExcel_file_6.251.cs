/*
 * Lazy enumerators walk XML nodes for a mapping and produce output items, computing nothing until
 * MoveNext is called. The filter classes are stacked: a base filter takes the ITR6 children of the
 * first input node that have a ScheduleBFLA child, and each outer filter enumerates the one below
 * it on the same input and keeps only nodes with a deeper element under the first ScheduleBFLA
 * child. The _seq_ classes emit a fixed three-item sequence: a given attribute node, a new
 * attribute whose value is "n", and a number read from a nested element path and turned into text.
 * Each enumerator moves through integer states 1, 2 and 3 to 0, holds a back-reference to its
 * sequence object for the captured inputs, and keeps its position count in pos.
 */
using System.Collections;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2796_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// A small state machine: state 1 builds the child enumerator, state 2 pulls
				/// children until one passes the test, and state 3 releases it and ends. A break
				/// inside a case leaves only the switch, so the while loop runs again with the new
				/// state instead of returning.
				/// </summary>
				public bool MoveNext ()
				{
					// State 0 means finished, so once it is reached any further call skips the
					// loop and returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// The state changes before the enumerator is built, so the next
								// loop pass goes straight to filtering.
								state = 2;
								// Only the first node of the captured input sequence is searched,
								// and its ITR6 children in the given namespace become the sequence
								// being filtered.
								var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// When the children run out, control moves to state 3 rather than
								// returning here, so the child enumerator is released in one
								// place.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A child is kept only if it has at least one ScheduleBFLA element
								// child; otherwise the break loops back into state 2 and the next
								// child is tried.
								if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts the items yielded so far, so it is 1 after the
									// first match.
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// The child enumerator is released and the field cleared once the
								// sequence ends, so the finished enumerator keeps no reference to
								// it.
								MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Dispose also releases the child enumerator, which covers callers that stop
				/// before the sequence runs out and state 3 is reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}


		/// <summary>
		/// Stores the three values its enumerator emits in order, and does no work until
		/// enumerated; each GetEnumerator call starts a fresh pass over the same stored values.
		/// </summary>
		private class seq2797_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// The context node under which the ScheduleBFLA path is looked up for the third item.
			/// </summary>
			private IMFNode var3_current;

			public seq2797_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly three items, one per call, and then returns false. Each case sets
				/// the next state before returning, so the order cannot change between calls.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first item is the attribute node passed to the constructor,
								// returned as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second item is a new attribute named by the stored QName,
								// with the boxed string "n" as its value.
								current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
								pos++;
								return true;
							}
							case 3:
							{
								// State 0 is set before the last item is yielded, so the following
								// call ends the sequence.
								state = 0;
								// The path runs ScheduleBFLA, BusProfExclSpecProf, IncBFLA,
								// BFAllUs35Cl4Setoff, and takes the first match at each level. The
								// text is parsed as a decimal, cut to an integer, passed through
								// an unsigned long and back to decimal, then to double and to a
								// string. A text of 1500.75 therefore becomes 1500 before it is
								// formatted.
								current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only when the loop is skipped because the state is already 0.
					return false;
				}

				/// <summary>
				/// This enumerator holds no child enumerator field, so Dispose has nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}

				private object current;
				private int pos;

				/// <summary>
				/// Back-reference to the sequence object whose stored fields supply all three
				/// items.
				/// </summary>
				private MappingMapToExcel_file_6.seq2797_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2797_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets state to 0, not 1, so MoveNext returns false afterwards; to get the
				/// items again, take a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, from 0 up to 3.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// Outer filter over seq2799_filter on the same input, keeping only ITR6 nodes whose first
		/// ScheduleBFLA child holds a BusProfExclSpecProf element.
		/// </summary>
		private class seq2798_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2798_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter gets the same input sequence, so it runs the
								// ITR6 and ScheduleBFLA checks and this level adds one more test
								// on top.
								var2_filter = new MappingMapToExcel_file_6.seq2799_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleBFLA child is examined, so a
								// BusProfExclSpecProf under a second ScheduleBFLA does not let the
								// node pass. The node yielded is the ITR6 element from the inner
								// filter, not the matched child.
								if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// Cleanup happens once, when the inner filter runs dry, and the
								// field is cleared so Dispose afterwards has no enumerator left to
								// release.
								MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the inner filter's enumerator when enumeration stops early, before
					// state 3 has run.
					MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2798_filter closure;

				/// <summary>
				/// Enumerator over the inner seq2799_filter. It is created in state 1 and kept
				/// across calls while state 2 pulls from it.
				/// </summary>
				private IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator before any
				/// filtering.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2798_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// Base filter of the BusProfExclSpecProf chain. Its logic matches seq2802_filter and
		/// seq2806_filter: it keeps ITR6 children of the first input node that have a ScheduleBFLA
		/// child.
		/// </summary>
		private class seq2799_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2799_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Any nodes after the first one in the input sequence are ignored;
								// only the ITR6 children of that first node are enumerated.
								var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The test checks only that a ScheduleBFLA child exists; the ITR6
								// node itself is yielded, not the child.
								if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// The ITR6 child enumerator is released here on normal completion,
								// and the field is cleared.
								MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2799_filter closure;

				/// <summary>
				/// Child enumerator over the ITR6 elements, set in state 1 and cleared in state 3
				/// or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2799_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// Same three-item shape as seq2797_seq_, but the number comes from
		/// IncOfCurYrAfterSetOffBFLosses under ScheduleBFLA, BusProfExclSpecProf and IncBFLA.
		/// </summary>
		private class seq2800_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2800_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				/// <summary>
				/// The items come in the same order as in the other _seq_ enumerators: the stored
				/// attribute, the "n" attribute, then the converted number.
				/// </summary>
				public bool MoveNext ()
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
								current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The value goes through DecimalToInteger before the unsigned long
								// step, so a text of 0.4 gives 0 before it becomes a double and
								// then text. Each level of the path uses only the first element
								// with that name.
								current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2800_seq_ closure;

				/// <summary>
				/// Starts at 1 so the stored attribute node is the first item returned.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2800_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset moves to the finished state and clears the
				/// count instead of rewinding.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// Wraps seq2802_filter and keeps ITR6 nodes whose first ScheduleBFLA child has a
		/// SpeculationIncome element; seq2803_seq_ reads a path that goes on below that element.
		/// </summary>
		private class seq2801_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2801_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter is built lazily on the first MoveNext, from the
								// same stored input.
								var2_filter = new MappingMapToExcel_file_6.seq2802_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The check goes to the same depth as in seq2798_filter, but looks
								// for SpeculationIncome instead of BusProfExclSpecProf.
								if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2801_filter closure;

				/// <summary>
				/// Holds the inner seq2802_filter enumerator between calls, so both enumerators
				/// stay open while this one is in state 2.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2801_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// Innermost filter of the SpeculationIncome chain, with the same logic as seq2799_filter.
		/// </summary>
		private class seq2802_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2802_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The input's first node is the only one searched, as in the other
								// base filters.
								var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps an ITR6 child only if it has a ScheduleBFLA child;
								// children that fail are skipped by looping back into state 2.
								if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								// Released once the ITR6 children are exhausted, and the field is
								// cleared.
								MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2802_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2802_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// A three-item sequence whose last item is the IncOfCurYrUndHeadFromCYLA value under
		/// ScheduleBFLA, SpeculationIncome and IncBFLA.
		/// </summary>
		private class seq2803_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2803_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				public bool MoveNext ()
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
								// The attribute is built anew on each pass, so two enumerations
								// yield two separate attribute nodes with the same name and value.
								current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box ("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The same chain of number conversions as the other _seq_ classes
								// drops any fractional part, and each level takes only the first
								// element with that name, so later siblings with the same name are
								// ignored.
								current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2803_seq_ closure;

				/// <summary>
				/// Starts at 1, and counts down the three yields through states 2 and 3 to 0.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2803_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// Top level of the chain seq2806_filter, seq2805_filter, seq2804_filter. The levels test,
		/// in turn, for ITR6 with ScheduleBFLA, then SpeculationIncome, then here for an IncBFLA
		/// child that holds BFlossPrevYrUndSameHeadSetoff.
		/// </summary>
		private class seq2804_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2804_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Builds the middle filter, which builds the base filter in turn,
								// so nothing in the chain runs until this first MoveNext.
								var2_filter = new MappingMapToExcel_file_6.seq2805_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Three nested first-match lookups lead to one existence test at
								// the deepest level; the node yielded is still the ITR6 element
								// passed up from the inner chain.
								if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2804_filter closure;

				/// <summary>
				/// Enumerator over seq2805_filter, which holds one over seq2806_filter, so three
				/// enumerators are open at once while this one is in state 2.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2804_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// Middle level of the three-level chain: it adds seq2801_filter's SpeculationIncome test
		/// on top of seq2806_filter.
		/// </summary>
		private class seq2805_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2805_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The base filter receives the input unchanged; each level only
								// narrows which ITR6 nodes pass.
								var2_filter = new MappingMapToExcel_file_6.seq2806_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Nodes without SpeculationIncome under the first ScheduleBFLA
								// child are dropped here, before the outer level looks deeper.
								if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2805_filter closure;

				/// <summary>
				/// Holds the base filter's enumerator between calls; it is cleared in state 3 or by
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2805_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		/// <summary>
		/// Base of the three-level chain, with the same ITR6 and ScheduleBFLA test as the other
		/// base filters.
		/// </summary>
		private class seq2806_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2806_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The ITR6 children of the first input node are the only
								// candidates that any level of this chain can yield.
								var2_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// This level only checks that a ScheduleBFLA child exists; the
								// outer levels then look inside its first match.
								if (Functions.Core.Exists (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2806_filter closure;

				/// <summary>
				/// Child enumerator over the ITR6 elements, set in state 1 and released in state 3
				/// or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2806_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}

		}


		private partial class seq2807_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores an attribute node, a QName and a context node, in the same order and with the
			/// same roles as the other three-item sequence classes.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2807_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator (this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }

				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq2807_seq_ closure;

				private int state = 1;

				/// <summary>
				/// Stores only the back-reference; the state starts at 1 through its field
				/// initializer.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq2807_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the finished state 0 and clears the count; a new enumerator is needed
				/// to start over.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far, read through Position.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
			}

		}

	}

}
