/*
 * Lazy sequences over an XML node tree, built on the Altova MapForce enumerator types, that pick
 * ITR2 elements by the deduction children they hold and turn one deduction value into output
 * items. The filter classes stack into chains. seq349_filter, seq353_filter and seq345_filter take
 * the first node of their input and yield its ITR2 elements that contain a ScheduleVIA.
 * seq348_filter, seq352_filter and seq356_filter keep those whose ScheduleVIA has a
 * DeductUndChapVIA, and seq347_filter, seq351_filter and seq355_filter then require Section80QQB,
 * Section80IA or Section80IAB beneath it. The seq_ classes each yield three items: a stored
 * attribute node, a new attribute valued "n", and a deduction value converted to text; no input is
 * read until MoveNext runs.
 */
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq345_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is read from it until the first MoveNext,
			/// and then only its first item is used.
			/// </summary>
			public seq345_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that shares this object's input but keeps its own
			/// state and position, so the sequence can be walked again or by two readers at once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Works as a state machine: 1 before the first MoveNext, 2 while scanning ITR2
			/// elements, 3 once the scan is exhausted and the inner enumerator must be released,
			/// and 0 when finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last node yielded; it is null before the first successful MoveNext and
				/// still holds the last match after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and backs Position; after two matches it reads
				/// 2.
				/// </summary>
				private int pos;
				
				private seq345_filter closure;
				public Enumerator(seq345_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over the ITR2 elements; it is opened on the first MoveNext and set to
				/// null once released.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// The three state blocks run in order within one call, so a first call on input
				/// with no match opens the source, scans it, releases it and returns false all at
				/// once.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first item of the input is searched: with three input nodes,
						// the second and third are ignored. The cast requires that first item to
						// be an IMFNode.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						// Resumes the scan where the previous call stopped, because the inner
						// enumerator keeps its place between calls.
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// An ITR2 element passes when it holds at least one ScheduleVIA
							// element; elements without one are skipped and never counted in
							// Position.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						// Reached only when the inner enumerator has no more items, which sends
						// this same call on to cleanup.
						this.state = 3;
					}
					if (this.state == 3)
					{
						// State 0 is final: later calls skip every block and return false.
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end; after a full
				/// walk the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields a fixed three-item sequence from the values captured at construction, computing
		/// each item only when enumeration reaches it.
		/// </summary>
		private class seq346_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built for the second item; a new attribute is created on
			/// every walk.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ScheduleVIA, DeductUndChapVIA, Section80RRB path that supplies
			/// the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq346_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq346_seq_ closure;
				public Enumerator(seq346_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 1 yields the stored attribute, 2 the new attribute, 3 the converted value,
				/// and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Each case sets the next state before it returns, so calls one to three yield one
				/// item each, Position reaches 3, and the fourth call finds state 0 and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								// The attribute value is the boxed string "n" for every sequence;
								// only its name varies with var2_create_qname.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Takes the first ScheduleVIA under var3_current, its first
								// DeductUndChapVIA and that element's first Section80RRB, reads
								// the node's text and converts it: decimal, integer, unsigned
								// long, decimal, double, string. Text "2500" stays 2500 at every
								// step before it is formatted, and the integer step drops any
								// fraction.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80RRB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
								this.pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer stage of a chain: keeps items from seq348_filter whose first ScheduleVIA's first
		/// DeductUndChapVIA contains a Section80QQB element, and passes its input down unchanged.
		/// </summary>
		private class seq347_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq347_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq347_filter closure;
				public Enumerator(seq347_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over seq348_filter, created on the first MoveNext and set to null
				/// once released.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Uses the same open, scan, release and finish states as the ITR2 filters, with
				/// the source swapped for the next stage down.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Opening this stage stacks three enumerators: this one over
						// seq348_filter, over seq349_filter, over the ITR2 elements of the first
						// input node.
						this.var2_filter = new seq348_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Checks only the first ScheduleVIA and its first DeductUndChapVIA, so
							// a Section80QQB under a later sibling does not let the item pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// The lower stages have no more items, so the chain below is released
						// next.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// Releasing this enumerator goes through MFEnumerator.Dispose, which
						// reaches seq348_filter's enumerator and its own inner one.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					// Stopping early here lets each stage below release its own source.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage: keeps items from seq349_filter whose first ScheduleVIA has a
		/// DeductUndChapVIA, so the outer stage's nested test has that element to descend into.
		/// </summary>
		private class seq348_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq348_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq348_filter closure;
				public Enumerator(seq348_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over seq349_filter; it exists only between the first MoveNext and the
				/// end or Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The input sequence is handed on untouched; only the innermost stage
						// takes its first item.
						this.var2_filter = new seq349_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Looks only inside the first ScheduleVIA; the stage below has already
							// made sure one exists.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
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
				public void Dispose()
				{
					// Releasing this stage also releases the ITR2 enumerator held by the stage
					// below.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost stage of the Section80QQB chain; it selects ITR2 elements the same way
		/// seq345_filter does.
		/// </summary>
		private class seq349_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq349_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq349_filter closure;
				public Enumerator(seq349_filter closure)
				{
					this.closure = closure;
				}

				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Reads just the first item of the input and enumerates its ITR2 elements;
						// an empty input yields no items.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Keeps an ITR2 element only when it contains a ScheduleVIA, which
							// every stage above then reads.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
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
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence laid out like seq346_seq_, except that the third item comes from
		/// Section80QQB.
		/// </summary>
		private class seq350_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq350_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq350_seq_ closure;
				public Enumerator(seq350_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Reads the text of the first Section80QQB under the first
								// DeductUndChapVIA of the first ScheduleVIA below var3_current,
								// then runs the decimal, integer, unsigned, double and string
								// conversions; text "1200" comes out as the number 1200 formatted.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
								this.pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer stage of the Section80IA chain, built on seq352_filter and seq353_filter.
		/// </summary>
		private class seq351_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq351_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq351_filter closure;
				public Enumerator(seq351_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over seq352_filter, opened lazily and cleared once released.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Creating the stage below also creates seq353_filter's enumerator the
						// first time that stage moves.
						this.var2_filter = new seq352_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Names are matched as qualified names, so Section80IA and
							// Section80IAB are separate elements and only Section80IA passes this
							// test.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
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
				public void Dispose()
				{
					// Releases the Section80IA chain when enumeration stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80IA chain: keeps items whose first ScheduleVIA holds a
		/// DeductUndChapVIA.
		/// </summary>
		private class seq352_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq352_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq352_filter closure;
				public Enumerator(seq352_filter closure)
				{
					this.closure = closure;
				}

				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Passes the same input sequence on to seq353_filter.
						this.var2_filter = new seq353_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Items without a DeductUndChapVIA are dropped here and never reach
							// the Section80IA test.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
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
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost stage of the Section80IA chain; it selects ITR2 elements that contain a
		/// ScheduleVIA.
		/// </summary>
		private class seq353_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq353_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq353_filter closure;
				public Enumerator(seq353_filter closure)
				{
					this.closure = closure;
				}

				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first input item is searched; any later items never affect the
						// result.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Exists is true when the ScheduleVIA sequence is non-empty; two
							// ScheduleVIA children still yield this ITR2 element only once.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// Runs once, when the scan ends, leaving the field null so a later Dispose
						// finds nothing left to release.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence laid out like seq346_seq_, except that the third item comes from
		/// Section80IA.
		/// </summary>
		private class seq354_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq354_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq354_seq_ closure;
				public Enumerator(seq354_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// States run 1, 2, 3 and then 0, one item per call.
				/// </summary>
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
							{
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Follows the first ScheduleVIA, DeductUndChapVIA and Section80IA
								// beneath var3_current, reads its text and applies the same
								// conversions as the other seq_ classes, so the output is always a
								// whole number formatted from a double.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
								this.pos++;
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
		}

		/// <summary>
		/// Outer stage of the Section80IAB chain: keeps items from seq356_filter whose nested
		/// DeductUndChapVIA contains Section80IAB.
		/// </summary>
		private class seq355_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq355_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq355_filter closure;
				public Enumerator(seq355_filter closure)
				{
					this.closure = closure;
				}

				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The input sequence is passed down to seq356_filter, which in turn hands
						// it to seq357_filter.
						this.var2_filter = new seq356_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// As in the other outer stages, only the first ScheduleVIA and first
							// DeductUndChapVIA are checked.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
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
				public void Dispose()
				{
					// Releases the seq356_filter enumerator and, through it, the stage beneath.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80IAB chain: keeps items from seq357_filter whose first
		/// ScheduleVIA holds a DeductUndChapVIA.
		/// </summary>
		private class seq356_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq356_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq356_filter closure;
				public Enumerator(seq356_filter closure)
				{
					this.closure = closure;
				}

				private IEnumerator var2_filter;
				private int state = 1;
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The source is created on the first MoveNext, so building this sequence
						// costs nothing until it is walked.
						this.var2_filter = new seq357_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// The result is taken from the first ScheduleVIA only, so a
							// DeductUndChapVIA under a later ScheduleVIA is not seen.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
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
				public void Dispose()
				{
					// Called when a caller stops early; after a full walk the state 3 block has
					// already released the source and cleared this field.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
	}
}
