/*
 * Lazily picks ITR4 elements out of an input XML tree and builds three-item value rows for them,
 * inside the MappingMapToExcel_file_4 mapping. Each *_filter class takes an input sequence, reads
 * its first node, walks that node's ITR4 children and yields only those whose ScheduleCYLA child
 * holds a given child element. seq1068_filter and seq1071_filter each wrap a second filter, so
 * their test runs only on items that already passed the inner one. Each *_seq_ class yields two
 * attribute nodes that it is given, then a number read from a fixed element path below a third
 * node and returned as text. Every nested Enumerator is a hand-written state machine: state 1
 * means not started, 2 means paused inside the loop and 0 means finished, so nothing is read until
 * MoveNext is called.
 */
namespace XmlToDataSet
{
	using Altova; // Altova base types
	using Altova.Xml; // Altova XML
	using Altova.Types; // Altova built-in simple types

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		// Functx:subsequence_2
		private partial class seq1062_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the input; no element is read until an enumerator is created and
			/// MoveNext is called.
			/// </summary>
			public seq1062_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so the same sequence can be walked
			/// more than once and each walk re-reads the input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Keeps the loop position across MoveNext calls in its fields, so one matching ITR4
			/// element is handed out per call.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last yielded item; it is null before the first successful MoveNext and keeps the
				/// last match after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position; after the first match
				/// it is 1.
				/// </summary>
				private int pos;
				private seq1062_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node; it lives from the
				/// first MoveNext until the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the inner enumerator; 2 resumes
				/// the loop and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1062_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator in state 0, in which MoveNext returns false, and sets the
				/// count back to 0.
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

