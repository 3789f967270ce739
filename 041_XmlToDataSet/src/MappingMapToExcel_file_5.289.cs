/*
 * Builds a lazy output tree for an XML-to-Excel mapping from a source XML document, using nested
 * IEnumerable classes whose enumerators are hand-written state machines. Each class stores its
 * inputs in fields when it is constructed. GetEnumerator hands that instance to a fresh Enumerator
 * as closure, and each MoveNext call advances an integer state, sets current, increments pos and
 * returns true, until state 0 ends the sequence. The _filter classes walk the ITR5 children of the
 * first input item and keep only those that contain a given schedule element, while the _seq_
 * classes emit captured attribute nodes followed by one value converted from that schedule.
 * seq3401_join and seq3402_seq_ assemble elements by passing new sequence objects to
 * Core.CreateElement as their content.
 */
using Altova;


using System.Collections;

using Altova.Mapforce;
using Altova.Functions;
using XmlToDataSet;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq3393_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items: the two captured attribute nodes in order, then a
				/// text value read from the context node. The state set before each return selects
				/// the next branch, and state 0 makes every later call return false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case in this switch returns, so the loop body runs at most once per
					// call.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Returned as is, so each new enumerator that reaches this step
								// yields the same node instance held by the closure.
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
								// Takes the first TotChrgAmtSTT under the first IncChrgSTT under
								// the first ScheduleSTTC of the context node and reads its text.
								// The text is parsed as a decimal, passed through integer and
								// signed 64-bit conversions, turned back into a decimal and
								// rendered as a string. Because the value goes through a long,
								// only whole numbers reach DecimalToString; for example, the text
								// 1500 parses to 1500 and comes back as the string 1500.
								current = CoreTypes.DecimalToString(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotChrgAmtSTT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncChrgSTT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								pos++;

								return true;
						}
					}

					// Reached once state is 0, including after Reset.
					return false;
				}

				/// <summary>
				/// MoveNext here opens no child enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Selects the ITR5 elements under the first node of the given sequence that have at least
		/// one ScheduleSTTC child, yielding them in document order.
		/// </summary>
		private class seq3394_filter : IEnumerable
		{
			/// <summary>
			/// Only its first item is used, as the parent whose ITR5 children are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3394_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			/// <summary>
			/// Each call gives an independent enumerator that starts at state 1, so the sequence
			/// can be read more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded item; it keeps that value after the sequence ends, because the
				/// cleanup state does not clear it.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Owning sequence whose fields supply the input. Several enumerators may share one
				/// closure, each with its own state and position.
				/// </summary>
				private seq3394_filter closure;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means cleanup and 0 means finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Enumerator over the ITR5 children. It is created on the first MoveNext and
				/// released when the scan ends or on Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3394_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state 0 rather than 1, so after Reset, MoveNext returns false instead of
				/// restarting. A fresh enumerator from GetEnumerator is needed to scan again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far, so it is 1 after the first successful MoveNext.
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// State is already 2 before the child enumerator is built, so
								// later calls resume the scan in case 2 instead of fetching the
								// children again.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

goto case 2;
case 2:
								state = 2;
									// When the children run out, control moves to cleanup. A
									// matching child returns immediately with state still 2, so
									// the next call continues from the following child.
									if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								{
									// Children without any ScheduleSTTC element fall through the
									// empty branch to the next one. For example, with three ITR5
									// children of which only the second has the schedule, exactly
									// one item is yielded.
									if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))
									{
									}
									else
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Re-enters case 2 for the next child; this jump is how a
								// non-matching child is skipped.
								state = 2;
								goto case 2;
