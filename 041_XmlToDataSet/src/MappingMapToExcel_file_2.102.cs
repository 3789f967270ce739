/*
 * Builds lazily evaluated node sequences that select ITR2 elements and turn values under their
 * ScheduleBFLA branch into output items. The filter classes look only at the first node of their
 * input sequence, walk that node's ITR2 children, and yield the children where a given element
 * path exists. seq1115, seq1118 and seq1121 each add a further existence test on top of a filter
 * that already requires ScheduleBFLA/STCG. seq1112, seq1114, seq1117 and seq1120 each yield three
 * items: a node they were given, a new attribute holding "n", and a numeric string read from a
 * fixed path below a context node. Each enumerator is a state machine that does nothing until
 * MoveNext is called.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		// seq
		private partial class seq1112_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Emits three items in a fixed order and moves state from 1 to 2, then 3, then 0.
				/// Each call does one step and returns at once. When state is 0, the while loop is
				/// skipped and the method returns false, so a fourth call and every later call
				/// return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the node stored in the closure is passed through
							// unchanged.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							// Second item: a new attribute named by the closure's QName, whose
							// value is the boxed string "n". It is built again on each
							// enumeration, not cached.
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							// Setting state to 0 before returning makes this the last item that
							// returns true.
							case 3:
								state = 0;
								// Reads the text of the first IncOfCurYrAfterSetOffBFLosses
								// element under the path ScheduleBFLA, SpecifiedInc, IncBFLA of
								// var3_current. Each level takes only the first match. The text is
								// parsed as a decimal, reduced to an integer, sent through an
								// unsigned 64-bit value and back to decimal, then formatted from a
								// double. For example, the text "1500" becomes decimal 1500,
								// integer 1500, ulong 1500, and double 1500.0 before formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					// Reached only when state was already 0 on entry.
					return false;
				}

				/// <summary>
				/// There is no inner enumerator or other resource, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		// filter
		private class seq1113_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence. MoveNext uses only its first item, through Core.First, as the
			/// parent whose ITR2 children are searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the sequence. Nothing is read or filtered until an enumerator is
			/// advanced.
			/// </summary>
			public seq1113_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator that starts at state 1, so the filtering
			/// is evaluated again for every enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields, one at a time, the ITR2 children of the source's first node that contain
			/// ScheduleBFLA/STCG, keeping document order as FilterElements returns it.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1113_filter closure;
				/// <summary>
				/// The enumerator over ITR2 children. It is created on the first MoveNext, and it
				/// is disposed and set to null once it runs out.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means the child enumerator is live, 3 means it is
				/// exhausted, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1113_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 ends the sequence: after Reset, MoveNext returns false. A new
				/// enumerator from GetEnumerator is needed to go over the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far, not the children examined. For example, if
				/// three ITR2 children exist and only the second matches, Position is 1 after the
				/// match.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The switch picks the resume point. State 1 falls through to set-up, state 2
				/// continues the search after the last match, and state 3 jumps to clean-up. Each
				/// true result returns from inside the search loop, and a later call re-enters it
				/// through lblFirst.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Breaking out of the switch leads to the one-time set-up below.
							case 1:
								break;
							case 2:
								goto lblFirst;
							case 3:
								goto lblLast;
							default:
								continue;
						}
						// State is set to 2 before the enumerator is built. If the set-up line
						// throws, a later call then jumps to lblFirst with the enumerator still
						// null.
						state = 2;
						// Takes the first node of the source and lists its ITR2 children in their
						// own namespace. The children searched for inside are in the master
						// namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						lblFirst:
						while (true)
						{
							// Each child that fails the test goes back round this loop. State
							// stays 2 so that a later call resumes here.
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto lblLast;
							}
							// A child is kept when its first ScheduleBFLA child has at least one
							// STCG child. A child without ScheduleBFLA, or with a ScheduleBFLA
							// that has no STCG, is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						// The matching ITR2 element itself is yielded, not the STCG node found
						// beneath it.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					// Reached when children run out, or on a call made in state 3. State 0 then
					// makes any further call return false without touching the released
					// enumerator.
					lblLast:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator when the caller stops early. Once lblLast has run,
				/// the field is already null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Yields three items: the given node, an "n" attribute, and a number taken from
		/// STCG/IncBFLA/IncOfCurYrUndHeadFromCYLA under the context node. The STCG part of this
		/// path is what seq1113 and its copies test for.
		/// </summary>
		private class seq1114_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed through as the first item, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context element that the third item's path is read from. In the filters it is an
			/// ITR2 element, since ScheduleBFLA is looked up directly beneath it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1114_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1114_seq_ closure;
				/// <summary>
				/// Starts at 1. Each MoveNext advances it by one, up to 3, and the last item sets
				/// it to 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1114_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After Reset, state 0 makes MoveNext return false at once. It does not restart at
				/// the first item.
				/// </summary>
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
				/// Works the same way as the three-step enumerator above. Only the element path in
				/// the third step is different.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Follows ScheduleBFLA, STCG, IncBFLA, IncOfCurYrUndHeadFromCYLA,
								// taking the first match at each level. The text then goes through
								// decimal, integer, unsigned long, decimal and double before it is
								// formatted. For example, "250" comes out as the formatting of
								// double 250.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Holds only closure references, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		// filter
		private class seq1115_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source handed on unchanged to the seq1116 filter, which already limits it to
			/// ITR2 elements with ScheduleBFLA/STCG.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1115_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// The seq1116 enumerator is created lazily inside MoveNext, not here.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1115_filter closure;
				/// <summary>
				/// An enumerator over seq1116's output, not over raw children. Both enumerators
				/// stay live while this one is being iterated.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1115_filter closure)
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
				/// Applies a second condition to the items the seq1116 filter yields. Together they
				/// keep the ITR2 elements that contain both STCG and
				/// IncBFLA/BFlossPrevYrUndSameHeadSetoff below their ScheduleBFLA.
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
								goto lblFirst;
							case 3:
								goto lblLast;
							default:
								continue;
						}
						state = 2;
						// Building the inner filter here means it runs only when this enumerator
						// is first advanced.
						var2_filter = new seq1116_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lblFirst:
						while (true)
						{
							state = 2;
							// Advancing the inner filter may itself skip several ITR2 children
							// before it returns one that has STCG.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto lblLast;
							}
							// Requires at least one BFlossPrevYrUndSameHeadSetoff under the first
							// IncBFLA of the first STCG of the first ScheduleBFLA. The sibling
							// elements with these names after the first one are not examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					// Releases the inner filter enumerator. This stops its own search for further
					// ITR2 children.
					lblLast:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Disposing the outer enumerator is how the inner filter's enumerator gets
				/// released when iteration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		// filter
		private class seq1116_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The same as seq1113: keeps the ITR2 children of the first source node that have
			/// ScheduleBFLA/STCG. This copy feeds seq1115.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1116_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1116_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1116_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto lblFirst;
							case 3:
								goto lblLast;
							default:
								continue;
						}
						state = 2;
						// Only the first item of the source is used. Any further items in
						// var1_filter_elements_qname never contribute ITR2 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						lblFirst:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto lblLast;
							}
							// The same test as seq1113: ScheduleBFLA must have an STCG child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					lblLast:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR2 child enumerator if iteration stopped before it was exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Yields the given node, an "n" attribute, and a number from
		/// STCG/IncBFLA/BFlossPrevYrUndSameHeadSetoff. This is the same path whose existence
		/// seq1115 checks.
		/// </summary>
		private class seq1117_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as the first item, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context element for the third item's path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1117_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1117_seq_ closure;
				private int state = 1;

				public Enumerator(seq1117_seq_ closure)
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
				/// Emits the three items in order over three calls. The fourth call returns false.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Takes the first BFlossPrevYrUndSameHeadSetoff found through
								// ScheduleBFLA, STCG and IncBFLA, then sends its text through the
								// same decimal, integer, ulong, decimal and double steps. For
								// example, "75" yields the formatted double 75.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No resources are held.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		// filter
		private class seq1118_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Handed unchanged to seq1119, whose output is then narrowed by the
			/// BFUnabsorbedDeprSetoff test.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1118_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1118_filter closure;
				/// <summary>
				/// The live enumerator of the seq1119 filter. It is disposed in lblLast or in
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1118_filter closure)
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
				/// Keeps the ITR2 elements that have STCG, as seq1119 guarantees, and that also
				/// have IncBFLA/BFUnabsorbedDeprSetoff beneath that STCG.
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
								goto lblFirst;
							case 3:
								goto lblLast;
							default:
								continue;
						}
						state = 2;
						// The inner filter is built once per enumeration, on the first MoveNext.
						var2_filter = new seq1119_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lblFirst:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto lblLast;
							}
							// Looks for BFUnabsorbedDeprSetoff under the first IncBFLA, inside the
							// first STCG, inside the first ScheduleBFLA of the current ITR2
							// element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}

						// The current ITR2 element is yielded, so consumers can read any path
						// beneath it.
						current = var2_filter.Current;
						++pos;
						return true;

					lblLast:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter when the consumer stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		// filter
		private class seq1119_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source whose first node is searched for ITR2 children that have
			/// ScheduleBFLA/STCG. This copy feeds seq1118.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1119_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1119_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1119_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto lblFirst;
							case 3:
								goto lblLast;
							default:
								continue;
						}
						state = 2;
						// Finds the ITR2 children of the first source node. If that node has none,
						// the first MoveNext goes straight to lblLast and returns false.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						lblFirst:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto lblLast;
							}
							// Skips each ITR2 child whose first ScheduleBFLA has no STCG child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					lblLast:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if iteration ended early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Yields the given node, an "n" attribute, and a number from
		/// STCG/IncBFLA/BFUnabsorbedDeprSetoff. This is the path that seq1118 tests for existence.
		/// </summary>
		private class seq1120_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context element the third item's path starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1120_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1120_seq_ closure;
				private int state = 1;

				public Enumerator(seq1120_seq_ closure)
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
				/// Three calls give three items, in the same order as the other seq enumerators.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Reads the first BFUnabsorbedDeprSetoff along ScheduleBFLA, STCG,
								// IncBFLA and converts its text through decimal, integer, ulong,
								// decimal and double. For example, "40" ends as the formatted
								// double 40.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		// filter
		private class seq1121_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq1122, whose ITR2 results are then tested for
			/// BFAllUs35Cl4Setoff.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1121_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1121_filter closure;
				/// <summary>
				/// The live seq1122 enumerator. Clearing it after disposal leaves Dispose with
				/// nothing left to release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1121_filter closure)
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
				/// Keeps the ITR2 elements that have both STCG and IncBFLA/BFAllUs35Cl4Setoff under
				/// their first ScheduleBFLA. It resumes through lblFirst after each match.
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
								goto lblFirst;
							case 3:
								goto lblLast;
							default:
								continue;
						}
						state = 2;
						// The inner filter is created lazily, on the first call only.
						var2_filter = new seq1122_filter(closure.var1_filter_elements_qname).GetEnumerator();
						lblFirst:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto lblLast;
							}
							// Requires BFAllUs35Cl4Setoff beneath the first IncBFLA of the first
							// STCG of the first ScheduleBFLA.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					lblLast:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Disposes the inner filter's enumerator, which in turn holds the ITR2 child
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		// filter
		private class seq1122_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence for the ITR2 and ScheduleBFLA/STCG test, feeding seq1121.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1122_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1122_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1122_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto lblFirst;
							case 3:
								goto lblLast;
							default:
								continue;
						}
						state = 2;
						// Lists the ITR2 children of the source's first node. Each later call
						// continues from the last child examined.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						lblFirst:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto lblLast;
							}
							// An ITR2 child passes only if its first ScheduleBFLA contains STCG.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					lblLast:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR2 child enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		private partial class seq1123_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Declares the same three closure fields as the other seq classes: a pass-through
			/// node, an attribute name, and a context element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

	}
}
