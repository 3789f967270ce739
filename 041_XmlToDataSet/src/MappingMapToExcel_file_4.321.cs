/*
 * Lazy sequences that pick ITR4 elements having a Schedule10A, Schedule10AA or Schedule10B child,
 * and build new attribute and element nodes from the DedFromUndertaking entries beneath them. The
 * classes store their constructor arguments as fields and hand themselves as the closure to a new
 * Enumerator per GetEnumerator call, so one sequence can be walked several times without shared
 * progress. Each Enumerator is a resumable state machine: the state field records where MoveNext
 * left off, and each call does one unit of work, setting current and incrementing pos before
 * returning true. The filter and map enumerators wrap an inner enumerator that they open on the
 * first call and dispose when it runs out or when Dispose is called. The sequences nest: seq3594
 * and seq3599 create elements whose children come from seq3595/seq3596 and seq3600/seq3601, and
 * the map enumerators use seq3597 and seq3602 for each element they yield.
 */
using System;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		#region Filters
		// inner seq: enumerate
		// inner select: filter
		private partial class seq3592_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, the items of a seq3593_filter built over
				/// closure.var1_filter_elements_qname whose first Schedule10A child has at least
				/// one DeductSEZ child, so only ITR4 elements with a DeductSEZ under their first
				/// Schedule10A get through.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 ends the loop, so once the sequence is finished every further call
					// falls through to return false without touching the inner enumerator.
					while (state != 0) // when we return, the appropriate flag is already set
					{
						// check exit flags
						switch (state)
						{
							// State 1 is the first call: break leaves the switch and runs the
							// setup below, which opens the inner sequence.
							case 1: break;
							// State 2 resumes inside the scan loop, asking the inner enumerator
							// for its next item instead of reopening it.
							case 2: goto label0;
							// State 3 jumps straight to cleanup, disposing the inner enumerator
							// and reporting the end.
							case 3: goto label1;
							default: continue;
						} // switch

						state = 2; // running
						// The inner filter is created once per enumeration, here on the first
						// call; later calls enter label0 directly, so the scan continues from the
						// item after the one last returned.
						var2_filter = new seq3593_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						label0:
						while (true) // at least one item
						{
							state = 2; // running
							// When the inner sequence runs out, the closing path disposes it and
							// returns false; state becomes 0 there, so this enumerator stays
							// finished.
							if(!(/*filter:if*/var2_filter.MoveNext()))
							{
								state = 3; // closing
								goto label1;
							}

							// Only the first Schedule10A child is tested, via First; a DeductSEZ
							// under a second Schedule10A of the same item does not make it pass.
							// Items that fail loop back for the next inner item without returning.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSEZ", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter.Current)))))))
							{
								// A matching item leaves the scan loop and is returned below with
								// state still 2, so the next call resumes at label0.
								break;
							}
							state = 2; // running
						} // while
						// The returned item is the inner ITR4 element itself, not the matched
						// child; pos counts returned items, so after three matches Position is 3.
						current = (System.Object)(var2_filter.Current);
						pos++;
						return true;
						label1:
						state = 0; // beforeStart
						// The inner enumerator is released as soon as it is exhausted rather than
						// waiting for Dispose, and the field is nulled so a later Dispose is not
						// handed the same enumerator again.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} // for
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; after a full run
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		// inner seq: enumerate
		// inner select: filter
		private class seq3593_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Enumerator over the ITR4 children of the first item of the source sequence,
			/// returning only those that have at least one Schedule10A child.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Inner enumerator over the ITR4 children; opened on the first MoveNext and nulled
				/// once it is exhausted or disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext runs the setup; the loop in MoveNext treats 0
				/// as finished.
				/// </summary>
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				/// <summary>
				/// The closure supplies the source sequence; it is read only when MoveNext first
				/// runs, not at construction.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq3593_filter closure)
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
				/// Follows the same resumable pattern as the DeductSEZ filter above: set up on
				/// state 1, resume at label0 on state 2, clean up at label1.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						// check exit flags
						switch (state)
						{
							case 1: break;
							case 2: goto label0;
							case 3: goto label1;
							default: continue;
						} // switch

						state = 2; // running
						// Only the first item of the source is searched; later items in
						// var1_filter_elements_qname are ignored, and every ITR4 child of that
						// first item becomes a candidate.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						label0:
						while (true) // at least one item
						{
							state = 2; // running
							if(!(/*filter:if*/var2_filter_elements_qname.MoveNext()))
							{
								state = 3; // closing
								goto label1;
							}

							// An ITR4 element passes if it has any Schedule10A child; with two
							// ITR4 children where only the second has one, the first call skips
							// the first and returns the second, and the next call ends the
							// sequence.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter_elements_qname.Current))))
							{
								break;
							}
							state = 2; // running
						} // while
						// pos grows by one per returned element, so Position reports how many
						// matches have been handed out.
						current = (System.Object)(var2_filter_elements_qname.Current);
						pos++;
						return true;
						label1:
						state = 0; // beforeStart
						// Disposing here closes the inner enumerator as soon as the scan reaches
						// its end.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} // for
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when enumeration is abandoned early; nulling it
				/// means repeated calls pass null rather than the same enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				/// <summary>
				/// Source of the sequence's constructor arguments; several enumerators may hold the
				/// same closure, and none of them writes to it.
				/// </summary>
				private MappingMapToExcel_file_4.seq3593_filter closure;
			}

			/// <summary>
			/// Stores the source sequence without reading it; evaluation waits until an
			/// enumerator's first MoveNext.
			/// </summary>
			public seq3593_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new Enumerator per call keeps separate enumerations of the same sequence from
			/// sharing state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		// inner seq: for_each_group
		// inner select: node
		private class seq3594_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields exactly four items in fixed order for the DeductSEZ10A block: a new
			/// attribute, a passed-in node, an element holding one fixed inner element, and an
			/// element holding one element per DedFromUndertaking entry.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Here the value names which of the four items comes next, 1 to 4; 0 means all
				/// four have been returned.
				/// </summary>
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3594_seq_ closure)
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
				/// Each case returns one item and moves state on, so four calls return true and the
				/// fifth returns false; no inner enumerator is held, which is why Dispose has
				/// nothing to release.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						switch (state)
						{
							case 1:
								state = 2; // running
								// The attribute takes its name from var1_create_qname and its
								// value from the fixed string DeductSEZ10A, boxed as a node value.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductSEZ10A"));
								pos++;
								return true;
							case 2:
								state = 3; // running
								// The second item is the caller's var2_create_element_qname node,
								// passed through unchanged.
								current = (System.Object)(closure.var2_create_element_qname);
								pos++;
								return true;
							case 3:
								state = 4; // running
								// Box wraps a single element, so this var3 element has exactly one
								// child: a var4 element whose content comes from seq3595, namely
								// var5, var6 and the text DedFromUndertaking.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3595_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;
							case 4:
								state = 0; // beforeStart
								// Arguments are passed by position, so var4_create_qname becomes
								// seq3596's var3_create_qname, and var6 and var8 become its two
								// attribute nodes. This element's children are produced lazily,
								// one var4 element per DedFromUndertaking entry found under
								// var7_current.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3596_map(closure.var7_current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
						} // switch
					} // for
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3594_seq_ closure;
			}

			/// <summary>
			/// The eight arguments are stored as given and read only when MoveNext reaches the case
			/// that uses them.
			/// </summary>
			public seq3594_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_current;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
		}

		// inner seq: seq
		// inner select: node
		private class seq3595_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields three items for the content of the fixed inner element: the two attribute
			/// nodes given to the constructor, then the literal text DedFromUndertaking.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3595_seq_ closure)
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
				/// Case 3 sets state to 0 while returning the last item, so the fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						switch (state)
						{
							case 1:
								state = 2; // running
								current = (System.Object)(closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3; // running
								current = (System.Object)(closure.var2_create_attribute_qname);
								pos++;
								return true;
							case 3:
								state = 0; // beforeStart
								// A plain string item, not a node, following the two attribute
								// nodes in the sequence handed to CreateElement.
								current = "DedFromUndertaking";
								pos++;
								return true;
						} // switch
					} // for
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3595_seq_ closure;
			}

			/// <summary>
			/// Both nodes are kept as given and returned in constructor order.
			/// </summary>
			public seq3595_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		// inner seq: for_each_group
		// inner select: map
		private class seq3596_map : System.Collections.IEnumerable
		{
			/// <summary>
			/// For one source node, yields a var3_create_qname element for each DedFromUndertaking
			/// element reached through Schedule10A, DeductSEZ, DedUs10Detail and Undertaking, in
			/// the order FilterElements returns them.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3596_map closure)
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
				/// Unlike the filter enumerators, every inner item is accepted: the filter:when
				/// branch returns one element per DedFromUndertaking, and the first failed MoveNext
				/// falls through to label1.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						// check exit flags
						switch (state)
						{
							case 1: break;
							case 2: goto label0;
							case 3: goto label1;
							default: continue;
						} // switch

						state = 2; // running
						// Each step but the last keeps only the first match, so entries are read
						// from the first Undertaking under the first DedUs10Detail under the first
						// DeductSEZ under the first Schedule10A of var1_current; entries under a
						// second Schedule10A or Undertaking are not visited.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Undertaking", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSEZ", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), closure.var1_current))))))))))))).GetEnumerator();
						label0:
						state = 2; // running
						// Resumption via label0 lands here, so each call advances the inner
						// enumerator by exactly one entry.
						if(!(/*filter:if*/var2_filter_elements_qname.MoveNext()))
						{
							state = 3; // closing
						}
						else
						// filter:when
						{
							// The new element's children come from seq3597: the two attribute
							// nodes, then the entry's value as a whole number string. Three
							// entries yield three elements and Position ends at 3.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3597_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)(var2_filter_elements_qname.Current)));
							pos++;
							return true;
						}
						label1:
						state = 0; // beforeStart
						// Reached only after the inner sequence is exhausted; the state 3 set just
						// above is replaced by 0 here.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} // for
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the caller stops before the entries run out.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3596_map closure;
				/// <summary>
				/// Inner enumerator over the DedFromUndertaking entries, opened on the first
				/// MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
			}

			/// <summary>
			/// var1_current is the node the whole path starts from; var3 names the produced
			/// elements, and the same var4 and var5 nodes are given to every one of them.
			/// </summary>
			public seq3596_map(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
			{
				this.var1_current = var1_current;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			Altova.Mapforce.IMFNode var1_current;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
		}

		// inner seq: seq
		// inner select: node
		private class seq3597_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields the content of one produced element: two attribute nodes, then the text value
			/// of var3_current as a whole number.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3597_seq_ closure)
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
				/// Three calls return true, one per case, and the fourth returns false because case
				/// 3 leaves state at 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						switch (state)
						{
							case 1:
								state = 2; // running
								current = (System.Object)(closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3; // running
								current = (System.Object)(closure.var2_create_attribute_qname);
								pos++;
								return true;
							case 3:
								state = 0; // beforeStart
								// The text is parsed as a decimal, reduced to an integer, passed
								// through unsigned long and decimal to double, then formatted; for
								// text 1500 each step carries 1500 and the item is the string
								// DoubleToString makes of 1500.0. Because of the integer step, no
								// fractional digits of the input reach the output.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
								pos++;
								return true;
						} // switch
					} // for
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3597_seq_ closure;
			}

			/// <summary>
			/// var3_current is the DedFromUndertaking entry itself; its string value is read only
			/// when the third item is requested.
			/// </summary>
			public seq3597_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		}

		// inner seq: enumerate
		// inner select: filter
		private class seq3598_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same filter as the Schedule10A one, except that the ITR4 elements kept are those
			/// with at least one Schedule10AA child.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3598_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						// check exit flags
						switch (state)
						{
							case 1: break;
							case 2: goto label0;
							case 3: goto label1;
							default: continue;
						} // switch

						state = 2; // running
						// As before, only the first item of the source sequence is searched for
						// ITR4 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						label0:
						while (true) // at least one item
						{
							state = 2; // running
							if(!(/*filter:if*/var2_filter_elements_qname.MoveNext()))
							{
								state = 3; // closing
								goto label1;
							}

							// The only difference from the Schedule10A filter is this child name;
							// ITR4 elements without Schedule10AA are skipped without being
							// returned.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10AA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter_elements_qname.Current))))
							{
								break;
							}
							state = 2; // running
						} // while
						current = (System.Object)(var2_filter_elements_qname.Current);
						pos++;
						return true;
						label1:
						state = 0; // beforeStart
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} // for
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3598_filter closure;
			}

			public seq3598_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}

		// inner seq: for_each_group
		// inner select: node
		private class seq3599_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Four-item sequence for the Schedule10AA block, built like the DeductSEZ10A one
			/// except that the first attribute's value is 10AA and the entries come from seq3601.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3599_seq_ closure)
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

				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						switch (state)
						{
							case 1:
								state = 2; // running
								// Same attribute name source as before, var1_create_qname, with
								// the fixed value 10AA.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("10AA"));
								pos++;
								return true;
							case 2:
								state = 3; // running
								current = (System.Object)(closure.var2_create_element_qname);
								pos++;
								return true;
							case 3:
								state = 4; // running
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3600_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;
							case 4:
								state = 0; // beforeStart
								// As in the DeductSEZ10A block, var4_create_qname goes into the
								// slot seq3601 uses as the name of each produced element, and var6
								// and var8 become the attributes of every such element.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3601_map(closure.var7_current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
						} // switch
					} // for
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3599_seq_ closure;
			}

			/// <summary>
			/// Takes the same eight arguments in the same order as seq3594_seq_.
			/// </summary>
			public seq3599_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_current;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
		}

		// inner seq: seq
		// inner select: node
		private class seq3600_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same three-item content as seq3595_seq_: two attribute nodes followed by the literal
			/// text DedFromUndertaking.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3600_seq_ closure)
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

				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						switch (state)
						{
							case 1:
								state = 2; // running
								current = (System.Object)(closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3; // running
								current = (System.Object)(closure.var2_create_attribute_qname);
								pos++;
								return true;
							case 3:
								state = 0; // beforeStart
								// The literal matches seq3595_seq_; the fixed strings that differ
								// between the two blocks are the attribute values DeductSEZ10A and
								// 10AA.
								current = "DedFromUndertaking";
								pos++;
								return true;
						} // switch
					} // for
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3600_seq_ closure;
			}

			public seq3600_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		// inner seq: for_each_group
		// inner select: map
		private class seq3601_map : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same walk as seq3596_map, but starting from the first Schedule10AA child of
			/// var1_current instead of Schedule10A.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3601_map closure)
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

				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						// check exit flags
						switch (state)
						{
							case 1: break;
							case 2: goto label0;
							case 3: goto label1;
							default: continue;
						} // switch

						state = 2; // running
						// Apart from the top element name Schedule10AA, the path through
						// DeductSEZ, DedUs10Detail, Undertaking and DedFromUndertaking and its
						// first-match rule are the same as in seq3596_map.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Undertaking", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSEZ", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10AA", "http://incometaxindiaefiling.gov.in/master"), closure.var1_current))))))))))))).GetEnumerator();
						label0:
						state = 2; // running
						if(!(/*filter:if*/var2_filter_elements_qname.MoveNext()))
						{
							state = 3; // closing
						}
						else
						// filter:when
						{
							// Each entry becomes one element whose children seq3602 produces; var4
							// and var5 go to every element unchanged.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq3602_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)(var2_filter_elements_qname.Current)));
							pos++;
							return true;
						}
						label1:
						state = 0; // beforeStart
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} // for
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3601_map closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
			}

			public seq3601_map(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
			{
				this.var1_current = var1_current;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			Altova.Mapforce.IMFNode var1_current;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
		}

		// inner seq: seq
		// inner select: node
		private class seq3602_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Content of one Schedule10AA entry element, built like seq3597_seq_.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3602_seq_ closure)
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

				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						switch (state)
						{
							case 1:
								state = 2; // running
								current = (System.Object)(closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3; // running
								current = (System.Object)(closure.var2_create_attribute_qname);
								pos++;
								return true;
							case 3:
								state = 0; // beforeStart
								// Same conversion chain as seq3597_seq_, run only when the third
								// item is requested, so a conversion failure surfaces from this
								// MoveNext call rather than when the sequence is built.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
								pos++;
								return true;
						} // switch
					} // for
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3602_seq_ closure;
			}

			public seq3602_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		}

		// inner seq: enumerate
		// inner select: filter
		private class seq3603_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Third ITR4 filter, keeping ITR4 elements that have at least one Schedule10B child.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1; // 0 = beforestart, 1 = running, 2 = after end, 3 = closing

				public Enumerator(MappingMapToExcel_file_4.seq3603_filter closure)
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

				public bool MoveNext()
				{
					while (state != 0) // when we return, the appropriate flag is already set
					{
						// check exit flags
						switch (state)
						{
							case 1: break;
							case 2: goto label0;
							case 3: goto label1;
							default: continue;
						} // switch

						state = 2; // running
						// Only the first source item is searched, as in the other ITR4 filters.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						label0:
						while (true) // at least one item
						{
							state = 2; // running
							if(!(/*filter:if*/var2_filter_elements_qname.MoveNext()))
							{
								state = 3; // closing
								goto label1;
							}

							// Schedule10B is the only element name that differs from the other two
							// ITR4 filters.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter_elements_qname.Current))))
							{
								break;
							}
							state = 2; // running
						} // while
						// The ITR4 element is returned with state 2, so the following MoveNext
						// continues the scan from the next ITR4 child.
						current = (System.Object)(var2_filter_elements_qname.Current);
						pos++;
						return true;
						label1:
						state = 0; // beforeStart
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} // for
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3603_filter closure;
			}

			/// <summary>
			/// Stores the source unevaluated; nothing is read until the first MoveNext.
			/// </summary>
			public seq3603_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Filters
	}
}
