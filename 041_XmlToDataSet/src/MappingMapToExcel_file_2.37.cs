/*
 * Builds lazy, pull-based node sequences over an ITR2 income-tax XML tree and the values a mapping
 * reads from it. Each IEnumerable class keeps its constructor arguments and gives every
 * GetEnumerator call a fresh nested Enumerator, so two enumerations never share progress. The
 * filter classes are chained: seq371 pulls from seq372, which pulls from seq373, and seq375 and
 * seq378 pull from seq376 and seq379; each layer passes on only the ITR2 elements that pass a
 * deeper existence test. The seq_ classes yield a fixed sequence of three items: a given attribute
 * node, a new attribute whose value is "n", and a number read from under a context node and turned
 * into text. Every enumerator is a state machine where 1 means not started, 2 means iterating, 3
 * means cleanup and 0 means finished, and Dispose releases any inner enumerator still held.
 */
#pragma warning disable 1591

using System.Collections;
using System.Data.SqlTypes;

using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		
		
		private partial class seq368_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{

				/// <summary>
				/// Releases the inner enumerator held in var2_filter through MFEnumerator.Dispose
				/// and then clears the field, so a repeated Dispose passes null rather than the
				/// enumerator it already released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Yields each ITR2 child of the first input node that has at least one ScheduleVIA child,
		/// in document order, without evaluating anything until the first MoveNext.
		/// </summary>
		private class seq369_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; no element is read here, so a sequence that changes
			/// before enumeration is seen in its changed form.
			/// </summary>
			public seq369_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			/// <summary>
			/// Input sequence; MoveNext reads only its first item as the parent to search, and any
			/// later items are ignored.
			/// </summary>
			IEnumerable var1_filter_elements_qname;


			/// <summary>
			/// A new Enumerator per call keeps separate foreach loops over the same filter
			/// independent.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq369_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 ends the sequence: the while test in MoveNext then fails at
				/// once and returns false without building or touching the inner enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far, so it reads 1 while the first match is Current
				/// and 0 before any MoveNext.
				/// </summary>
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
				/// Loops until it either finds an accepted item, breaking out of the switch to
				/// yield it, or reaches state 3 and returns false; rejected candidates go round the
				/// while loop again instead of returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// Runs once, on the first call: takes the first input node as the
								// parent and opens an enumerator over its ITR2 children, qualified
								// by the ITR2 namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								// Falls straight into the advancing step so the first call both
								// builds the inner enumerator and returns its first accepted item.
								goto case 2;
							}
							case 2:
							{
								// Recording state 2 makes every later call resume here and skip
								// the setup in case 1.
								state = 2;

								// The inner enumerator is exhausted, so control moves to cleanup
								// in the same call instead of waiting for another MoveNext.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Accepts the candidate only if FilterElements finds at least one
								// ScheduleVIA child; break leaves the switch and reaches the yield
								// code below it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) (var2_filter_elements_qname.Current))))
								{
									break;
								}
								// Rejected candidate: stay in state 2 and let continue fetch the
								// next one within this same call.
								state = 2;
							}
							continue;
							case 3:
							{
								// State is cleared before disposing, so any later MoveNext fails
								// the while test and returns false without reaching the released
								// enumerator.
								state = 0;

								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
							}
							default: continue;
						}

						// Yields the ITR2 element itself, not the ScheduleVIA child that was
						// tested.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}

					// Reached only when state was already 0 on entry, after the end of the
					// sequence or after Reset.
					return false;
				}

				object current;
				int pos;
				/// <summary>
				/// Starts at 1 so the first MoveNext runs the setup step; the values 2, 3 and 0 are
				/// set only inside MoveNext and Reset.
				/// </summary>
				int state = 1;
				seq369_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Safe to call in the middle of an iteration; after the end of the sequence the
				/// field is already null because case 3 cleared it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Fixed sequence of three items: the given attribute node, a new attribute named by
		/// var2_create_qname with value "n", and a number from
		/// ScheduleVIA/DeductUndChapVIA/Section80ID under var3_current.
		/// </summary>
		private class seq370_seq_ : IEnumerable
		{
			/// <summary>
			/// The three arguments are only stored here; the attribute is created and the number is
			/// read lazily, during the second and third MoveNext calls.
			/// </summary>
			public seq370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq370_seq_ closure)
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
				/// Each case sets the next state before returning, so the calls yield items 1, 2
				/// and 3 in order and a fourth call finds state 0 and returns false.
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
								// First item: the attribute node passed to the constructor,
								// returned as given.
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second item: a new attribute built on each enumeration, so two
								// enumerations yield two separate attribute nodes.
								current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								// State becomes 0 before the value is computed, so if that work
								// throws, the sequence still counts as finished.
								state = 0;
								// Walks down to the first ScheduleVIA, then its first
								// DeductUndChapVIA, then its first Section80ID, and converts that
								// node's text to a number and back to text. For a text of 2500 the
								// steps give decimal 2500, integer 2500, unsigned 2500, decimal
								// 2500 and double 2500 before formatting.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80ID", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq370_seq_ closure;

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outermost filter of a three-layer chain; passes on each item from seq372_filter whose
		/// first ScheduleVIA's first DeductUndChapVIA has a Section80JJA child.
		/// </summary>
		private class seq371_filter : IEnumerable
		{
			public seq371_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			IEnumerable var1_filter_elements_qname;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq371_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// Pulls from seq372_filter over the same input, so each item here
								// has already passed the ScheduleVIA and DeductUndChapVIA tests of
								// the layers below.
								var2_filter = new seq372_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;

								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Follows only the first ScheduleVIA and the first
								// DeductUndChapVIA under it; a Section80JJA under any later one is
								// not seen.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) (var2_filter.Current))))))))
								{
									break;
								}
								state = 2;
							}
							continue;
							case 3:
							{
								state = 0;

								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
							}
							default: continue;
						}

						// Passes on the inner filter's ITR2 element unchanged; this layer only
						// drops items and never alters them.
						current = var2_filter.Current;
						pos++;
						return true;
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq371_filter closure;
				System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Disposing this layer releases only its own inner enumerator; the layers below
				/// release theirs when that enumerator is disposed or reaches its own cleanup.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle layer: keeps the items from seq373_filter whose first ScheduleVIA child has at
		/// least one DeductUndChapVIA child.
		/// </summary>
		private class seq372_filter : IEnumerable
		{
			public seq372_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			IEnumerable var1_filter_elements_qname;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq372_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// Each enumeration of this layer builds its own seq373_filter
								// enumerator, so nested layers never share a position.
								var2_filter = new seq373_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;

								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Follows only the first ScheduleVIA under the candidate element,
								// so a later ScheduleVIA with a DeductUndChapVIA child does not
								// make the element pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) (var2_filter.Current))))))
								{
									break;
								}
								state = 2;
							}
							continue;
							case 3:
							{
								state = 0;

								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
							}
							default: continue;
						}

						current = var2_filter.Current;
						pos++;
						return true;
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq372_filter closure;
				System.Collections.IEnumerator var2_filter;

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost layer of the Section80JJA chain, with the same logic as seq369_filter: ITR2
		/// children of the first input node that have a ScheduleVIA child.
		/// </summary>
		private class seq373_filter : IEnumerable
		{
			public seq373_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			IEnumerable var1_filter_elements_qname;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq373_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// Only the first input item is used as the parent; an empty input
								// leaves the outcome to First and FilterElements.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;

								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Only checks that a ScheduleVIA exists; the layers above test
								// what lies beneath it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) (var2_filter_elements_qname.Current))))
								{
									break;
								}
								state = 2;
							}
							continue;
							case 3:
							{
								state = 0;

								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
							}
							default: continue;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq373_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq370_seq_, except that the third item comes from Section80JJA
		/// instead of Section80ID.
		/// </summary>
		private class seq374_seq_ : IEnumerable
		{
			public seq374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq374_seq_ closure)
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
				/// Same three-step order as seq370_seq_: stored attribute, new "n" attribute, then
				/// the converted number, then false.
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
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The name comes from the constructor argument, while the value
								// "n" is fixed.
								current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Path ScheduleVIA/DeductUndChapVIA/Section80JJA, each step taking
								// only the first match. For a text of 750 it yields decimal 750,
								// unchanged through the integer and unsigned steps, and double 750
								// before formatting.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq374_seq_ closure;

				/// <summary>
				/// Empty because there is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Keeps the items from seq376_filter whose first Schedule80G child has at least one
		/// Don100Percent child.
		/// </summary>
		private class seq375_filter : IEnumerable
		{
			public seq375_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			IEnumerable var1_filter_elements_qname;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq375_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// Builds its inner filter from the same input sequence, so
								// seq376_filter again reads only the first input item.
								var2_filter = new seq376_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;

								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Tests only the first Schedule80G under the candidate;
								// seq376_filter has already made sure at least one exists.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) (var2_filter.Current))))))
								{
									break;
								}
								state = 2;
							}
							continue;
							case 3:
							{
								state = 0;

								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
							}
							default: continue;
						}

						// The yielded item is the ITR2 element, and any Don100Percent values are
						// left for a consumer to read from it.
						current = var2_filter.Current;
						pos++;
						return true;
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq375_filter closure;
				System.Collections.IEnumerator var2_filter;

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// ITR2 children of the first input node that have at least one Schedule80G child, using
		/// the same state machine as seq369_filter.
		/// </summary>
		private class seq376_filter : IEnumerable
		{
			public seq376_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			IEnumerable var1_filter_elements_qname;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq376_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// Opens the ITR2 child enumerator only once per enumeration, on
								// the first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;

								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Existence test only; the Don100Percent check sits in the layer
								// above.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) (var2_filter_elements_qname.Current))))
								{
									break;
								}
								state = 2;
							}
							continue;
							case 3:
							{
								state = 0;

								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
							}
							default: continue;
						}

						// Read here, after the break, while the inner enumerator is still
						// positioned on the accepted element.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq376_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item is the number at
		/// Schedule80G/Don100Percent/TotDon100Percent under var3_current.
		/// </summary>
		private class seq377_seq_ : IEnumerable
		{
			public seq377_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq377_seq_ closure)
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
				/// Yields the stored attribute, then a new "n" attribute, then the converted total;
				/// a fourth call returns false.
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
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The attribute name is the qualified name passed in, and its
								// value is always "n".
								current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Goes down through the first Schedule80G and its first
								// Don100Percent to the first TotDon100Percent. A text of 10000
								// gives decimal 10000, the same value after the integer and
								// unsigned steps, and double 10000 before it is formatted.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
								pos++;
								return true;
							}
						}
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq377_seq_ closure;

				/// <summary>
				/// No inner enumerator is held, so disposing has no effect.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Has the same test as seq375_filter, wrapping its own seq379_filter, so each of the two
		/// chains keeps its own inner enumerators.
		/// </summary>
		private class seq378_filter : IEnumerable
		{
			public seq378_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			IEnumerable var1_filter_elements_qname;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq378_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// A fresh seq379_filter enumerator per enumeration; nothing is
								// cached between enumerations.
								var2_filter = new seq379_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;

								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Accepts the element when the first Schedule80G under it has a
								// Don100Percent child, and otherwise loops to the next candidate
								// within the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) (var2_filter.Current))))))
								{
									break;
								}
								state = 2;
							}
							continue;
							case 3:
							{
								state = 0;

								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;

								return false;
							}
							default: continue;
						}

						// Yields the element that passed, and Position then counts it.
						current = var2_filter.Current;
						pos++;
						return true;
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq378_filter closure;
				System.Collections.IEnumerator var2_filter;

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same selection as seq376_filter: ITR2 children of the first input node that have a
		/// Schedule80G child.
		/// </summary>
		private class seq379_filter : IEnumerable
		{
			public seq379_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}


			IEnumerable var1_filter_elements_qname;


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq379_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// The qualified name pairs the local name ITR2 with its namespace,
								// so an ITR2 element in any other namespace is skipped.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;

								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Exists returns true for one or more Schedule80G children, so a
								// single match is enough.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) (var2_filter_elements_qname.Current))))
								{
									break;
								}
								state = 2;
							}
							continue;
							case 3:
							{
								state = 0;

								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;

								return false;
							}
							default: continue;
						}

						// Yields the ITR2 candidate, and pos goes up only on accepted items.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}

					return false;
				}

				object current;
				int pos;
				int state = 1;
				seq379_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq380_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the attribute node to yield first, the qualified name for the new attribute
			/// and the context node to read from, in the same shape as the other three-item
			/// sequence classes.
			/// </summary>
			public seq380_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;


			/// <summary>
			/// Each call returns an independent enumerator that starts in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the owning sequence so the enumerator can read its three
				/// stored values.
				/// </summary>
				public Enumerator(seq380_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Returning to state 0 marks the sequence as finished, and pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the item last stored in current, which is null before the first item is
				/// yielded.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				object current;
				int pos;
				/// <summary>
				/// Starts at 1, the not-started state, as in the other enumerators.
				/// </summary>
				int state = 1;
				seq380_seq_ closure;
			}
		}
	}
}