case 3:
								state = 0;
								// Released and then nulled, so a later Dispose call receives null
								// instead of the same finished enumerator.
								MFEnumerator.Dispose(var2_filter_elements_qname);
                                        var2_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the child enumerator when the consumer stops early; it is null if the
				/// scan has already finished.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;

				}
			}
		}

		/// <summary>
		/// Same shape as seq3393_seq_: two captured attribute nodes, then one value taken from the
		/// first ScheduleSTTC of var3_current.
		/// </summary>
		private class seq3395_seq_ : IEnumerable
		{
			/// <summary>
			/// This node and the next are yielded unchanged, before the computed value.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node whose first ScheduleSTTC child supplies the value.
			/// </summary>
			private IMFNode var3_current;

			public seq3395_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}

			/// <summary>
			/// A new enumerator is created per call, so each one yields all three items again from
			/// state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3395_seq_ closure;
				private int state = 1;

				public Enumerator(seq3395_seq_ closure)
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
								// Reads TaxPaySTTAvgRate directly under the first ScheduleSTTC,
								// one level shallower than the value in seq3393_seq_. It converts
								// through unsigned rather than signed 64-bit, so only whole
								// numbers reach DecimalToString; for example, the text 2.75 passes
								// through the integer and ulong conversions before being rendered.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPaySTTAvgRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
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
		/// Copy of seq3394_filter with the same ITR5 and ScheduleSTTC tests. A change to one
		/// filter's test must be repeated in each copy that should behave the same.
		/// </summary>
		private class seq3396_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3396_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3396_filter closure;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3396_filter closure)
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
								state = 2;
								// Only the first item of the input sequence is searched for ITR5
								// children.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

goto case 2;
case 2:
								state = 2;
									if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								{
									// Non-matching children are skipped by the empty branch, as in
									// seq3394_filter.
									if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))
									{
									}
									else
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 2;
								goto case 2;
case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
                                        var2_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;

				}
			}
		}

		/// <summary>
		/// Yields the two attributes, then STTPaid from the first ScheduleSTTC of var3_current.
		/// </summary>
		private class seq3397_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3397_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3397_seq_ closure;
				private int state = 1;

				public Enumerator(seq3397_seq_ closure)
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
								// Same unsigned conversion chain as seq3395_seq_, applied to
								// STTPaid.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STTPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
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
		/// Third copy of the ScheduleSTTC filter, with identical state handling.
		/// </summary>
		private class seq3398_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3398_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3398_filter closure;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3398_filter closure)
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
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

goto case 2;
case 2:
								state = 2;
									if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								{
									// A child is yielded only if this lookup finds at least one
									// ScheduleSTTC element.
									if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))
									{
									}
									else
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 2;
								goto case 2;
case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
                                        var2_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;

				}
			}
		}

		/// <summary>
		/// Variant of the attribute-then-value sequence whose value is RebateUs88E.
		/// </summary>
		private class seq3399_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3399_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3399_seq_ closure;
				private int state = 1;

				public Enumerator(seq3399_seq_ closure)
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
								// Same unsigned chain as the sequences above, reading RebateUs88E
								// directly under the first ScheduleSTTC.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RebateUs88E", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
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
		/// Same scan as the other filters, but it keeps ITR5 children that contain ScheduleTCS.
		/// </summary>
		private class seq3400_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3400_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3400_filter closure;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3400_filter closure)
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
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

goto case 2;
case 2:
								state = 2;
									if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								{
									// This test is the only difference from the filters above: the
									// schedule element it looks for is ScheduleTCS.
									if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleTCS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))
									{
									}
									else
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 2;
								goto case 2;