				/// <summary>
				/// Read only after MoveNext has returned true; otherwise it returns the stale or
				/// null value kept in current.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Returns true once for each ITR4 element that passes the test and false when the
				/// children run out or state is already 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// State 1 falls through to the setup below, state 2 jumps back into
							// the scan loop and state 3 jumps to the finishing code.
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first node of the input sequence is used, so extra input nodes
						// are ignored; its ITR4 children are scanned in order.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// State is set to 2 before each step, so a later call re-enters here and
						// moves the inner enumerator on from the last match.
						L0: while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An ITR4 element matches when the first ScheduleCYLA child it has
							// contains at least one LTCG child; otherwise the loop tries the next
							// one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								break;
							else
								state = 2;
						}
						// Returns in the middle of the loop with state still 2, which is how the
						// next MoveNext resumes the scan.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Reached only when the children run out; the state is 0 from here on, so
						// further calls return false.
						L1: ;
						state = 0;
						// The inner enumerator is released as soon as the scan ends, and the field
						// is cleared so Dispose does nothing more.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a caller stops early; after a full walk the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		// Functx:if_then_else_equal_1
		private class seq1063_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the two attribute nodes that are yielded as is, plus the node from which the
			/// third value is read.
			/// </summary>
			public seq1063_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Yielded first, without change.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, without change.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start of the ScheduleCYLA path used for the third item; it is read only when the
			/// third MoveNext runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields exactly three items, in the order first attribute, second attribute, computed
			/// value, and then stops.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives access to the three values the enumerable was built with.
				/// </summary>
				private seq1063_seq_ closure;
				/// <summary>
				/// Starts at 1; each successful call moves the state on by one, and the third sets
				/// it to 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1063_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so MoveNext afterwards returns false and yields nothing more.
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
				/// Each case sets the next state before returning, so the calls run 1, 2, 3 and
				/// then end; a fourth call finds state 0 and returns false.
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

							// The third item is a string, unlike the first two, which are nodes.
							case 3:
								state = 0;
								// Follows ScheduleCYLA, LTCG, IncCYLA and
								// OthSrcLossNoRaceHorseSetoff, taking the first match each time,
								// then converts the text: for example the text 1500 becomes the
								// decimal 1500, the integer 1500, the unsigned long 1500, the
								// decimal 1500 again and the double 1500, which DoubleToString
								// writes back out as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		// Functx:subsequence_3
		private class seq1064_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Runs the same test as seq1062_filter: it keeps the ITR4 children of the first input
			/// node whose ScheduleCYLA child has an LTCG child.
			/// </summary>
			public seq1064_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Input sequence; only its first node is used when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1064_filter closure;
				/// <summary>
				/// Inner ITR4 enumerator; it is created on the first MoveNext and released at the
				/// end or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1064_filter closure)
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
				/// Same state machine as seq1062_filter: 1 sets up, 2 resumes the scan, 0 is
				/// finished.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Gets the ITR4 children of the first input node, in document order.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A child passes when the first ScheduleCYLA child it has contains an
							// LTCG element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								break;
							else
								state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// End of the children: the state becomes 0 and the inner enumerator is
						// released.
						L1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// Safe to call more than once, because the field is cleared after the first
					// release.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		// Functx:if_then_else_equal_1_1
		private class seq1065_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same shape as seq1063_seq_: two given nodes, then a value read below the third node.
			/// </summary>
			public seq1065_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1065_seq_ closure;
				/// <summary>
				/// Runs 1, 2, 3 and then 0, one item per call.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1065_seq_ closure)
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
				/// Yields the two stored nodes and then the computed text, then returns false.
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
								// Same conversion chain as seq1063_seq_, but the last element read
								// is IncOfCurYrAfterSetOff under ScheduleCYLA, LTCG and IncCYLA;
								// the text 200 comes back out as the text of the double 200.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		// Functx:subsequence_4
		private class seq1066_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Keeps the ITR4 children of the first input node whose ScheduleCYLA child has an
			/// OthSrcExclRaceHorse child.
			/// </summary>
			public seq1066_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1066_filter closure;
				/// <summary>
				/// Inner ITR4 enumerator that holds the scan position between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1066_filter closure)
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
				/// Yields each passing ITR4 element, one per call, and returns false after the last
				/// child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first node of the input is used; its ITR4 children are the
						// candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test element here is OthSrcExclRaceHorse rather than LTCG.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								break;
							else
								state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// The children have run out: the state becomes 0 and the inner enumerator
						// is released.
						L1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the walk stopped early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		// Functx:if_then_else_equal_1_2
		private class seq1067_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same shape as the other *_seq_ classes: two given nodes, then a value read below the
			/// third node.
			/// </summary>
			public seq1067_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1067_seq_ closure;
				private int state = 1;

				public Enumerator(seq1067_seq_ closure)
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
				/// Runs states 1, 2 and 3, each yielding one item, and then returns false.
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
								// Reads IncOfCurYrUnderThatHead under ScheduleCYLA,
								// OthSrcExclRaceHorse and IncCYLA, then converts it as in
								// seq1063_seq_; the text 75 passes through decimal, integer,
								// unsigned long and double as 75.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		// Functx:subsequence_5
		private class seq1068_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Narrows the output of seq1069_filter further, so an item it yields passes both that
			/// test and its own.
			/// </summary>
			public seq1068_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1068_filter closure;
				/// <summary>
				/// Enumerator over seq1069_filter rather than over raw ITR4 children; it is
				/// released at the end or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1068_filter closure)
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
				/// Keeps the matching items that seq1069_filter yields, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The input is handed on to seq1069_filter, which reads the first node and
						// picks the ITR4 children; this class only adds a deeper test.
						var2_filter = new seq1069_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An item passes when ScheduleCYLA, OthSrcExclRaceHorse and IncCYLA,
							// each taken as the first match, lead to at least one
							// HPlossCurYrSetoff element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
							else
								state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						// The inner filter is exhausted; disposing it also releases the enumerator
						// it holds.
						L1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Passes the release on to the seq1069_filter enumerator, which frees its own ITR4
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		// Functx:subsequence_6
		private class seq1069_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same test as seq1066_filter; it is used here as the inner stage of seq1068_filter.
			/// </summary>
			public seq1069_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1069_filter closure;
				/// <summary>
				/// Inner ITR4 enumerator that holds the scan position between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1069_filter closure)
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
				/// Yields each ITR4 child of the first input node whose ScheduleCYLA child has an
				/// OthSrcExclRaceHorse child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first node of the input is used; its ITR4 children are the
						// candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								break;
							else
								state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// No more children: the state becomes 0 and the inner enumerator is
						// released.
						L1: ;
						state = 0;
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
		
		// Functx:if_then_else_equal_1_3
		private class seq1070_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same shape as the other *_seq_ classes, reading its third value under
			/// OthSrcExclRaceHorse.
			/// </summary>
			public seq1070_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1070_seq_ closure;
				private int state = 1;

				public Enumerator(seq1070_seq_ closure)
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
				/// Yields the two given nodes and then the computed text, then returns false.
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
								// Reads HPlossCurYrSetoff under ScheduleCYLA, OthSrcExclRaceHorse
								// and IncCYLA, the same element that seq1068_filter tests for, and
								// converts it through decimal, integer, unsigned long and double
								// back to text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		// Functx:subsequence_7
		private class seq1071_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Narrows the output of seq1072_filter with a deeper test, in the same way that
			/// seq1068_filter narrows seq1069_filter.
			/// </summary>
			public seq1071_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1071_filter closure;
				/// <summary>
				/// Enumerator over seq1072_filter; it is released at the end or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1071_filter closure)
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
				/// Keeps the items from seq1072_filter that pass this class's test, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The input goes to seq1072_filter, which picks the first-stage ITR4
						// elements.
						var2_filter = new seq1072_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An item passes when ScheduleCYLA, OthSrcExclRaceHorse and IncCYLA,
							// each taken as the first match, lead to at least one BusLossSetoff
							// element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
							else
								state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						// The inner filter is exhausted; the state becomes 0 and its enumerator is
						// released.
						L1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Passes the release on to the seq1072_filter enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		// Functx:subsequence_8
		private partial class seq1072_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the input; it is used as the inner stage of seq1071_filter.
			/// </summary>
			public seq1072_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Input sequence that the enumerator reads when it starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator in state 1.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the stored input sequence.
				/// </summary>
				private seq1072_filter closure;
				/// <summary>
				/// Inner enumerator that holds the scan position between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the not-yet-started state used by all the enumerators here.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1072_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, and sets the count back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the last yielded item; it is valid only after MoveNext has returned true.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
