/*
 * Lazy sequences over an XML tree that pick out ITR3 elements by which descendants they hold, and
 * that emit a three-item attribute sequence ending in a number read from a fixed element path.
 * Each class stores its inputs in fields when it is constructed. Its nested Enumerator reads those
 * fields through the closure field, as a small state machine in MoveNext, so nothing is computed
 * until items are pulled. The filter classes walk the ITR3 children of the first item of their
 * input and keep those whose ScheduleCYLA holds a required child. Two of them stack a second
 * filter on top to add a deeper existence test. The seq classes yield the attribute node they were
 * given, then a new attribute with value "n", then the converted number string, and then stop.
 */
using System;
using System.Xml.XPath;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1005_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Works by state: 1 builds the enumerator of ITR3 children under the first input
				/// item, 2 returns the next child whose first ScheduleCYLA has an
				/// OthSrcExclRaceHorse child, and 3 disposes the child enumerator and reports the
				/// end. State 0 means finished, so every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a state that only prepares (case 1) or only moves on (end of
					// case 2) fall through to the next state in the same call, so the call still
					// returns an answer.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is searched, so ITR3 children
								// of any later input items are never visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								// The child enumerator keeps its own place, so a later call goes
								// on from the child after the one last returned instead of
								// scanning again from the start.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeping state at 2 makes the next MoveNext come back into
									// this loop.
									state = 2;
									// Only the first ScheduleCYLA child is tested; a second
									// ScheduleCYLA that holds OthSrcExclRaceHorse does not make
									// the ITR3 node match.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached once the children run out. If no child matches, the very
								// first call goes through states 1, 2 and 3 and returns false.
								state = 3;
								break;

							case 3:
								state = 0;
								// Releasing and clearing the child enumerator here means a
								// finished enumeration holds no reference to it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}

					// Reached when MoveNext is called again after state has become 0, either by
					// finishing or through Reset.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the child enumerator that case 1
				/// opened. The field is cleared so the enumerator keeps no hold on it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence built from its constructor arguments, which its Enumerator
		/// reads lazily through the closure field.
		/// </summary>
		private class seq1006_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element from which the ScheduleCYLA path down to BusLossSetoff is followed when the
			/// third item is built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1006_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator that starts at state 1, so the sequence can
				// be walked more than once.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1006_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 select which item the next MoveNext yields; 0 means all three
				/// items have been returned.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1006_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 ends the sequence, so MoveNext returns false afterwards
				/// instead of starting over; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Number of items returned so far: 1 after the first successful MoveNext and 3
				/// after the last.
				/// </summary>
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
								state = 2;
								// First item: the attribute node handed to the constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// Second item: an attribute named by the stored QName with the
								// constant text value "n". A new node is created each time an
								// enumeration reaches this state.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								// State drops to 0 before the return, so the fourth MoveNext skips
								// the loop and returns false.
								state = 0;
								// Follows the first ScheduleCYLA, OthSrcExclRaceHorse, IncCYLA and
								// BusLossSetoff in turn and takes that node's text. The text is
								// parsed as a decimal and passed through integer, unsigned-long
								// and double forms before it becomes a string again. A whole
								// number such as 1500 keeps its value; because of the integer
								// step, the result carries no fractional part. The chain runs only
								// when the third item is asked for.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same test as seq1005_filter: ITR3 children of the first input item whose first
		/// ScheduleCYLA holds an OthSrcExclRaceHorse child.
		/// </summary>
		private class seq1007_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is used, and it is read when MoveNext first
			/// runs, not when the object is built.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1007_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1007_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the child enumerator. It is 2 while
				/// scanning, 3 while finishing and 0 when done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1007_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After this, MoveNext returns false; the scan does not restart from the first
				/// child.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
								state = 2;
								// The child enumerator is opened here rather than in the
								// constructor, so an enumerator that is never advanced never reads
								// the input.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									state = 2;
									// A child passes if its first ScheduleCYLA has at least one
									// OthSrcExclRaceHorse child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Every remaining child failed the test or none was left, so the
								// next pass through the loop ends the enumeration.
								state = 3;
								break;

							case 3:
								state = 0;
								// The child enumerator is released once the scan is done, not held
								// until Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the child enumerator when enumeration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq1006_seq_, except that the third item is read from
		/// IncOfCurYrAfterSetOff under IncCYLA.
		/// </summary>
		private class seq1008_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1008_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1008_seq_ closure;
				/// <summary>
				/// Selects the next item: 1 for the given attribute, 2 for the "n" attribute, 3 for
				/// the number, and 0 when finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1008_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence rather than rewinding it.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// A new attribute with value "n", named by the QName passed to the
								// constructor.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								// Cleared first, so this is the last item returned.
								state = 0;
								// Path is ScheduleCYLA, OthSrcExclRaceHorse, IncCYLA,
								// IncOfCurYrAfterSetOff, taking the first match at each level. The
								// text goes through the same decimal, integer, unsigned, double
								// and string chain as in seq1006_seq_, so an input of 1500 comes
								// out with the value 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// ITR3 children of the first input item whose first ScheduleCYLA holds an OthSrcRaceHorse
		/// child; the counterpart of seq1007_filter for that element.
		/// </summary>
		private class seq1009_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1009_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1009_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1009_filter closure)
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
								state = 2;
								// Only the first input item is searched for ITR3 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									state = 2;
									// The child element required here is OthSrcRaceHorse, not
									// OthSrcExclRaceHorse as in seq1007_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached when no further child matches; the next loop pass
								// releases the enumerator and returns false.
								state = 3;
								break;

							case 3:
								state = 0;
								// Clearing the field after disposal means a later Dispose call
								// finds nothing left to release.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the child enumerator when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is IncOfCurYrUnderThatHead under the
		/// OthSrcRaceHorse branch.
		/// </summary>
		private class seq1010_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1010_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1010_seq_ closure;
				private int state = 1;

				public Enumerator(seq1010_seq_ closure)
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
								state = 2;
								// First item: the stored attribute node, returned as it was passed
								// in.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// Second item: a new "n" attribute named by the stored QName.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								// State 0 makes the next MoveNext return false.
								state = 0;
								// Path is ScheduleCYLA, OthSrcRaceHorse, IncCYLA,
								// IncOfCurYrUnderThatHead, taking the first match at each level,
								// then the shared conversion chain, so the string holds only the
								// whole-number value.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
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
		/// Two-stage filter. It pulls from a seq1012_filter over the same input and keeps only
		/// those ITR3 nodes whose first ScheduleCYLA, OthSrcRaceHorse and IncCYLA lead to a
		/// HPlossCurYrSetoff child.
		/// </summary>
		private class seq1011_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1011_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1011_filter closure;
				/// <summary>
				/// Enumerator of the inner seq1012_filter. This enumerator owns it and releases it
				/// in case 3 or in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1011_filter closure)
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
								state = 2;
								// The inner filter gets the raw input sequence, so the ITR3 lookup
								// happens inside it, not here.
								var2_filter = new seq1012_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// A single inner MoveNext may skip several ITR3 children, so every
								// item that arrives here has already passed the OthSrcRaceHorse
								// test.
								while (var2_filter.MoveNext())
								{
									state = 2;
									// Follows the path from ScheduleCYLA one level deeper than the
									// inner test, again taking only the first match at each level,
									// and keeps the node only if HPlossCurYrSetoff is present.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner filter has run out, so the next loop pass closes it.
								state = 3;
								break;

							case 3:
								state = 0;
								// Disposing the inner filter's enumerator lets it release its own
								// child enumerator in turn.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the whole chain of enumerators when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same test as seq1009_filter; here it serves as the first stage of seq1011_filter.
		/// </summary>
		private class seq1012_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1012_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1012_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1012_filter closure)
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
								state = 2;
								// Opens the ITR3 child enumerator of the first input item when
								// first advanced.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									state = 2;
									// A child passes if its first ScheduleCYLA has an
									// OthSrcRaceHorse child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;

							case 3:
								state = 0;
								// Releases the child enumerator as soon as the scan ends.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Called through MFEnumerator.Dispose when seq1011_filter finishes or is disposed.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is HPlossCurYrSetoff on the OthSrcRaceHorse branch,
		/// the same element whose presence seq1011_filter checks.
		/// </summary>
		private class seq1013_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1013_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1013_seq_ closure;
				private int state = 1;

				public Enumerator(seq1013_seq_ closure)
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
								// Path is ScheduleCYLA, OthSrcRaceHorse, IncCYLA,
								// HPlossCurYrSetoff, taking the first match at each level, then
								// the shared conversion chain; text such as 1500 gives a string
								// with the value 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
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

		/// <summary>
		/// Two-stage filter like seq1011_filter, but the outer test asks for a BusLossSetoff child
		/// under IncCYLA.
		/// </summary>
		private class seq1014_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1014_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1014_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1014_filter closure)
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
								state = 2;
								// The inner seq1015_filter does the ITR3 lookup and the
								// OthSrcRaceHorse test.
								var2_filter = new seq1015_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								while (var2_filter.MoveNext())
								{
									state = 2;
									// Keeps an inner item only if its first ScheduleCYLA,
									// OthSrcRaceHorse and IncCYLA lead to at least one
									// BusLossSetoff child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
								// Closes the inner filter, which in turn closes its child
								// enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the inner filter's enumerator if enumeration is abandoned.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same test as seq1012_filter; here it serves as the inner stage of seq1014_filter.
		/// </summary>
		private class seq1015_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1015_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1015_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1015_filter closure)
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
								state = 2;
								// Only the first item of the input sequence is searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									state = 2;
									// A child passes if its first ScheduleCYLA has an
									// OthSrcRaceHorse child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// No matching child remains, so the next pass ends the
								// enumeration.
								state = 3;
								break;

							case 3:
								state = 0;
								// The child enumerator is released once the scan has finished.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Called when seq1014_filter's enumerator finishes or is disposed.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
	}
}