case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
                                        var2_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;

				}
			}
		}

		/// <summary>
		/// Yields, in order, a TCS attribute, a prebuilt element, one element built from
		/// seq3402_seq_, and then one more element per TCSDetails entry in the first ScheduleTCS of
		/// var12_current. With two TCSDetails entries, the sequence therefore has five items.
		/// </summary>
		private class seq3401_join : IEnumerable
		{
			/// <summary>
			/// Name of the attribute whose value is the fixed text TCS.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Already-built element, yielded unchanged as the second item.
			/// </summary>
			private IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name shared by the seq3402_seq_ element and every per-entry element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed down to the child sequences for the elements they name.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Context node; its first ScheduleTCS is searched for TCSDetails.
			/// </summary>
			private IMFNode var12_current;
			/// <summary>
			/// Used only by the per-entry elements built through seq3409_join.
			/// </summary>
			private Altova.Types.QName var14_create_qname;

			public seq3401_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_current, Altova.Types.QName var14_create_qname)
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
				this.var12_current = var12_current;
				this.var14_create_qname = var14_create_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3401_join closure;
				private int state = 1;
				/// <summary>
				/// Enumerator over the TCSDetails entries. It is made in state 4 and released in
				/// state 6 or on Dispose.
				/// </summary>
				private IEnumerator var13_filter_elements_qname;

				public Enumerator(seq3401_join closure)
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
								state = 2;
								// Core.Box wraps the string so it can serve as the attribute
								// value.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TCS"));
								pos++;

								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;

								return true;
							case 3:
								state = 4;
								// A fresh seq3402_seq_ receives the seven attribute nodes and
								// var4_create_qname, and becomes this element's content.
								current = Core.CreateElement(closure.var3_create_qname, new seq3402_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;

								return true;
							case 4:
								state = 5;
								// Fetched once; state moves to 5 before the jump, so later calls
								// resume the loop without fetching again. If ScheduleTCS has no
								// TCSDetails, the loop ends at once and only the first three items
								// are yielded.
								var13_filter_elements_qname = Core.FilterElements(Core.CreateQName("TCSDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleTCS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var12_current))).GetEnumerator();

goto case 5;
case 5:
								state = 5;
									// Unlike the filters, this loop yields every entry. State
									// stays at 5, so the next call continues with the next entry.
									if (!var13_filter_elements_qname.MoveNext())
								{
									state = 6;
									goto case 6;
								}
								else
								{
									// Each entry gets a new seq3409_join holding the current
									// TCSDetails node. var6 is passed before var5, the reverse of
									// the seq3402_seq_ call, so the argument order must keep
									// matching that constructor's parameters.
									current = Core.CreateElement(closure.var3_create_qname, new seq3409_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var13_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var14_create_qname, closure.var11_create_attribute_qname));
									pos++;

									return true;
								}
// Reached only from the exhausted loop, because the other branch returns.
case 6:
								state = 0;
								MFEnumerator.Dispose(var13_filter_elements_qname);
                                        var13_filter_elements_qname = null;

								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Covers a consumer that stops before the TCSDetails loop ends.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var13_filter_elements_qname);
                        var13_filter_elements_qname = null;

				}
			}
		}

		/// <summary>
		/// Yields six elements, all named var1_create_qname. Each gets content from its own
		/// sequence class, which pairs var2_create_attribute_qname with one of var3 through var8 in
		/// that order.
		/// </summary>
		private class seq3402_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared first attribute, given to each of the six child sequences.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;

			/// <summary>
			/// Parameter order sets which child element receives which attribute, so callers must
			/// pass them in this sequence.
			/// </summary>
			public seq3402_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3402_seq_ closure;
				private int state = 1;

				public Enumerator(seq3402_seq_ closure)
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
				/// A straight run of six states with no loop. State 6 sets 0, so the seventh call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Core.CreateElement(closure.var1_create_qname, new seq3403_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;

								return true;
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq3404_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;

								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq3405_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;

								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq3406_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;

								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq3407_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;

								return true;
							case 6:
								state = 0;
								// Last element; after it, the sequence is finished.
								current = Core.CreateElement(closure.var1_create_qname, new seq3408_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;

								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// No child enumerators are held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the first element of seq3402_seq_: two attribute nodes followed by the text
		/// TAN.
		/// </summary>
		private class seq3403_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3403_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3403_seq_ closure;
				private int state = 1;

				public Enumerator(seq3403_seq_ closure)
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
				/// Three items in a fixed order. The third is a plain string, not a node, so code
				/// that reads Current must accept both kinds.
				/// </summary>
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
								// Fixed text value; no lookup in the source document is made.
								current = "TAN";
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
	}
}
