/*
 * Lazily builds parts of an output tree from income tax XML. Filter sequences pick ITR4 elements
 * that have a Schedule10A child. Sequence builders emit an attribute, a passed-in node, one header
 * element and a run of data-row elements, and map sequences walk down from Schedule10A to each
 * DedFromUndertaking value. Each class pairs an IEnumerable holding its captured arguments with an
 * Enumerator whose MoveNext switches on an integer state, so nothing runs until the first MoveNext
 * and each call resumes where the previous one returned. The FTZ group (seq3581 to seq3585) and
 * the EPZ group (seq3586 to seq3591) share one shape and differ only in the element names they
 * test and the label they emit.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using Altova;
	using QName = Altova.Types.QName;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields the ITR4 children of the first item of the input sequence, keeping only those
		/// with at least one Schedule10A child; any other items in the input are ignored.
		/// </summary>
		private class seq3581_filter : IEnumerable
		{
			/// <summary>
			/// Captured input sequence; it is not read until the first MoveNext, so a sequence that
			/// changes before enumeration starts is seen in its later state.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3581_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator with its own state and position, so the filter
			/// can be enumerated several times and re-runs its search each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded ITR4 node; it keeps its old value after MoveNext returns false.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; for example, after the
				/// second matching ITR4 it is 2.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// 1 means the child enumerator is not yet created, 2 means scanning, 3 means
				/// exhausted and awaiting cleanup, and 0 means finished.
				/// </summary>
				int state = 1;
				seq3581_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children, kept as a field so that scanning resumes
				/// after the last match instead of restarting.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3581_filter closure)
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
				/// The outer while loop lets states that only set up or tear down (1 and 3) fall
				/// through to the next state in the same call without returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the captured sequence is searched for
								// ITR4 children, and the search is made once per enumerator.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								// Re-entered on every later MoveNext; the inner while continues
								// from the element after the previous match.
								state = 2;
								while (var2_filter_elements_qname.MoveNext())
								{
									// The Schedule10A test only checks for existence; an ITR4 with
									// an empty Schedule10A child still passes.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached when no ITR4 children remain, so the next loop pass
								// releases the child enumerator and reports the end.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releasing here frees the child enumerator as soon as the scan is
								// exhausted, even if the caller never calls Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before the end; the field is cleared so a later
				/// release in state 3 does not reuse it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Emits exactly four items in order: a label attribute for the FTZ group, the supplied
		/// element node, a header element and a data element whose content comes from seq3584_map.
		/// </summary>
		private class seq3582_seq_ : IEnumerable
		{
			/// <summary>
			/// QName for the label attribute made in state 1.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Ready-made node passed through unchanged as the second item.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// QName of the outer element used for both the header item and the data item.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// QName of the inner per-row element; it is passed to seq3584_map as that class's
			/// var3_create_qname.
			/// </summary>
			Altova.Types.QName var4_create_qname;
			/// <summary>
			/// First header attribute, used only in the header row.
			/// </summary>
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// Second attribute, shared by the header row and every data row made by seq3584_map.
			/// </summary>
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Context node from which seq3584_map starts its walk to Schedule10A.
			/// </summary>
			Altova.Mapforce.IMFNode var7_current;
			/// <summary>
			/// Attribute used only in data rows, where it takes the place that var5 has in the
			/// header.
			/// </summary>
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			public seq3582_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Mapforce.IMFNode var8_create_attribute_qname)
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
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// Runs through states 1, 2, 3 and 4 once each, so Position reads 1, 2, 3 and 4
				/// after the four yields, and state 0 ends the sequence.
				/// </summary>
				int state = 1;
				seq3582_seq_ closure;

				public Enumerator(seq3582_seq_ closure)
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
								state = 2;
								// The label text is boxed so that CreateAttribute gets an object
								// value rather than a plain string.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductFTZ10A"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The header is an outer element holding a single inner element
								// whose content comes from seq3583_seq_, giving one header row
								// inside one wrapper.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3583_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;
							case 4:
								state = 0;
								// Unlike the header, the data wrapper holds a whole sequence of
								// inner elements, one per DedFromUndertaking value found by
								// seq3584_map.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3584_map(closure.var7_current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							default:
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because every item is built from captured fields with no
				/// child enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the FTZ header row: two attribute nodes followed by the literal column title
		/// text, three items in all.
		/// </summary>
		private class seq3583_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The second argument is the same attribute node that seq3582_seq_ also hands to its
			/// data rows.
			/// </summary>
			public seq3583_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// Three yields take Position to 3, and state 0 then makes every later MoveNext
				/// return false.
				/// </summary>
				int state = 1;
				seq3583_seq_ closure;

				public Enumerator(seq3583_seq_ closure)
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
								// A plain string item becomes text content of the row element next
								// to the two attributes.
								current = "DedFromUndertaking";
								pos++;
								return true;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Walks from the context node through the first Schedule10A, DeductFTZ, DedUs10Detail and
		/// Undertaking elements in turn and yields one row element for each DedFromUndertaking
		/// child found there.
		/// </summary>
		private class seq3584_map : IEnumerable
		{
			/// <summary>
			/// Context node at the top of the path; it is read only in state 1.
			/// </summary>
			Altova.Mapforce.IMFNode var1_current;
			/// <summary>
			/// QName of each row element, given the inner-row name by seq3582_seq_.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			public seq3584_map(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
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
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				seq3584_map closure;
				/// <summary>
				/// Enumerator over the DedFromUndertaking elements; it persists between calls so
				/// that each MoveNext advances by one row.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3584_map closure)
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
								state = 2;
								// Each level uses First, so only the first element with a given
								// name at each step of the path is followed, and later siblings
								// with the same name are never visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Undertaking", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductFTZ", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), closure.var1_current))))))))))))).GetEnumerator();
								break;
							case 2:
								state = 2;
								// When no DedFromUndertaking element is found, the first pass goes
								// straight to state 3 and the sequence yields no rows.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
								}
								else
								{
									// Each row gets a new seq3585_seq_ holding the two shared
									// attributes and the current value node, so rows do not share
									// content enumerators.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3585_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
									pos++;
									return true;
								}
								// The break is reached only after moving to state 3, so the loop
								// runs the cleanup state in this same call.
								break;
							case 3:
								state = 0;
								// Releasing the path enumerator at the end lets full enumeration
								// clean up without an explicit Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of one data row: two attribute nodes followed by the numeric text made from the
		/// row's source node.
		/// </summary>
		private class seq3585_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose text value becomes the cell content.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq3585_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				seq3585_seq_ closure;

				public Enumerator(seq3585_seq_ closure)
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
								// The node text is parsed as a decimal, then converted to integer,
								// to unsigned long, back to decimal and to double before being
								// formatted as a string. The value therefore passes through
								// whole-number types on its way out, and any parse or conversion
								// error is raised from this MoveNext call during enumeration.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
								pos++;
								return true;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the items of seq3587_filter whose first Schedule10A child contains at least one
		/// DeductEPZ element, so it narrows ITR4 elements to those that carry EPZ data.
		/// </summary>
		private class seq3586_filter : IEnumerable
		{
			/// <summary>
			/// Passed on unchanged to seq3587_filter, which does the first stage of filtering.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3586_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				seq3586_filter closure;
				/// <summary>
				/// Enumerator over the first-stage results, created on the first MoveNext and kept
				/// so that filtering resumes after the last match.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq3586_filter closure)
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
								state = 2;
								// A new inner filter is built for each enumerator, so the ITR4
								// search runs again whenever this sequence is enumerated again.
								var2_filter = new seq3587_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (var2_filter.MoveNext())
								{
									// Only the first Schedule10A child is checked for DeductEPZ; a
									// DeductEPZ under a later Schedule10A is not seen.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEPZ", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								// Cleanup also runs the inner filter's disposal through
								// MFEnumerator.Dispose, once its results are exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// First-stage filter for the EPZ group: it yields the ITR4 children of the first input
		/// item that have any Schedule10A child, the same test that seq3581_filter applies.
		/// </summary>
		private class seq3587_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3587_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				seq3587_filter closure;
				/// <summary>
				/// Holds the ITR4 enumerator between calls, so a caller that pulls one item at a
				/// time never rescans.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3587_filter closure)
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
								state = 2;
								// Only the first item of the captured sequence is searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Once no ITR4 children are left, the loop moves on to cleanup and
								// the end-of-sequence result.
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Emits four items in order: an EPZ label attribute, the supplied element node, a header
		/// element built by seq3589_seq_ and a data element holding the rows from seq3590_map.
		/// </summary>
		private class seq3588_seq_ : IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Context node handed to seq3590_map as the start of its walk.
			/// </summary>
			Altova.Mapforce.IMFNode var7_current;
			/// <summary>
			/// Attribute used only in data rows, alongside the shared second attribute.
			/// </summary>
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			public seq3588_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Mapforce.IMFNode var8_create_attribute_qname)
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
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// States 1 to 4 each yield once, so Position ends at 4 before state 0 stops the
				/// sequence.
				/// </summary>
				int state = 1;
				seq3588_seq_ closure;

				public Enumerator(seq3588_seq_ closure)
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
								state = 2;
								// Label attribute that marks this block as the EPZ deduction
								// group.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductEPZ10A"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Header element: an outer wrapper holding a single inner row made
								// from two attributes and the column title.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3589_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;
							case 4:
								state = 0;
								// Data element: the same outer QName as the header, with one inner
								// row per DedFromUndertaking under the DeductEPZ path.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3590_map(closure.var7_current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the EPZ header row: two attributes and then the column title text, three
		/// items in all.
		/// </summary>
		private class seq3589_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3589_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// After the three yields Position is 3, and state 0 makes later calls return
				/// false.
				/// </summary>
				int state = 1;
				seq3589_seq_ closure;

				public Enumerator(seq3589_seq_ closure)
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
								current = "DedFromUndertaking";
								pos++;
								return true;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Follows the first Schedule10A, DeductEPZ, DedUs10Detail and Undertaking elements from
		/// the context node and yields one row element per DedFromUndertaking child there.
		/// </summary>
		private class seq3590_map : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_current;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			public seq3590_map(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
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
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				seq3590_map closure;
				/// <summary>
				/// Row-source enumerator kept across calls so each MoveNext yields the next row.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3590_map closure)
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
								state = 2;
								// The path takes the first element at each level, so only one
								// Undertaking under one DeductEPZ ever feeds the rows.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Undertaking", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEPZ", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), closure.var1_current))))))))))))).GetEnumerator();
								break;
							case 2:
								state = 2;
								// An empty result at the last step means no rows, and the state
								// moves straight to cleanup.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
								}
								else
								{
									// Each row element receives its own seq3591_seq_ bound to that
									// row's DedFromUndertaking node.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3591_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// End of rows: the path enumerator is released and the sequence
								// reports no more items.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of one EPZ data row: two attributes followed by the numeric text of the row's
		/// source node.
		/// </summary>
		private class seq3591_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq3591_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				seq3591_seq_ closure;

				public Enumerator(seq3591_seq_ closure)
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
								// This is the same conversion chain as for FTZ rows, so values in
								// both groups are formatted the same way, and failures are raised
								// during enumeration.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
								pos++;
								return true;
							default:
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		private partial class seq3592_filter : IEnumerable
		{
			/// <summary>
			/// Captured input sequence, held by the enumerator through its closure field.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3592_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// Starts in state 1, the same start state as the other enumerators in this file.
				/// </summary>
				int state = 1;
				seq3592_filter closure;
				/// <summary>
				/// Holds the inner enumerator that this filter's states step through.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq3592_filter closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far by this enumerator.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }
			}
		}
	}
}
