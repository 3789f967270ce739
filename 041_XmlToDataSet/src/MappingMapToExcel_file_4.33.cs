/*
 * Picks elements out of an XML tree and turns chosen deduction amounts into text, using lazy
 * enumerators written as small state machines. Filters are stacked in stages. A bottom stage takes
 * the first node of its input and yields its ITR4 children that have a ScheduleVIA child. A middle
 * stage keeps those whose first ScheduleVIA has a DeductUndChapVIA child, and an outer stage keeps
 * those whose first DeductUndChapVIA holds a given section element. Each seq_ class yields two
 * attribute nodes it was given and then the numeric text of one section element under a context
 * node. Nothing is evaluated until MoveNext is called, and each stage holds the enumerator of the
 * stage below until it ends or is disposed.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using Altova;
	using Altova.Mapforce;
	using Functions = Altova.Functions;

	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{

		private partial class seq346_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Starts at 1 (Initializing), so the first MoveNext builds the ITR4 enumerator. 0
				/// means finished, and any value outside 1 to 3 makes MoveNext return false.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Keeps the owning sequence so its input is read lazily on the first MoveNext, not
				/// at construction.
				/// </summary>
				public Enumerator(seq346_filter closure) { this.closure = closure; }


				/// <summary>
				/// Sets state to 0, which the switch treats as ended, so later MoveNext calls
				/// return false. The item count goes back to 0.
				/// </summary>
				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far: 1 after the first successful MoveNext, 2 after
				/// the second, and so on.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// The switch runs inside a loop so that one call can pass through several states.
				/// Initializing sets up the inner enumerator and continues into Looping. Looping
				/// resumes that enumerator where the previous call stopped and returns at the first
				/// match. Finishing releases the enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// Only the first node of the input sequence is examined, and its
								// ITR4 children in the given namespace become the candidates.
								// State was already moved to Looping, so this setup runs once per
								// enumerator.
								var2_filter_elements_qname = Functions.Core.FilterElements(
									Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
									(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)
								).GetEnumerator();

								continue;
								
							case Looping:
								// Candidates without a ScheduleVIA child are skipped inside this
								// loop, and a match returns at once. The inner enumerator stays
								// positioned, so the next call continues after the match. Example:
								// with ITR4 children A (no ScheduleVIA) and B (has one), the first
								// call skips A and returns B with pos 1.
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)var2_filter_elements_qname.Current
										)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// The candidates are exhausted. Changing state lets the loop fall
								// into Finishing within this same call.
								state = Finishing;
								continue;

							case Finishing:
								// State is zeroed before release, so any further MoveNext goes to
								// the default branch instead of resuming a released enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

							default: return false;
						}
					}
				}

				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end. Clearing the
				/// field keeps the released enumerator from being reached through it again.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Holds the parts of one output item: two prebuilt attribute nodes, and a context node
		/// whose Section80D amount is read last.
		/// </summary>
		private class seq347_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned exactly as stored, in this order, before the computed text.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Context node under which the ScheduleVIA, DeductUndChapVIA and Section80D path is
			/// looked up. It is read only when the third item is requested.
			/// </summary>
			IMFNode var3_current;

			public seq347_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call gives a fresh enumerator that starts at the first attribute, so the
			/// sequence can be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq347_seq_ closure;

				/// <summary>
				/// Values 1, 2 and 3 name the next item to yield. After the third item, state
				/// becomes 0 and iteration ends.
				/// </summary>
				int state = 1;

				public Enumerator(seq347_seq_ closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly three items in fixed order: first attribute, second attribute,
				/// then text. A fourth call returns false, and pos reads 1, 2 and 3 along the way.
				/// </summary>
				public bool MoveNext()
				{
					const int WriteAttr1 = 1;
					const int WriteAttr2 = 2;
					const int WriteStrChildren = 3;

					while (true)
					{
						switch (state)
						{
							case WriteAttr1:
								state = WriteAttr2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case WriteAttr2:
								state = WriteStrChildren;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case WriteStrChildren:
								// State is cleared before the value is computed. If the lookup or
								// a conversion throws, later calls return false rather than
								// retrying.
								state = 0;

								// Reads the first Section80D inside the first DeductUndChapVIA
								// inside the first ScheduleVIA under the context node, so later
								// siblings at any level are ignored. The text passes through
								// decimal, integer, unsigned long, decimal and double before
								// becoming text again. A whole amount such as "1500" comes out as
								// the double 1500 rendered as text, and any fractional part does
								// not survive the integer step.
								current = 
									CoreTypes.DoubleToString(
										CoreTypes.DecimalToDouble(
											CoreTypes.ULongToDecimal(
												CoreTypes.DecimalToULong(
													CoreTypes.DecimalToInteger(
														CoreTypes.ParseDecimal(
															CoreTypes.NodeToString(
																(IMFNode)Functions.Core.First(
																	Functions.Core.FilterElements(
																		Functions.Core.CreateQName("Section80D", "http://incometaxindiaefiling.gov.in/master"),
																		(IMFNode)Functions.Core.First(
																			Functions.Core.FilterElements(
																				Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
																				(IMFNode)Functions.Core.First(
																					Functions.Core.FilterElements(
																						Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
																						closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									);
								pos++;
								return true;

							default: return false;
						}
					}
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator, only
				/// references to the closure's nodes.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer stage for Section80DD. It wraps seq349_filter over the same input and keeps nodes
		/// whose ScheduleVIA and DeductUndChapVIA path leads to a Section80DD element.
		/// </summary>
		private class seq348_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Raw input, passed down unchanged to seq349_filter. This stage never reads it
			/// directly.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq348_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq348_filter closure;
				/// <summary>
				/// Enumerator of the middle stage. It is created on the first MoveNext and released
				/// in Finishing or Dispose.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq348_filter closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// Builds the lower chain lazily. seq349_filter wraps
								// seq350_filter, so no ITR4 lookup happens until this enumerator
								// first pulls an item.
								var2_filter = new seq349_filter(closure.var1_filter_elements_qname).GetEnumerator();

								continue;
								
							case Looping:
								while (var2_filter.MoveNext())
								{
									// The First calls here always have a node to take, because the
									// middle stage passes only nodes whose first ScheduleVIA has a
									// DeductUndChapVIA child. A node passes when that first
									// DeductUndChapVIA holds at least one Section80DD element.
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("Section80DD", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)Functions.Core.First(
												Functions.Core.FilterElements(
													Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
													(IMFNode)Functions.Core.First(
														Functions.Core.FilterElements(
															Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
															(IMFNode)var2_filter.Current
														)
													)
												)
											)
										)))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The middle stage is exhausted, so control moves on to Finishing
								// without returning.
								state = Finishing;
								continue;

							case Finishing:
								// Zeroing state first means no later call can resume the
								// middle-stage enumerator after it is released.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;

							default: return false;
						}
					}
				}

				/// <summary>
				/// Covers callers that stop early. After a normal finish, the field is already
				/// null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage: takes ITR4 nodes from seq350_filter and keeps those whose first
		/// ScheduleVIA has a DeductUndChapVIA child. seq353_filter and seq357_filter repeat this
		/// logic.
		/// </summary>
		private class seq349_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq349_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq349_filter closure;
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq349_filter closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// Creates the bottom stage over the same untouched input.
								var2_filter = new seq350_filter(closure.var1_filter_elements_qname).GetEnumerator();

								continue;
								
							case Looping:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleVIA is tested, so a node whose first
									// ScheduleVIA lacks DeductUndChapVIA is dropped even if a
									// later one has it. First always has a node here, because
									// seq350_filter yields only nodes with a ScheduleVIA child.
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)Functions.Core.First(
												Functions.Core.FilterElements(
													Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
													(IMFNode)var2_filter.Current
												)
											)
										)))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// No more candidates from the bottom stage, so the loop falls into
								// Finishing.
								state = Finishing;
								continue;

							case Finishing:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;

							default: return false;
						}
					}
				}

				/// <summary>
				/// Releases the bottom-stage enumerator when iteration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Bottom stage with the same logic as seq346_filter: from the first input node, it yields
		/// the ITR4 children that have a ScheduleVIA child.
		/// </summary>
		private class seq350_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq350_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq350_filter closure;
				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq350_filter closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// If the input has several nodes, only the first counts and the
								// later ones are never looked at.
								var2_filter_elements_qname = Functions.Core.FilterElements(
									Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
									(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)
								).GetEnumerator();

								continue;
								
							case Looping:
								// pos counts matches, not candidates. Three ITR4 children where
								// only the third qualifies give one item, at pos 1.
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)var2_filter_elements_qname.Current
										)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = Finishing;
								continue;

							// Runs once at the end of the candidates. The ITR4 enumerator is
							// released and state 0 ends the sequence.
							case Finishing:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

							default: return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item sequence as seq347_seq_, but the text comes from Section80DD.
		/// </summary>
		private class seq351_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			IMFNode var3_current;

			public seq351_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Keeps no inner enumerator; its only state is the step counter and the last item.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq351_seq_ closure;

				int state = 1;

				public Enumerator(seq351_seq_ closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int WriteAttr1 = 1;
					const int WriteAttr2 = 2;
					const int WriteStrChildren = 3;

					while (true)
					{
						switch (state)
						{
							case WriteAttr1:
								state = WriteAttr2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case WriteAttr2:
								state = WriteStrChildren;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case WriteStrChildren:
								// Cleared first, so a failing lookup or conversion ends the
								// sequence instead of being retried.
								state = 0;

								// Path is first ScheduleVIA, then first DeductUndChapVIA, then
								// first Section80DD under the context node. The numeric round trip
								// turns a text like "250" into the double 250 written back out as
								// text.
								current = 
									CoreTypes.DoubleToString(
										CoreTypes.DecimalToDouble(
											CoreTypes.ULongToDecimal(
												CoreTypes.DecimalToULong(
													CoreTypes.DecimalToInteger(
														CoreTypes.ParseDecimal(
															CoreTypes.NodeToString(
																(IMFNode)Functions.Core.First(
																	Functions.Core.FilterElements(
																		Functions.Core.CreateQName("Section80DD", "http://incometaxindiaefiling.gov.in/master"),
																		(IMFNode)Functions.Core.First(
																			Functions.Core.FilterElements(
																				Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
																				(IMFNode)Functions.Core.First(
																					Functions.Core.FilterElements(
																						Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
																						closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									);
								pos++;
								return true;

							default: return false;
						}
					}
				}

				/// <summary>
				/// No resources are held, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer stage for Section80DDB. It wraps seq353_filter and keeps nodes whose first
		/// ScheduleVIA and first DeductUndChapVIA lead to a Section80DDB element.
		/// </summary>
		private class seq352_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq352_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq352_filter closure;
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq352_filter closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// The middle stage is built here, on the first pull rather than in
								// the constructor.
								var2_filter = new seq353_filter(closure.var1_filter_elements_qname).GetEnumerator();

								continue;
								
							case Looping:
								while (var2_filter.MoveNext())
								{
									// The ScheduleVIA and DeductUndChapVIA levels are already
									// guaranteed by the lower stages. Only the presence of
									// Section80DDB decides whether the node is returned.
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("Section80DDB", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)Functions.Core.First(
												Functions.Core.FilterElements(
													Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
													(IMFNode)Functions.Core.First(
														Functions.Core.FilterElements(
															Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
															(IMFNode)var2_filter.Current
														)
													)
												)
											)
										)))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Middle stage ran out, so control goes to Finishing.
								state = Finishing;
								continue;

							case Finishing:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;

							default: return false;
						}
					}
				}

				/// <summary>
				/// Releases the middle stage if iteration stops before Finishing has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80DDB chain, over seq354_filter.
		/// </summary>
		private class seq353_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq353_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq353_filter closure;
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq353_filter closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// The bottom stage is created lazily over the unchanged input.
								var2_filter = new seq354_filter(closure.var1_filter_elements_qname).GetEnumerator();

								continue;
								
							case Looping:
								while (var2_filter.MoveNext())
								{
									// Passes a node when its first ScheduleVIA has any
									// DeductUndChapVIA child, so the outer stage can take First at
									// both levels.
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)Functions.Core.First(
												Functions.Core.FilterElements(
													Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
													(IMFNode)var2_filter.Current
												)
											)
										)))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = Finishing;
								continue;

							case Finishing:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;

							default: return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Bottom stage of the Section80DDB chain: ITR4 children of the first input node that have
		/// a ScheduleVIA child.
		/// </summary>
		private class seq354_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq354_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq354_filter closure;
				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq354_filter closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// Only the first input node is looked at, and its ITR4 children in
								// the given namespace are the candidates.
								var2_filter_elements_qname = Functions.Core.FilterElements(
									Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
									(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)
								).GetEnumerator();

								continue;
								
							case Looping:
								// A candidate without a ScheduleVIA child is skipped without
								// returning. A match returns immediately and bumps pos.
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)var2_filter_elements_qname.Current
										)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = Finishing;
								continue;

							// End of candidates: the ITR4 enumerator is released and state 0 ends
							// the sequence.
							case Finishing:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

							default: return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose text comes from Section80DDB under the context node.
		/// </summary>
		private class seq355_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			IMFNode var3_current;

			public seq355_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq355_seq_ closure;

				int state = 1;

				public Enumerator(seq355_seq_ closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same fixed order as the other seq_ enumerators: two attribute nodes, then the
				/// converted text, then false.
				/// </summary>
				public bool MoveNext()
				{
					const int WriteAttr1 = 1;
					const int WriteAttr2 = 2;
					const int WriteStrChildren = 3;

					while (true)
					{
						switch (state)
						{
							case WriteAttr1:
								state = WriteAttr2;

								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case WriteAttr2:
								state = WriteStrChildren;

								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case WriteStrChildren:
								// Set before computing, so an exception here leaves the enumerator
								// finished.
								state = 0;

								// Only the first element at each of ScheduleVIA, DeductUndChapVIA
								// and Section80DDB is used. The value goes through integer and
								// unsigned long steps before becoming double text, so "800" ends
								// as 800 while a fraction does not survive.
								current = 
									CoreTypes.DoubleToString(
										CoreTypes.DecimalToDouble(
											CoreTypes.ULongToDecimal(
												CoreTypes.DecimalToULong(
													CoreTypes.DecimalToInteger(
														CoreTypes.ParseDecimal(
															CoreTypes.NodeToString(
																(IMFNode)Functions.Core.First(
																	Functions.Core.FilterElements(
																		Functions.Core.CreateQName("Section80DDB", "http://incometaxindiaefiling.gov.in/master"),
																		(IMFNode)Functions.Core.First(
																			Functions.Core.FilterElements(
																				Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
																				(IMFNode)Functions.Core.First(
																					Functions.Core.FilterElements(
																						Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
																						closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									);
								pos++;
								return true;

							default: return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer stage for Section80E. It wraps seq357_filter over the same input.
		/// </summary>
		private class seq356_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq356_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq356_filter closure;
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq356_filter closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// Builds the middle stage of the Section80E chain on the first
								// MoveNext.
								var2_filter = new seq357_filter(closure.var1_filter_elements_qname).GetEnumerator();

								continue;
								
							case Looping:
								while (var2_filter.MoveNext())
								{
									// The lower stages already ensure the ScheduleVIA and
									// DeductUndChapVIA levels exist. The node is returned only if
									// that first DeductUndChapVIA holds a Section80E element.
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("Section80E", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)Functions.Core.First(
												Functions.Core.FilterElements(
													Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
													(IMFNode)Functions.Core.First(
														Functions.Core.FilterElements(
															Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
															(IMFNode)var2_filter.Current
														)
													)
												)
											)
										)))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The middle stage is exhausted, so the loop continues into
								// Finishing.
								state = Finishing;
								continue;

							case Finishing:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;

							default: return false;
						}
					}
				}

				/// <summary>
				/// Releases the middle stage on early exit; after Finishing, the field is already
				/// null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80E chain, over seq358_filter.
		/// </summary>
		private class seq357_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq357_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				object current = null;
				int pos = 0;

				seq357_filter closure;
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq357_filter closure) { this.closure = closure; }


				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					const int Initializing = 1;
					const int Looping = 2;
					const int Finishing = 3;

					while (true)
					{
						switch (state)
						{
							case Initializing:
								state = Looping;

								// The lowest stage of this chain is created here, lazily, over the
								// unchanged input.
								var2_filter = new seq358_filter(closure.var1_filter_elements_qname).GetEnumerator();

								continue;
								
							case Looping:
								while (var2_filter.MoveNext())
								{
									// Tests only the first ScheduleVIA of each candidate for a
									// DeductUndChapVIA child.
									if (Functions.Core.Exists(
										Functions.Core.FilterElements(
											Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode)Functions.Core.First(
												Functions.Core.FilterElements(
													Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"),
													(IMFNode)var2_filter.Current
												)
											)
										)))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = Finishing;
								continue;

							// End of candidates: release the lower stage and finish with state 0.
							case Finishing:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;

							default: return false;
						}
					}
				}

				/// <summary>
				/// Releases the lower stage when a caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		private partial class seq358_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input of the Section80E chain, kept for the enumerator created in GetEnumerator.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq358_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call creates a new enumerator over the same stored input, so every walk starts
			/// from the beginning.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
