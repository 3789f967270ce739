/*
 * Builds XML output lazily through small enumerables whose MoveNext methods are hand-written state
 * machines that hand out one node per call. seq3548_seq_ emits an attribute, two prebuilt elements
 * and then one element whose children come from seq3549_join. The join runs three passes over the
 * same input. Each pass uses a filter (seq3550, seq3552 or seq3554) to pick the ITR4 elements
 * under the input's first node that contain a ScheduleESR child. For each match it creates a row
 * element whose content (seq3551, seq3553 or seq3555) is two attributes followed by a number read
 * from that match. Nothing runs until the consumer enumerates, so the source is read only during
 * that enumeration.
 */
using System.Collections;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq3547_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items in a fixed order: the first attribute, the second attribute,
				/// then the numeric text of ExcessAmtOverDebPL. That text is reached through
				/// ScheduleESR, DeductionUs35, Section35_2AB and DeductUs35 under var3_current.
				/// State 0 is terminal, and each yielding case sets the next state before it
				/// returns.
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
								// Core.First takes only the first match at each of the five
								// levels, so any further siblings with the same name are ignored.
								// The value goes from string to decimal, then through integer and
								// unsigned long back to decimal and double, so the text produced
								// comes from a whole-number value.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section35_2AB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, so every call after the third item returns
					// false.
					return false;
				}

				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// Yields the content of one parent element, four items in order. First comes an attribute
		/// whose value is the literal "TotUs35", then the two prebuilt elements. Last comes an
		/// element built from the join of the remaining fields.
		/// </summary>
		private class seq3548_seq_ : IEnumerable
		{
			/// <summary>
			/// All ten fields are captured at construction and only read afterward. Each enumerator
			/// reads the same values, so every enumeration yields the same attribute and element
			/// objects for items two and three.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private IMFNode var3_create_element_qname;
			private QName var4_create_qname;
			private IEnumerable var5_filter_elements_qname;
			private QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;

			public seq3548_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, QName var4_create_qname, IEnumerable var5_filter_elements_qname, QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns an independent state machine starting at state 1, so callers can
			/// enumerate more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3548_seq_ closure;
				/// <summary>
				/// Starting state. Reset sets it to 0, the terminal state, so after Reset this
				/// enumerator yields nothing rather than starting over.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3548_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items handed out so far, raised by one with each true return.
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
								// A new attribute node is created on each enumeration, unlike the
								// prebuilt nodes yielded in states 2 and 3.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TotUs35"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								current = closure.var3_create_element_qname;
								pos++;
								return true;
							case 4:
								state = 0;
								// The child sequence is passed as an unevaluated seq3549_join, so
								// its three passes run only when Core.CreateElement or a later
								// consumer enumerates it.
								current = Core.CreateElement(closure.var4_create_qname, new seq3549_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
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
		/// Concatenates three groups of row elements, all with the name var3_create_qname. The
		/// AmtDebPL rows come first, then the AmtUs35Allowable rows, then the ExcessAmtOverDebPL
		/// rows. For example, if the first input node holds two ITR4 children with ScheduleESR,
		/// this yields six elements, two per group. If the input is empty, it yields none.
		/// </summary>
		private class seq3549_join : IEnumerable
		{
			/// <summary>
			/// The input sequence is shared by all three passes. Each pass checks it with
			/// Core.Exists and each filter reads its first node again.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			/// <summary>
			/// var7 and var9 replace var4 as the first attribute in the second and third groups.
			/// var5 is the second attribute in every group.
			/// </summary>
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;

			public seq3549_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3549_join closure;
				/// <summary>
				/// One inner enumerator per pass. Each is created when its pass starts and released
				/// and nulled when the pass ends, so at most one is non-null while enumerating
				/// normally.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private int state = 1;
				public Enumerator(seq3549_join closure)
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
				/// Passes run as states 1–4, 6–9 and 11–14. States that only set up or tear down
				/// use break, so the while loop moves straight on to the next state without
				/// returning. Only states that produce an element return true.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 3;
								// An empty input skips the whole first pass and goes to state 6
								// without creating a filter. With empty input, states 1, 6 and 11
								// follow one another and the call returns false.
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								var2_filter = new seq3550_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								// The filter enumerator stays in state 3 while it keeps yielding,
								// so each call that returns true here leaves state at 3 for the
								// next call.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									break;
								}
								// The matched ITR4 element becomes var3_current of the content
								// sequence, so each row reads its number from its own match.
								current = Core.CreateElement(closure.var3_create_qname, new seq3551_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
								pos++;
								return true;
							case 4:
								state = 6;
								// The finished first-pass enumerator is released before the second
								// pass creates its own.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							case 6:
								state = 8;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								var6_filter = new seq3552_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								// Same shape as the first pass, but seq3553_seq_ reads
								// AmtUs35Allowable, and var7 takes var4's place as the first
								// attribute.
								current = Core.CreateElement(closure.var3_create_qname, new seq3553_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							case 11:
								state = 13;
								// In the last pass an empty input ends the enumeration at once,
								// since no later group remains.
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var8_filter = new seq3554_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// The third group reads ExcessAmtOverDebPL through TotUs35 via
								// seq3555_seq_, with var9 as the first attribute.
								current = Core.CreateElement(closure.var3_create_qname, new seq3555_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								// The last pass sets state 0 before returning false, so further
								// MoveNext calls return false without touching the filters.
								state = 0;
								MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases whichever pass enumerator is still open when the consumer stops early.
				/// The other two fields are already null at that point.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}

			}

		}

		/// <summary>
		/// Yields each ITR4 element under the first node of the input that has at least one
		/// ScheduleESR child, in document order.
		/// </summary>
		private class seq3550_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3550_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3550_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3550_filter closure)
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
								// Only the first node of the input is searched. Later nodes in the
								// sequence are never examined.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Resumes the same child enumerator on each call and returns at
								// the first qualifying element. ITR4 elements without ScheduleESR
								// are skipped without being yielded.
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// The children are exhausted, so break lets state 3 release the
								// enumerator within the same MoveNext call before it returns
								// false.
								state = 3;
								break;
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
		/// Content of one first-group row: two attributes, then the text of AmtDebPL reached
		/// through ScheduleESR, DeductionUs35, TotUs35 and DeductUs35 under var3_current.
		/// </summary>
		private class seq3551_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3551_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private seq3551_seq_ closure;
				private int state = 1;
				public Enumerator(seq3551_seq_ closure)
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
								// The conversion chain is the same as in the other rows. Only the
								// last element name differs, here AmtDebPL.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// The same selection as seq3550_filter, ITR4 elements with a ScheduleESR child, used by
		/// the second pass of the join.
		/// </summary>
		private class seq3552_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3552_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3552_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3552_filter closure)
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
				/// State 1 builds the child enumerator, state 2 scans it and state 3 releases it. A
				/// fresh Enumerator is needed to scan again, since Reset moves straight to state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
		/// Content of one second-group row: two attributes, then the text of AmtUs35Allowable under
		/// ScheduleESR, DeductionUs35, TotUs35 and DeductUs35.
		/// </summary>
		private class seq3553_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3553_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private seq3553_seq_ closure;
				private int state = 1;
				public Enumerator(seq3553_seq_ closure)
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
								// Each call to Core.First picks the first match, so a row shows
								// one value even if an ITR4 element holds several ScheduleESR or
								// deeper elements of the same name.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// The same selection as the other two ScheduleESR filters, used by the third pass of the
		/// join.
		/// </summary>
		private class seq3554_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3554_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3554_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3554_filter closure)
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
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
		/// Content of one third-group row: two attributes, then ExcessAmtOverDebPL read through
		/// TotUs35. The partial seq3547_seq_ reads the same leaf through Section35_2AB instead.
		/// </summary>
		private class seq3555_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3555_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private seq3555_seq_ closure;
				private int state = 1;
				public Enumerator(seq3555_seq_ closure)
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
								// As in the other rows, the text is formatted from a whole-number
								// value after the integer and unsigned-long steps.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Has the same shape as the ScheduleESR filters but keeps the ITR4 elements that contain
		/// an ITR4ScheduleUD child.
		/// </summary>
		private class seq3556_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3556_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3556_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3556_filter closure)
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
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Only the test for a child element differs from the other
									// filters. Selection still starts from the first input node
									// and its ITR4 children.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ITR4ScheduleUD", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if the consumer stops before state 3 has released
				/// it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

	}
}
