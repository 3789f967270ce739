/*
 * Produces, on demand, sequences of attribute nodes, element nodes and strings that the enclosing
 * class uses as the contents of output elements, with values taken from ScheduleFA and
 * DetailsFinancialInterest data of the input nodes. Each nested IEnumerable stores its constructor
 * arguments as a closure and gives them to a fresh Enumerator, whose MoveNext is a state machine:
 * a positive state picks the next step, state 0 means finished, and each item returned increments
 * pos. seq1710_join drives the larger output, emitting fixed items first and then one element per
 * DetailsFinancialInterest node. seq1703_seq_ emits six elements of one name whose contents come
 * from seq1704_seq_ to seq1709_seq_, each reading one child of the same source node. Input nodes
 * are read only when MoveNext runs, not when a sequence object is constructed.
 */
using System.Collections;
using Altova;
using Altova.Types;
using Mapforce = Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields exactly three items in fixed order: the two attribute nodes given to the
		/// constructor, then the string "PeakBalance". The attributes are stored as references and
		/// not rebuilt, so every enumeration returns the same two node objects.
		/// </summary>
		private class seq1701_seq_ : IEnumerable
		{
			public seq1701_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				// Each call returns a new Enumerator with its own state and pos, so repeated or
				// overlapping enumerations do not disturb each other while reading the same
				// closure fields.
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1701_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// State 1 makes the first MoveNext yield the first item; state 0 is the finished
				/// state, in which MoveNext skips its loop and returns false.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position counts the items returned so far: 1 after the first successful MoveNext
				/// and 3 after "PeakBalance" here.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the last item returned; the end of the sequence does not clear it, so
				/// after MoveNext returns false Current still gives "PeakBalance".
				/// </summary>
				object current;
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Every case returns, so each call makes one pass through the switch. Four
					// calls yield var1, var2, "PeakBalance" and then false, because case 3 sets
					// state 0 before returning.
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
								current = "PeakBalance";
								pos++;
								return true;
						}
					}
					return false;
				}

				int pos;
				seq1701_seq_ closure;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Takes the first node of the given sequence and yields those of its ITR2 children,
		/// matched by local name and namespace, that have at least one ScheduleFA child; children
		/// without one are skipped.
		/// </summary>
		private class seq1702_filter : IEnumerable
		{
			public seq1702_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1702_filter closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
							// Cases 1 and 2 share one body. State 1 marks the first call, when the
							// enumerator over the ITR2 children is created; state 2 marks a
							// resumed call, which must continue that enumerator rather than create
							// a new one and restart from the first child.
							case 2:
								if (state != 2)
								{
									state = 2;
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								// Advances until a child with a ScheduleFA element is found
								// (leaving with state 2) or the children run out (leaving with
								// state 3). Example: with children A, B and C where only B has
								// ScheduleFA, the first call skips A and returns B, and the second
								// call skips C and ends in state 3.
								while (true)
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext()) {}
									else
									{
										state = 3;
										break;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", @"http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter_elements_qname.Current))) { break; }
									state = 2;
								}
								// continue goes back to the switch with state 3, so the call that
								// finds the children exhausted also disposes the inner enumerator
								// and returns false.
								if (state == 3) continue;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				int pos;
				seq1702_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children; it must survive between MoveNext calls so the
				/// search resumes after the last yielded child.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public void Dispose()
				{
					// Covers enumeration stopped early, before case 3 has released the inner
					// enumerator.
					Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields six elements, all named by var1_create_qname, in fixed order. Element k gets its
		/// own leading attribute (var2, var5, var6, var7, var8, var9 in turn), then the shared
		/// attribute var3 and a value read from var4_current by one of seq1704_seq_ to
		/// seq1709_seq_.
		/// </summary>
		private class seq1703_seq_ : IEnumerable
		{
			/// <summary>
			/// var3_create_attribute_qname and var4_current go into all six content sequences; each
			/// of the other six attribute nodes is used for exactly one element.
			/// </summary>
			public seq1703_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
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
			}

			private QName var1_create_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_create_attribute_qname;
			private Mapforce.IMFNode var4_current;
			private Mapforce.IMFNode var5_create_attribute_qname;
			private Mapforce.IMFNode var6_create_attribute_qname;
			private Mapforce.IMFNode var7_create_attribute_qname;
			private Mapforce.IMFNode var8_create_attribute_qname;
			private Mapforce.IMFNode var9_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1703_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
								state = 2;
								// A new content sequence object is built each time this case runs;
								// it keeps var4_current and reads its children only when that
								// sequence is itself enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq1704_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq1705_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq1706_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq1707_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq1708_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;
							case 6:
								// The sixth element sets state 0 directly, so the seventh call
								// skips the loop and returns false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq1709_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				int pos;
				seq1703_seq_ closure;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the three content items of one element: the two attribute nodes, then the string
		/// value of the first CountryName child of var3_current.
		/// </summary>
		private class seq1704_seq_ : IEnumerable
		{
			public seq1704_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1704_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
								// First takes only the first matching CountryName child; any later
								// matches are ignored.
								current = Altova.CoreTypes.NodeToString((Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				int pos;
				seq1704_seq_ closure;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1704_seq_, but the third item is the string value of the
		/// first CountryCode child of var3_current.
		/// </summary>
		private class seq1705_seq_ : IEnumerable
		{
			public seq1705_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1705_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
								// As with the other value readers, only the first CountryCode
								// match is converted to a string.
								current = Altova.CoreTypes.NodeToString((Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				int pos;
				seq1705_seq_ closure;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape, reading the first child named exactly "Bankname" (lowercase n) of
		/// var3_current; a child spelled differently would not match.
		/// </summary>
		private class seq1706_seq_ : IEnumerable
		{
			public seq1706_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1706_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
								current = Altova.CoreTypes.NodeToString((Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Bankname", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				int pos;
				seq1706_seq_ closure;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape, reading the string value of the first AddressOfBank child of
		/// var3_current.
		/// </summary>
		private class seq1707_seq_ : IEnumerable
		{
			public seq1707_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1707_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
								current = Altova.CoreTypes.NodeToString((Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfBank", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				int pos;
				seq1707_seq_ closure;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape, reading the string value of the first NameAsInAccount child of
		/// var3_current.
		/// </summary>
		private class seq1708_seq_ : IEnumerable
		{
			public seq1708_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1708_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
								current = Altova.CoreTypes.NodeToString((Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameAsInAccount", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				int pos;
				seq1708_seq_ closure;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape, but the third item is numeric text built from the first
		/// PeakBalanceDuringYear child of var3_current.
		/// </summary>
		private class seq1709_seq_ : IEnumerable
		{
			public seq1709_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_current;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1709_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
								// The text is parsed as a decimal, converted to an integer, then
								// to an unsigned long and back to a decimal before being turned
								// into a string, so the output is a whole number that must fit the
								// unsigned long conversion. A text such as "2500" passes through
								// each step as the value 2500.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PeakBalanceDuringYear", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				int pos;
				seq1709_seq_ closure;
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the content of one output element: an attribute named var1_create_qname with the
		/// text "ForeignFinInterest", the prebuilt element var2_create_element_qname, an element
		/// named var3_create_qname filled from seq1711_seq_, and then one more var3_create_qname
		/// element for each DetailsFinancialInterest node found. The fixed element and the repeated
		/// ones therefore share a name.
		/// </summary>
		private class seq1710_join : IEnumerable
		{
			public seq1710_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, System.Collections.IEnumerable var12_filter_elements_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}

			private Altova.Types.QName var1_create_qname;
			private Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Mapforce.IMFNode var4_create_element_qname;
			private Mapforce.IMFNode var5_create_element_qname;
			private Mapforce.IMFNode var6_create_element_qname;
			private Altova.Types.QName var7_create_qname;
			private Mapforce.IMFNode var8_create_attribute_qname;
			private Mapforce.IMFNode var9_create_attribute_qname;
			private Mapforce.IMFNode var10_create_attribute_qname;
			private Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Source sequence that is tested for emptiness and passed to seq1715_filter; unlike
			/// the node fields, it is enumerated rather than emitted.
			/// </summary>
			private System.Collections.IEnumerable var12_filter_elements_qname;
			private Mapforce.IMFNode var15_create_attribute_qname;
			private Mapforce.IMFNode var16_create_attribute_qname;
			private Mapforce.IMFNode var17_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1710_join closure)
				{
					this.closure = closure;
				}
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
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
								state = 2;
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ForeignFinInterest"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (new seq1711_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname)));
								pos++;
								return true;
							case 4:
								// Case 4 yields nothing. It either opens the outer enumerator and
								// breaks to case 6, or, when var12 is empty, ends the sequence
								// after the first three items without opening any enumerator.
								state = 6;
								if (Altova.Functions.Core.Exists(closure.var12_filter_elements_qname))
								{
									var13_filter = (new seq1715_filter(closure.var12_filter_elements_qname)).GetEnumerator();
								}
								else
								{
									state = 0;
									return false;
								}
								break;
							// Case 6 advances the outer enumerator. For each node it opens an
							// inner enumerator over the DetailsFinancialInterest children of that
							// node's first ScheduleFA child and moves to case 8; when the outer
							// nodes run out it moves to case 7.
							case 6:
								state = 8;
								if (var13_filter.MoveNext())
								{
									var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsFinancialInterest", @"http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", @"http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var13_filter.Current))).GetEnumerator();
								}
								else
								{
									state = 7;
								}
								break;
							case 7:
								// Case 7 is the only normal exit after the loop starts, and it
								// releases the outer enumerator before returning false.
								state = 0;
								Mapforce.MFEnumerator.Dispose(var13_filter); var13_filter = null;
								return false;
							case 8:
								// State stays 8 while the inner enumerator has items, yielding one
								// element per DetailsFinancialInterest node and passing that node
								// to seq1716_join. The QName var7 and the attribute nodes var8 to
								// var11 and var15 to var17 are the same objects for every row.
								state = 8;
								if (var14_filter_elements_qname.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (new seq1716_join(closure.var7_create_qname, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, (Mapforce.IMFNode)var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname)));
									pos++;
									return true;
								}
								// Case 9 releases the finished inner enumerator before returning
								// to case 6, so at most one inner enumerator is open at a time.
								// Example: two outer nodes with 2 and 0 detail children yield 3 +
								// 2 items, then false.
								state = 9;
								break;
							case 9:
								state = 6;
								Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null;
								break;
						}
					}
					return false;
				}

				int pos;
				seq1710_join closure;
				/// <summary>
				/// Outer enumerator from seq1715_filter; it is open from case 4 until case 7 or
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var13_filter;
				/// <summary>
				/// Inner enumerator over one node's DetailsFinancialInterest children; it is
				/// replaced for each outer node after case 9 releases the previous one.
				/// </summary>
				System.Collections.IEnumerator var14_filter_elements_qname;
				public void Dispose()
				{
					// Releases the inner enumerator before the outer one, covering an enumeration
					// abandoned in the middle of a row loop.
					Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null;
					Mapforce.MFEnumerator.Dispose(var13_filter); var13_filter = null;
				}
			}
		}

		private partial class seq1711_seq_ : IEnumerable
		{
			/// <summary>
			/// Arguments arrive from case 3 of seq1710_join as that class's var4, var5, var6, var7
			/// and var8 to var11. var4_create_qname here is therefore the same QName that
			/// seq1710_join passes to seq1716_join for every detail row.
			/// </summary>
			public seq1711_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			private Mapforce.IMFNode var1_create_element_qname;
			private Mapforce.IMFNode var2_create_element_qname;
			private Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private Mapforce.IMFNode var5_create_attribute_qname;
			private Mapforce.IMFNode var6_create_attribute_qname;
			private Mapforce.IMFNode var7_create_attribute_qname;
			private Mapforce.IMFNode var8_create_attribute_qname;
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator: Mapforce.IMFEnumerator
			{
				public Enumerator(seq1711_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts in state 1, like the other enumerators here, with pos counting returned
				/// items for Position.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				object current;
				public object Current
				{
					get { return current; }
				}

				int pos;
				seq1711_seq_ closure;
			}
		}
	}
}
