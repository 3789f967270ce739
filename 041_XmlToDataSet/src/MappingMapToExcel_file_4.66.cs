/*
 * Lazily filters and projects nodes of an input XML tree into small sequences, using nested
 * enumerable classes that each hold their inputs and hand out a fresh state-machine enumerator per
 * GetEnumerator call. The innermost filters take the first item of an input sequence, walk its
 * ITR4 child elements and keep only those with a ScheduleCGFor4 child. Outer filters wrap an inner
 * filter over the same input and also require ShortTermCapGainFor4 beneath it, and in one chain
 * DeemedSTCGDeprAsset beneath that. The seq_ classes yield exactly three items: the two nodes they
 * were given, then a string computed from a numeric element found under var3_current. An outer
 * enumerator owns and disposes the inner enumerator it creates, and Current or Position should be
 * read only after MoveNext has returned true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using Altova.Mapforce;
using Functions = Altova.Functions.Core;
using CoreTypes = Altova.CoreTypes;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq736_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs a three-step state machine: state 1 creates the inner seq737_filter
				/// enumerator over the same input, state 2 pulls from it until an item passes the
				/// test, and state 3 releases the inner enumerator once it is exhausted. Returning
				/// from inside the loop leaves state at 2, so the next call resumes with the
				/// following inner item instead of starting over.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Built on the first call, so no inner work happens until the sequence is
						// actually read; the inner filter already limits items to ITR4 elements
						// that have a ScheduleCGFor4 child.
						var2_filter = new seq737_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// An item passes when its first ScheduleCGFor4 child has at least one
							// ShortTermCapGainFor4 child; only that first ScheduleCGFor4 is
							// examined, so a later sibling holding the element does not make the
							// item pass.
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Functions.First(
										Functions.FilterElements(
											Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
											(IMFNode)var2_filter.Current)))))
							{
								// pos counts yielded items, so Position is 1 after the first
								// match, 2 after the second, and so on.
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						// Reached only when the inner enumerator is exhausted; falling through to
						// state 3 in the same call releases it right away.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// After this state is 0, so every later MoveNext skips all three branches
						// and returns false without touching the released inner enumerator.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}


				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; the field is
				/// cleared so it is not held after disposal.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of its chain: takes the first item of its input sequence as the parent
		/// node and yields that node's ITR4 child elements that contain a ScheduleCGFor4 child, in
		/// the order FilterElements returns them.
		/// </summary>
		private class seq737_filter : IEnumerable
		{
			/// <summary>
			/// Each enumerator keeps its own state, position and child enumerator, so several
			/// enumerations of the same seq737_filter run independently.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning filter so its input can be read when MoveNext first runs.
				/// </summary>
				public Enumerator(seq737_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position and Current report the 1-based count and the last yielded item; both
				/// mean something only after MoveNext has returned true.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input sequence is used as the parent; any
						// further items in var1_filter_elements_qname are ignored.
						var2_filter_elements_qname = 
							Functions.FilterElements(
								Functions.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), 
								(IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Worked case: with ITR4 elements A, B and C under the parent where
							// only B has a ScheduleCGFor4 child, the first MoveNext skips A and
							// returns B with Position 1, and the second scans C, exhausts the
							// children and returns false.
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						// All ITR4 children were scanned; moving to state 3 releases the child
						// enumerator in this same call.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}


				/// <summary>
				/// Can be called before exhaustion to release the child enumerator early; after
				/// normal exhaustion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				/// <summary>
				/// Last item yielded; keeps its previous value after MoveNext returns false.
				/// </summary>
				private object current; 
				private int pos;
				private seq737_filter closure;
				/// <summary>
				/// Enumerator over the parent's ITR4 children; created in state 1 and held only
				/// while state is 2 or during the state 3 cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 scanning, 3 exhausted and releasing, 0 finished.
				/// </summary>
				private int state = 1;
			}
			/// <summary>
			/// Stores the input sequence without reading it; evaluation waits until an enumerator
			/// is advanced.
			/// </summary>
			public seq737_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator each time, so the input is read again on every enumeration.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Input sequence shared by every enumerator this filter creates; only its first item
			/// is used.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Three-item sequence: the two given nodes in order, then a text value derived from an
		/// element reached from var3_current.
		/// </summary>
		private class seq738_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq738_seq_ closure)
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
					// Every case returns, so the loop body runs at most once per call; the loop
					// test matters only once state reaches 0.
					while (state != 0)
					{
						switch (state)
						{
							// Call 1 yields var1_create_attribute_qname with Position 1, call 2
							// yields var2_create_attribute_qname with Position 2, call 3 yields
							// the computed string with Position 3, and call 4 returns false.
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Follows the first ScheduleCGFor4 of var3_current, its first
								// ShortTermCapGainFor4, its first OtherAsset and its first
								// ExemptionOrDednUs54s, reads that element's text, parses it as a
								// decimal and passes it through integer and unsigned long
								// conversions before formatting it as a double string, so the
								// output carries a whole-number value. It is computed only when
								// the third item is requested.
								current = 
									CoreTypes.DoubleToString(
										CoreTypes.DecimalToDouble(
											CoreTypes.ULongToDecimal(
												CoreTypes.DecimalToULong(
													CoreTypes.DecimalToInteger(
														CoreTypes.ParseDecimal(
															CoreTypes.NodeToString(
																(IMFNode)Functions.First(
																	Functions.FilterElements(
																		Functions.CreateQName("ExemptionOrDednUs54s", @"http://incometaxindiaefiling.gov.in/master"), 
																		(IMFNode)Functions.First(
																			Functions.FilterElements(
																				Functions.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), 
																				(IMFNode)Functions.First(
																					Functions.FilterElements(
																						Functions.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), 
																						(IMFNode)Functions.First(
																							Functions.FilterElements(
																								Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
																								closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq738_seq_ closure;
				private int state = 1;
			}

			/// <summary>
			/// The three nodes are kept as given and read only when MoveNext reaches the matching
			/// state.
			/// </summary>
			public seq738_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the path for the computed third item starts.
			/// </summary>
			private IMFNode var3_current; 
		}

		/// <summary>
		/// Applies the same test as seq736_filter to items from seq740_filter: keeps those whose
		/// first ScheduleCGFor4 child has a ShortTermCapGainFor4 child.
		/// </summary>
		private class seq739_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq739_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// The outer filter passes its input through unchanged; only the inner one
						// reads its first item.
						var2_filter = new seq740_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Functions.First(
										Functions.FilterElements(
											Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
											(IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private Object current;
				private int pos;
				private seq739_filter closure;
				/// <summary>
				/// Inner seq740_filter enumerator, owned here and released on exhaustion or in
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
			}
			public seq739_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Same behaviour as seq737_filter: the ITR4 children of the first input item that have a
		/// ScheduleCGFor4 child.
		/// </summary>
		private class seq740_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq740_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = 
							Functions.FilterElements(
								Functions.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), 
								(IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}


				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private Object current; 
				private int pos;
				private seq740_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			public seq740_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Three-item sequence like seq738_seq_, but the third item is built from the BalCG element
		/// under OtherAsset.
		/// </summary>
		private class seq741_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq741_seq_ closure)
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
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The path takes the first ScheduleCGFor4, ShortTermCapGainFor4,
								// OtherAsset and BalCG in turn; the parsed decimal goes through
								// signed long, not the unsigned long used in seq738_seq_, before
								// being formatted as a double string.
								current = 
									CoreTypes.DoubleToString(
										CoreTypes.DecimalToDouble(
											CoreTypes.LongToDecimal(
												CoreTypes.DecimalToLong(
													CoreTypes.DecimalToInteger(
														CoreTypes.ParseDecimal(
															CoreTypes.NodeToString(
																(IMFNode)Functions.First(
																	Functions.FilterElements(
																		Functions.CreateQName("BalCG", @"http://incometaxindiaefiling.gov.in/master"), 
																		(IMFNode)Functions.First(
																			Functions.FilterElements(
																				Functions.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), 
																				(IMFNode)Functions.First(
																					Functions.FilterElements(
																						Functions.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), 
																						(IMFNode)Functions.First(
																							Functions.FilterElements(
																								Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
																								closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq741_seq_ closure;
				private int state = 1;
			}

			public seq741_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current; 
		}

		/// <summary>
		/// Outermost of a three-level chain: seq742_filter wraps seq743_filter, which wraps
		/// seq744_filter, and each level adds a condition on the same ITR4 elements.
		/// </summary>
		private class seq742_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq742_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// seq743_filter already requires a ShortTermCapGainFor4 under the first
						// ScheduleCGFor4, so this level only narrows the result further.
						var2_filter = new seq743_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Keeps an item when the first ShortTermCapGainFor4 under its first
							// ScheduleCGFor4 has a DeemedSTCGDeprAsset child, so an item passing
							// all three levels has ScheduleCGFor4, ShortTermCapGainFor4 and
							// DeemedSTCGDeprAsset along its first-match path.
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("DeemedSTCGDeprAsset", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Functions.First(
										Functions.FilterElements(
											Functions.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), 
											(IMFNode)Functions.First(
												Functions.FilterElements(
													Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
													(IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current; 
				private int pos;
				private seq742_filter closure;
				/// <summary>
				/// Inner seq743_filter enumerator, owned by this enumerator and released on
				/// exhaustion or in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
			}
			public seq742_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Middle level: yields seq744_filter items whose first ScheduleCGFor4 child has a
		/// ShortTermCapGainFor4 child.
		/// </summary>
		private class seq743_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq743_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Hands the unchanged input down to the bottom level, which is the only
						// one that reads it.
						var2_filter = new seq744_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Functions.First(
										Functions.FilterElements(
											Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
											(IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private Object current; 
				private int pos;
				private seq743_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			public seq743_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Bottom level of the seq742_filter chain, with the same ITR4 and ScheduleCGFor4 test as
		/// seq737_filter.
		/// </summary>
		private class seq744_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq744_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = 
							Functions.FilterElements(
								Functions.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), 
								(IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}


				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private Object current; 
				private int pos;
				private seq744_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			public seq744_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Three-item sequence whose third item comes from the DeemedSTCGDeprAsset element directly
		/// under ShortTermCapGainFor4, one level shallower than in seq738_seq_ and seq741_seq_.
		/// </summary>
		private class seq745_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq745_seq_ closure)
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
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the first DeemedSTCGDeprAsset under the first
								// ShortTermCapGainFor4 under the first ScheduleCGFor4 of
								// var3_current and applies the same decimal, integer, signed long
								// and double conversions as seq741_seq_.
								current = 
									CoreTypes.DoubleToString(
										CoreTypes.DecimalToDouble(
											CoreTypes.LongToDecimal(
												CoreTypes.DecimalToLong(
													CoreTypes.DecimalToInteger(
														CoreTypes.ParseDecimal(
															CoreTypes.NodeToString(
																(IMFNode)Functions.First(
																	Functions.FilterElements(
																		Functions.CreateQName("DeemedSTCGDeprAsset", @"http://incometaxindiaefiling.gov.in/master"), 
																		(IMFNode)Functions.First(
																			Functions.FilterElements(
																				Functions.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), 
																				(IMFNode)Functions.First(
																					Functions.FilterElements(
																						Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
																						closure.var3_current)))))))))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq745_seq_ closure;
				private int state = 1;
			}

			public seq745_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current; 
		}

		/// <summary>
		/// Two-level filter with the same pair of tests as seq736_filter, built over seq747_filter.
		/// </summary>
		private class seq746_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq746_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq747_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("ShortTermCapGainFor4", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Functions.First(
										Functions.FilterElements(
											Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
											(IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current; 
				private int pos;
				private seq746_filter closure;
				/// <summary>
				/// Inner seq747_filter enumerator, created on the first MoveNext and cleared once
				/// released.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
			}
			public seq746_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Bottom level for seq746_filter, with the same logic as seq737_filter.
		/// </summary>
		private class seq747_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq747_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = 
							Functions.FilterElements(
								Functions.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), 
								(IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Functions.Exists(
								Functions.FilterElements(
									Functions.CreateQName("ScheduleCGFor4", @"http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}


				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current; 
				private int pos;
				private seq747_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			public seq747_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname; 
		}

		private partial class seq748_seq_ : IEnumerable
		{
			/// <summary>
			/// Field layout matches seq738_seq_, seq741_seq_ and seq745_seq_: two given nodes and a
			/// context node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current; 
		}
	}
}
