/*
 * Builds XML output nodes lazily from an input document, using the Altova.Functions.Core helpers.
 * seq342_filter keeps only those ITR1 children of the first node in its closure that have a
 * Schedule80G child. seq343_join, given one node as var15_current, yields a fixed attribute, a
 * prebuilt element, one element built from seq344_seq_, and then one element per DoneeWithPan
 * entry, each built from seq354_seq_. Each class is an IEnumerable whose Enumerator is a small
 * state machine: MoveNext switches on an integer state, sets current, increments pos and returns
 * true once per item, and state 0 ends the sequence. Constructors only store references, so no
 * node is created until enumeration reaches it.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		#region Component seq342_filter
		private partial class seq342_filter : System.Collections.IEnumerable
		{
			#region Class Enumerator
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Works as a three-stage filter. State 1 opens the input enumerator, state 2 scans
				/// it and returns each match, and state 3 releases it. For example, with ITR1
				/// children A, which has Schedule80G, and B, which has none, the first call returns
				/// A with pos 1. The second call rejects B, runs off the end, releases the
				/// enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case that only changes state and breaks flow straight into
					// the next case within the same call. State 1 passes into state 2 this way
					// without returning.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first node of closure.var1_filter_elements_qname is
								// searched; any later nodes in that sequence are ignored. The
								// enumerator is held in a field so that scanning can resume on the
								// next MoveNext call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}

							case 2:
							{
								// Loops until either a match is found, which returns true, or the
								// input is exhausted, which breaks to state 3. Non-matching
								// elements are skipped inside this single call.
								while (true)
								{
									state = 2;
									// When the input has no more elements, control switches to the
									// cleanup state. The break leaves only this inner loop, so the
									// outer while runs case 3 in the same call.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// A candidate counts only if at least one Schedule80G child
									// element exists. The child's content is not checked.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										// State is still 2 here, so the next MoveNext resumes the
										// scan with the following ITR1 element instead of
										// restarting it.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							}

							// Terminal cleanup runs once. Setting state to 0 first means any later
							// MoveNext call skips the loop and returns false.
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Reached only when state is already 0, for example after the sequence has
					// ended.
					return false;
				}

				/// <summary>
				/// Releases the input enumerator if enumeration stops early. Nulling the field also
				/// makes a second Dispose, or the one at the end of MoveNext, harmless to repeat.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#endregion

		}
		#endregion

		#region Component seq343_join
		/// <summary>
		/// Yields the children of one output element for a single input node, var15_current. The
		/// first three items are fixed and always produced. After them comes one element per
		/// DoneeWithPan entry found under that node's Schedule80G/Don50PercentNoApprReqd path. With
		/// two such entries it yields five items, and with none it yields three.
		/// </summary>
		private class seq343_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute emitted first, paired with the constant value boxed in
			/// MoveNext state 1.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// An already built node, passed through unchanged as the second item.
			/// </summary>
			private IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name used both for the single seq344_seq_ element and for every per-donee
			/// seq354_seq_ element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// var5 to var14 are shared attribute nodes that are handed to the child sequences.
			/// Their order matters, because seq354_seq_ receives var7 and var5 in swapped
			/// positions.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			/// <summary>
			/// Input context node. Only its Schedule80G children are searched for donee entries.
			/// </summary>
			private IMFNode var15_current;

			/// <summary>
			/// Stores references only. No node is built until an enumerator walks the sequence, so
			/// any later change to the passed nodes is visible at enumeration time.
			/// </summary>
			public seq343_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_current)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked again from the start, and every walk rebuilds new elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			/// <summary>
			/// Steps through states 1 to 6. States 1 to 3 each yield one fixed item, state 4 opens
			/// the donee search, state 5 yields one element per match, and state 6 releases the
			/// search enumerator.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// The owning sequence, whose fields supply every name and node used while
				/// enumerating.
				/// </summary>
				private seq343_join closure;
				/// <summary>
				/// Open enumerator over DoneeWithPan elements. It stays open between MoveNext calls
				/// while state is 5 and is null otherwise.
				/// </summary>
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq343_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which the MoveNext loop treats as finished. After Reset,
				/// MoveNext returns false until a new enumerator is created with GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far. Each successful MoveNext increments it before
				/// returning true.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current { get { return current; } }

				/// <summary>
				/// Produces items in a fixed order, with the donee elements last. Worked example
				/// with one DoneeWithPan entry: the calls return true for the attribute (pos 1),
				/// the passed node (pos 2), the seq344_seq_ element (pos 3) and the donee element
				/// (pos 4). The fifth call finds no further match, passes through state 6 and
				/// returns false.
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
								// The attribute value is a boxed string constant, identical for
								// every enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G50"));
								pos++;
								return true;
							}

							case 2:
							{
								state = 3;
								// The same node instance is yielded on every enumeration, not a
								// fresh copy built here.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 4;
								// The seq344_seq_ content is evaluated only when CreateElement
								// enumerates it, and it yields nine child elements.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq344_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							}

							case 4:
							{
								state = 5;
								// Walks the path Schedule80G, then Don50PercentNoApprReqd, then
								// DoneeWithPan. The two intermediate steps take only their first
								// match, so DoneeWithPan elements under a second Schedule80G or a
								// second Don50PercentNoApprReqd are not reached. Case 4 breaks
								// without returning, so case 5 runs in the same call.
								var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
								break;
							}

							case 5:
							{
								// State stays 5 while matches remain, so each call produces
								// exactly one donee element and the next call continues from the
								// following match.
								state = 5;
								if (!var16_filter_elements_qname.MoveNext())
								{
									state = 6;
									break;
								}
								// Each match is passed as seq354_seq_'s var4_current. var7 takes
								// the second position and var5 the third, the reverse of the order
								// used for seq344_seq_ in state 3.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq354_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							}

							case 6:
							{
								// Reached once the DoneeWithPan elements run out. It disposes the
								// search enumerator before reporting the end.
								state = 0;
								MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Returned once state is 0, for example after a completed walk or after Reset.
					return false;
				}

				/// <summary>
				/// Releases the donee search if the caller stops early. It is safe to call after
				/// normal completion, because the field is already null then.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
			#endregion

		}
		#endregion

		#region Component seq344_seq_
		/// <summary>
		/// Yields nine sibling elements that all share the name var1_create_qname. Each element's
		/// content comes from one of seq345_seq_ to seq353_seq_. Every one of them gets
		/// var2_create_attribute_qname first, and then one of var3 to var11 in order.
		/// </summary>
		private class seq344_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;

			/// <summary>
			/// Keeps the eleven references for lazy use. Position matters: var3 feeds the first
			/// element and var11 feeds the ninth.
			/// </summary>
			public seq344_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			/// <summary>
			/// Walks states 1 to 9, building one element per call and creating none ahead of time.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq344_seq_ closure;
				private int state = 1;

				public Enumerator(seq344_seq_ closure)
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

				public object Current { get { return current; } }

				/// <summary>
				/// Each call builds one new element, so items are created on demand. After nine
				/// true results, with pos 9, state is 0 and the tenth call returns false.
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
								// var2_create_attribute_qname is shared by all nine elements. Only
								// the second attribute and the fixed text inside the content class
								// change from one element to the next.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq345_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}

							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq346_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}

							case 3:
							{
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq347_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}

							case 4:
							{
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq348_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}

							case 5:
							{
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq349_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}

							case 6:
							{
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq350_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}

							case 7:
							{
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq351_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}

							case 8:
							{
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq352_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}

							case 9:
							{
								state = 0;
								// The last item sets state straight to 0 while still returning
								// true. Ending here avoids an extra cleanup state, because no
								// enumerator is held.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq353_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					// Reached on the call after the ninth item, and on any call made after Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion

		}
		#endregion

		#region Component seq345_seq_
		/// <summary>
		/// Content for the first element of seq344_seq_: the two attribute nodes in the order
		/// given, followed by the string "Don_Type".
		/// </summary>
		private class seq345_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq345_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq345_seq_ closure;
				private int state = 1;

				public Enumerator(seq345_seq_ closure)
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

				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly three items, two nodes and then a plain string, with pos ending
				/// at 3. The fourth call returns false.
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
								// Items 1 and 2 pass the stored nodes through unchanged. They are
								// not copied here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}

							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								// A plain string rather than an IMFNode, so this sequence mixes
								// node items and string items.
								current = "Don_Type";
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
			}
			#endregion

		}
		#endregion

		#region Component seq346_seq_
		/// <summary>
		/// Same three-item pattern as seq345_seq_, differing only in its fixed string, "DonName".
		/// </summary>
		private class seq346_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq346_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq346_seq_ closure;
				private int state = 1;

				public Enumerator(seq346_seq_ closure)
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

				public object Current { get { return current; } }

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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								// The text is the only part that varies between the content
								// classes.
								current = "DonName";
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
			}
			#endregion

		}
		#endregion

		#region Component seq347_seq_
		/// <summary>
		/// Same three-item pattern, with "DonPAN" as the fixed string.
		/// </summary>
		private class seq347_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq347_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq347_seq_ closure;
				private int state = 1;

				public Enumerator(seq347_seq_ closure)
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

				public object Current { get { return current; } }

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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								current = "DonPAN";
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
			}
			#endregion

		}
		#endregion

		#region Component seq348_seq_
		/// <summary>
		/// Same three-item pattern, with "Address" as the fixed string.
		/// </summary>
		private class seq348_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq348_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq348_seq_ closure;
				private int state = 1;

				public Enumerator(seq348_seq_ closure)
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

				public object Current { get { return current; } }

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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								current = "Address";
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
			}
			#endregion

		}
		#endregion

		#region Component seq349_seq_
		/// <summary>
		/// Same three-item pattern, with "City" as the fixed string.
		/// </summary>
		private class seq349_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq349_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq349_seq_ closure;
				private int state = 1;

				public Enumerator(seq349_seq_ closure)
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

				public object Current { get { return current; } }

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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								current = "City";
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
			}
			#endregion

		}
		#endregion

		#region Component seq350_seq_
		/// <summary>
		/// Same three-item pattern, with "State" as the fixed string.
		/// </summary>
		private class seq350_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq350_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq350_seq_ closure;
				private int state = 1;

				public Enumerator(seq350_seq_ closure)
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

				public object Current { get { return current; } }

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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								current = "State";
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
			}
			#endregion

		}
		#endregion

		#region Component seq351_seq_
		/// <summary>
		/// Same three-item pattern, with "Pin" as the fixed string.
		/// </summary>
		private class seq351_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq351_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq351_seq_ closure;
				private int state = 1;

				public Enumerator(seq351_seq_ closure)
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

				public object Current { get { return current; } }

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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								current = "Pin";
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
			}
			#endregion

		}
		#endregion

		#region Component seq352_seq_
		/// <summary>
		/// Same three-item pattern, with "DonationAmt" as the fixed string.
		/// </summary>
		private class seq352_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq352_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq352_seq_ closure;
				private int state = 1;

				public Enumerator(seq352_seq_ closure)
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

				public object Current { get { return current; } }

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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								current = "DonationAmt";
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
			}
			#endregion

		}
		#endregion

		#region Component seq353_seq_
		/// <summary>
		/// Content for the ninth and last element of seq344_seq_, ending with
		/// "EligibleDonationAmt".
		/// </summary>
		private class seq353_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq353_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			#region Class Enumerator
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq353_seq_ closure;
				private int state = 1;

				public Enumerator(seq353_seq_ closure)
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

				public object Current { get { return current; } }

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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}

							case 3:
							{
								state = 0;
								// Final item. State 0 makes the next call return false, after pos
								// has reached 3.
								current = "EligibleDonationAmt";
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
			}
			#endregion

		}
		#endregion

		#region Component seq354_seq_
		private partial class seq354_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The element name shared by the per-donee child elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// In seq343_join this slot receives that class's var7, and var3 receives its var5.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The DoneeWithPan element currently being processed, one per seq354_seq_ instance.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;

			/// <summary>
			/// Stores references only, like the other sequence classes, so each donee's content is
			/// computed when enumerated.
			/// </summary>
			public seq354_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}

			/// <summary>
			/// Each call starts a new walk over this donee's content.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		#endregion

	}
}
