/*
 * Builds lazy node sequences over a parsed XML tree in three parallel chains, one each for the
 * Section80JJAA, Section80LA and Section80P elements. In a chain, the inner filter takes the first
 * node of its input and yields that node's ITR6 children that hold a ScheduleVIA. The middle
 * filter pulls from the inner one and keeps candidates whose first ScheduleVIA holds a
 * DeductUndChapVIA. The outer filter pulls from the middle one and keeps candidates whose
 * DeductUndChapVIA holds the section element. The filter enumerators are small state machines:
 * state 1 creates the upstream enumerator on the first MoveNext, state 2 pulls and tests, state 3
 * releases the upstream, and state 0 ends. The seq_ classes yield three fixed items for one node:
 * a given node, a new attribute, and the section element's text turned into a number string.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		private partial class seq3638_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Outer filter of the Section80JJAA chain. It pulls candidates from
				/// seq3639_filter, which already checks for ScheduleVIA and DeductUndChapVIA, and
				/// returns true at the first candidate whose DeductUndChapVIA also holds
				/// Section80JJAA. Returning from inside the loop leaves state at 2, so the next
				/// call resumes with the same upstream enumerator instead of starting over.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The upstream is created here and not in a constructor, so no XML is read
						// until the first MoveNext. It is built from the same captured input this
						// filter received.
						this.var2_filter = new MappingMapToExcel_file_6.seq3639_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Only the first ScheduleVIA and the first DeductUndChapVIA beneath it
							// are inspected. A Section80JJAA under a second DeductUndChapVIA does
							// not make the candidate pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
							{
								// The yielded item is the ITR6 candidate itself, not its
								// Section80JJAA descendant, so a consumer must navigate down again
								// to read the value.
								this.current = this.var2_filter.Current;
								// Only matches advance pos. Candidates that fail the test leave
								// Position unchanged, so after the first match Position is 1.
								this.pos++;
								return true;
							}
						}
						// The upstream is exhausted. Control falls through to the state 3 block in
						// the same call, so the upstream is released at once rather than on a
						// later call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						// State 0 matches none of the blocks, so any later MoveNext returns false
						// without touching the upstream.
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the upstream when a caller stops before the end. After a full pass the
				/// state 3 block has already set the field to null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80JJAA chain, with the same shape as seq3643_filter and
		/// seq3647_filter. It wraps seq3640_filter and keeps only candidates whose first
		/// ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		private class seq3639_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captured input sequence. It is handed unchanged to seq3640_filter, which reads only
			/// its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3639_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator in state 1, so two enumerations of one instance run
			/// independently and each re-reads the captured input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3639_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Item last returned by a successful MoveNext. It keeps that value after the
				/// sequence ends, because the end states never clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq3639_filter closure;
				/// <summary>
				/// Upstream seq3640_filter enumerator. It is null before the first MoveNext and
				/// again after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from the upstream, 3 means the upstream is
				/// exhausted and awaits release, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3639_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// One-based index of Current: 0 before the first successful MoveNext, 1 after it,
				/// and so on.
				/// </summary>
				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Uses the same state scheme as the outer filter, but its test is one level
				/// shallower and checks only for DeductUndChapVIA under the first ScheduleVIA.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Building the inner filter here keeps the chain lazy: the ITR6 lookup in
						// seq3640_filter runs only when this enumerator first advances.
						this.var2_filter = new MappingMapToExcel_file_6.seq3640_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Example: upstream yields A then B, and only B's first ScheduleVIA
							// contains a DeductUndChapVIA. The first call skips A and returns B
							// with Position 1, and the second call returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// No candidate remains, so state moves to 3 and the release block below
						// runs in this same call before false is returned.
						this.state = 3;
					}
					if (this.state == 3)
					{
						// Release happens once. Setting state to 0 first keeps later calls from
						// disposing again.
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner stage of the Section80JJAA chain. It reads only the first item of the captured
		/// input, enumerates that node's ITR6 child elements, and keeps those containing at least
		/// one ScheduleVIA.
		/// </summary>
		private class seq3640_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input whose first item is the parent searched for ITR6 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3640_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3640_filter.Enumerator(this);
			}

			/// <summary>
			/// The upstream here is a plain child-element enumeration, not another filter class.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3640_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input item. It is null before the
				/// first MoveNext and after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3640_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Advances through the ITR6 children until one has a ScheduleVIA child, then
				/// returns it. It returns false once the children run out.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first input item is used. With several input nodes, ITR6
						// children of the second and later nodes never appear in this sequence.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Example: the first input node has ITR6 children A, B and C, and only
							// B and C contain a ScheduleVIA. Successive calls return B with
							// Position 1, C with Position 2, then false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						// All ITR6 children have been examined, so state moves to 3 and the
						// release block runs in this same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Lets a consumer that stops early release the child enumeration. The field is
				/// cleared so this enumerator no longer holds the upstream.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence for the Section80JJAA chain, built from three captured values.
		/// Nothing is read from the XML until the third MoveNext.
		/// </summary>
		private class seq3641_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the third item navigates to ScheduleVIA, DeductUndChapVIA and
			/// Section80JJAA, taking the first match at each level.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3641_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3641_seq_.Enumerator(this);
			}

			/// <summary>
			/// Enumerator with no upstream: the switch on state chooses which of the three items
			/// the next MoveNext produces.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3641_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 select the next item to produce, and 0 means all three have been
				/// yielded.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3641_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Yields the three items in order, then returns false from then on. After a full
				/// pass Position is 3.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						// First call: the captured node is passed through as is.
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// Second call: builds a new attribute node from the captured name and the
						// boxed string "n". A new node is created on every pass through this
						// state.
						case 2:
							this.state = 3;
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
						// Third call: state becomes 0 before the value is computed, so this is the
						// last item the enumerator yields.
						case 3:
							this.state = 0;
							// Reads the text of the first Section80JJAA under the first
							// DeductUndChapVIA under the first ScheduleVIA of var3_current. It
							// parses the text as a decimal, converts it to an integer, to an
							// unsigned long and back to a decimal, then to a double and finally to
							// a string. For the text "12345", the numeric value stays 12345 at
							// every step. The integer step removes any fractional part.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no upstream enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of the Section80LA chain. Its flow is the same as seq3638_filter, but it is
		/// built on seq3643_filter and tests for Section80LA.
		/// </summary>
		private class seq3642_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3642_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3642_filter.Enumerator(this);
			}

			/// <summary>
			/// Holds the seq3643_filter upstream in var2_filter and uses the same 1, 2, 3, 0 state
			/// scheme as the other filter enumerators.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3642_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3642_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Returns the next candidate whose first ScheduleVIA and first DeductUndChapVIA
				/// lead to a Section80LA element. On exhaustion it releases the upstream and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The upstream is created on the first call only. Later calls reuse it
						// until it runs out.
						this.var2_filter = new MappingMapToExcel_file_6.seq3643_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Only the first DeductUndChapVIA is checked for Section80LA. A
							// Section80LA elsewhere in the candidate does not count.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80LA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
							{
								// Yields the ITR6 candidate, which the Section80LA value builder
								// would navigate again from the top.
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// The upstream has run out, so control falls into the release block below
						// in this same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the upstream early when enumeration is abandoned before reaching state
				/// 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80LA chain. Its logic is the same as seq3639_filter, wrapping
		/// seq3644_filter and requiring a DeductUndChapVIA under the first ScheduleVIA.
		/// </summary>
		private class seq3643_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3643_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3643_filter.Enumerator(this);
			}

			/// <summary>
			/// Holds the seq3644_filter upstream in var2_filter and uses the same 1, 2, 3, 0 state
			/// scheme as the other filter enumerators.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3643_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3643_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Pulls from seq3644_filter and returns true for the next candidate with a
				/// DeductUndChapVIA. Position counts only accepted candidates.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The inner filter is built lazily on the first call from the captured
						// input.
						this.var2_filter = new MappingMapToExcel_file_6.seq3644_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Candidates already carry a ScheduleVIA, so this test only decides
							// whether the first one contains a DeductUndChapVIA.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// No candidate remains, so state moves to 3 and the release block runs
						// before false is returned.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the upstream when the consumer stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner stage of the Section80LA chain. Like seq3640_filter, it yields the ITR6 children
		/// of the first input item that contain a ScheduleVIA.
		/// </summary>
		private class seq3644_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3644_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3644_filter.Enumerator(this);
			}

			/// <summary>
			/// Enumerates the ITR6 children directly, with no further filter class beneath it.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3644_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3644_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Returns the next ITR6 child holding a ScheduleVIA, or false once none remain.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first item of the input is searched for ITR6 children, and
						// later items are ignored.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// An ITR6 child with no ScheduleVIA is skipped without advancing
							// Position.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						// The children are exhausted, so state moves to 3 and the release block
						// runs in this same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumeration if the consumer abandons the sequence early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for the Section80LA chain: the captured node, a new attribute named
		/// by the captured name, and the converted Section80LA text.
		/// </summary>
		private class seq3645_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3645_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3645_seq_.Enumerator(this);
			}

			/// <summary>
			/// The switch in MoveNext picks each of the three items in turn, and state 0 stops the
			/// sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3645_seq_ closure;
				private int state = 1;

				public Enumerator(seq3645_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Each call yields one item in the fixed order 1, 2, 3. The fourth and later calls
				/// return false.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						// First call: the captured node is passed through unchanged.
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// Second call: a new attribute node is created from the captured name
							// and the boxed string "n" on every pass through this state.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Same conversion chain as the Section80JJAA value, starting from the
							// first Section80LA under the first DeductUndChapVIA under the first
							// ScheduleVIA of var3_current. For the text "700", the value stays 700
							// through every numeric step before it becomes a string.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80LA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Empty, because this enumerator holds no upstream enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of the Section80P chain. It has the same flow as seq3638_filter, built on
		/// seq3647_filter and testing for Section80P.
		/// </summary>
		private class seq3646_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3646_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3646_filter.Enumerator(this);
			}

			/// <summary>
			/// Holds the seq3647_filter upstream in var2_filter and uses the same 1, 2, 3, 0 state
			/// scheme as the other filter enumerators.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3646_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3646_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Returns the next candidate whose first ScheduleVIA and first DeductUndChapVIA
				/// lead to a Section80P element.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The upstream is built here on the first call and reused until it is
						// exhausted.
						this.var2_filter = new MappingMapToExcel_file_6.seq3647_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Only the first ScheduleVIA and its first DeductUndChapVIA are
							// examined for Section80P.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80P", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// Control falls into the release block below when no candidate remains.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the upstream early when enumeration is abandoned.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80P chain. It wraps seq3648_filter and keeps candidates whose
		/// first ScheduleVIA contains a DeductUndChapVIA.
		/// </summary>
		private class seq3647_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3647_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3647_filter.Enumerator(this);
			}

			/// <summary>
			/// Holds the seq3648_filter upstream in var2_filter and uses the same 1, 2, 3, 0 state
			/// scheme as the other filter enumerators.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3647_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3647_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Pulls from seq3648_filter and returns the next candidate that passes the
				/// DeductUndChapVIA test.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The inner filter is created lazily from the captured input on the first
						// call.
						this.var2_filter = new MappingMapToExcel_file_6.seq3648_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Example: upstream yields X and Y, and both hold a DeductUndChapVIA
							// under their first ScheduleVIA. The calls return X with Position 1, Y
							// with Position 2, then false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// The upstream is exhausted, so state moves to 3 and the release block
						// runs in this same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the upstream if the consumer stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner stage of the Section80P chain. It yields the ITR6 children of the first input item
		/// that contain a ScheduleVIA.
		/// </summary>
		private class seq3648_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3648_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3648_filter.Enumerator(this);
			}

			/// <summary>
			/// Enumerates ITR6 children directly from the first input item.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3648_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3648_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Returns the next ITR6 child with a ScheduleVIA, or false when the children run
				/// out.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first input item is searched, so ITR6 children of later input
						// items never reach the Section80P chain.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Children without a ScheduleVIA are skipped and do not advance
							// Position.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						// Moves to the release step once every child has been examined.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumeration when the consumer stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for the Section80P chain: the captured node, a new attribute, and
		/// the converted Section80P text.
		/// </summary>
		private class seq3649_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3649_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3649_seq_.Enumerator(this);
			}

			/// <summary>
			/// The switch in MoveNext chooses each of the three items in turn. It holds no upstream
			/// enumerator.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq3649_seq_ closure;
				private int state = 1;

				public Enumerator(seq3649_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Yields three items in order. After the third, state 0 makes every further call
				/// return false.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						// First call: the captured node is passed through unchanged.
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// Second call: a new attribute node is built from the captured name
							// and the boxed string "n".
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Reads the first Section80P under the first DeductUndChapVIA under
							// the first ScheduleVIA of var3_current. It converts the text to a
							// decimal, an integer, an unsigned long, a decimal again, a double and
							// then a string. Any fractional part is removed at the integer step.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80P", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Empty, because there is no upstream enumerator to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq3650_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence captured for later enumeration.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the input, so no XML is read when a seq3650_filter is constructed.
			/// </summary>
			public seq3650_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
