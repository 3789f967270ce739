/*
 * Builds lazily evaluated sequences over an income tax XML document, where each class is an
 * IEnumerable whose nested Enumerator runs a small state machine driven by MoveNext. The filter
 * classes stack into chains, each stage drawing from the next one down. seq672 and seq676 yield
 * the ITR2 children of the first source item that hold a ScheduleCGFor23 element. The stage above
 * keeps those whose first ScheduleCGFor23 holds AccruOrRecOfCG, and the outer stage keeps those
 * that also hold Short-Term-Under-111A beneath it. Each seq_ class yields three items: an
 * attribute passed in, a new attribute with the value "n", and a number read from a DateRange
 * child on that path, formatted as text. Nothing is read until MoveNext runs, and each
 * GetEnumerator call starts a fresh pass over the captured inputs.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq669_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State 1 means nothing has been yielded yet, 2 and 3 mean one and two items have
				/// been yielded, and 0 means finished, so the loop in MoveNext is skipped and false
				/// is returned.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps the owning sequence so each step reads the captured attribute, qualified
				/// name and context node at the moment it yields.
				/// </summary>
				public Enumerator(seq669_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded on this pass, so it is 1, 2 and 3 after the three
				/// successful calls.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// The state is moved before each jump, so the next call resumes at the following
				/// yield point; a fourth call finds state 0 and returns false without building
				/// anything.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					switch (this.state)
					{
					case 1: this.state = 2; goto yieldpoint0;
					case 2: this.state = 3; goto yieldpoint1;
					// The third item walks from the context node down the first ScheduleCGFor23,
					// AccruOrRecOfCG, Short-Term-Under-111A and DateRange elements to Upto15Of9
					// and takes its text. That text is parsed as a decimal, then converted to
					// integer, unsigned long, decimal and double before being formatted as a
					// string, so the value carries no fractional part; element text 2500 comes
					// back as the text form of the double 2500.
					case 3: this.state = 0; goto yieldpoint2;

					yieldpoint0:
						this.current = closure.var1_create_attribute_qname;
						this.pos++;
						return true;

					yieldpoint1:
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						this.pos++;
						return true;

					yieldpoint2:
						this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						this.pos++;
						return true;
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator creates no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Keeps the items of seq671 whose first ScheduleCGFor23 child has a first AccruOrRecOfCG
		/// child containing a Short-Term-Under-111A element. The items keep the order in which
		/// seq671 produces them.
		/// </summary>
		private class seq670_filter : IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq671, which passes it to seq672; only its first item is used,
			/// as the parent of the ITR2 elements.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq670_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator, so separate passes over the same
			/// captured source do not share position or state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// The value is 1 before the first call, 2 while the inner sequence is being
				/// scanned, 3 once it is exhausted, and 0 after cleanup.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// The inner enumerator over seq671 is created on the first MoveNext and owned by
				/// this enumerator until it is released.
				/// </summary>
				private IEnumerator var2_filter;

				private int pos;
				private seq670_filter closure;

				public Enumerator(seq670_filter closure)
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
					get { return pos; }
				}

				/// <summary>
				/// Holds the last yielded item and is null before the first successful MoveNext.
				/// </summary>
				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Pulls inner items until one passes the test and yields it. State stays at 2, so
				/// the next call resumes the scan after that item rather than building a new inner
				/// enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1: state = 2; goto L0;
							case 2: goto L2;
							case 3: goto L1;
						}
						continue;
						L0: state = 2;
						// Building the inner sequence here rather than in the constructor keeps
						// the chain lazy, so no XML is touched until the first MoveNext.
						var2_filter = new seq671_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// Exhaustion goes through state 3 to the cleanup at L1, which sets
								// state 0 so later calls return false without reaching the
								// released enumerator.
								state = 3;
								goto L1;
							}

							// Only the first ScheduleCGFor23 and its first AccruOrRecOfCG are
							// inspected. An item whose Short-Term-Under-111A sits only under a
							// later sibling of either is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;
						}
						// The match is copied out because the inner enumerator moves past it on
						// the next call.
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						// The inner enumerator is released as soon as it is exhausted, and the
						// field is cleared so Dispose does not hold the finished enumerator.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a caller stops before exhaustion; after a
				/// full pass the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}
		/// <summary>
		/// Middle stage: keeps the seq672 results whose first ScheduleCGFor23 child contains an
		/// AccruOrRecOfCG element, and follows the same state scheme as seq670.
		/// </summary>
		private class seq671_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq671_filter(IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private IEnumerator var2_filter;

				private int pos;
				private seq671_filter closure;

				public Enumerator(seq671_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1: state = 2; goto L0;
							case 2: goto L2;
							case 3: goto L1;
						}
						continue;
						L0: state = 2;
						// Built on the first call and torn down at L1, the same way the outer
						// stage handles its own inner sequence.
						var2_filter = new seq672_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// seq672 already guarantees that at least one ScheduleCGFor23 exists,
							// so this test only adds the AccruOrRecOfCG requirement on the first
							// one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}
		/// <summary>
		/// Innermost stage: reads the first source item as a node and yields those of its ITR2
		/// elements in the ITR2 namespace that contain a ScheduleCGFor23 element.
		/// </summary>
		private class seq672_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq672_filter(IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				/// <summary>
				/// Enumerates the ITR2 element list directly rather than a further filter stage,
				/// which is why this stage ends the chain.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int pos;
				private seq672_filter closure;

				public Enumerator(seq672_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1: state = 2; goto L0;
							case 2: goto L2;
							case 3: goto L1;
						}
						continue;
						L0: state = 2;
						// Only the first source item is read, and any later items are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// With three ITR2 children of which only the second holds
							// ScheduleCGFor23, the first call skips one and yields the second. The
							// second call then scans the third, finds nothing, and returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Works like seq669, yielding the same three items, but the number is read from
		/// Up16Of9To15Of12 under DateRange.
		/// </summary>
		private class seq673_seq_ : IEnumerable
		{
			/// <summary>
			/// These fields are set once at construction, and every enumerator reads them, so each
			/// pass yields the same first attribute and names its new attribute the same way.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq673_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq673_seq_ closure;

				public Enumerator(seq673_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Each call yields the next of the three items, and after the third the state is
				/// 0, so further calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					switch (this.state)
					{
					case 1: this.state = 2; goto yieldpoint0;
					case 2: this.state = 3; goto yieldpoint1;
					// The third step uses the same element path and the same chain of conversions
					// as seq669, ending at Up16Of9To15Of12 instead of Upto15Of9.
					case 3: this.state = 0; goto yieldpoint2;

					yieldpoint0:
						this.current = closure.var1_create_attribute_qname;
						this.pos++;
						return true;

					yieldpoint1:
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						this.pos++;
						return true;

					yieldpoint2:
						this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						this.pos++;
						return true;
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Each enumerator starts at state 1, so every pass yields all three items again and
			/// builds a new attribute node.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

		}
		/// <summary>
		/// Outer stage of a second chain with the same Short-Term-Under-111A test as seq670,
		/// drawing from seq675 and, through it, seq676.
		/// </summary>
		private class seq674_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq674_filter(IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private IEnumerator var2_filter;

				private int pos;
				private seq674_filter closure;

				public Enumerator(seq674_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1: state = 2; goto L0;
							case 2: goto L2;
							case 3: goto L1;
						}
						continue;
						L0: state = 2;
						// The seq675 enumerator is created lazily on the first call and released
						// at L1 or in Dispose.
						var2_filter = new seq675_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// Inspects the first ScheduleCGFor23 and its first AccruOrRecOfCG for
							// a Short-Term-Under-111A element, and later siblings are not checked.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						// After this release, state 0 keeps later MoveNext calls from touching the
						// inner enumerator.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}
		/// <summary>
		/// Middle stage of the second chain: keeps the seq676 results whose first ScheduleCGFor23
		/// holds AccruOrRecOfCG.
		/// </summary>
		private class seq675_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq675_filter(IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private IEnumerator var2_filter;

				private int pos;
				private seq675_filter closure;

				public Enumerator(seq675_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1: state = 2; goto L0;
							case 2: goto L2;
							case 3: goto L1;
						}
						continue;
						L0: state = 2;
						// Creating seq676 here means each pass of this enumerator re-reads the
						// first source item afresh.
						var2_filter = new seq676_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// A false result moves on to the next inner item, and the loop exits
							// only on a match or on exhaustion.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}
		/// <summary>
		/// Innermost stage of the second chain, with the same ITR2 and ScheduleCGFor23 selection as
		/// seq672.
		/// </summary>
		private class seq676_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq676_filter(IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;

				private int pos;
				private seq676_filter closure;

				public Enumerator(seq676_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1: state = 2; goto L0;
							case 2: goto L2;
							case 3: goto L1;
						}
						continue;
						L0: state = 2;
						// Enumerates the ITR2 elements of the first source item only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// If no ITR2 child holds ScheduleCGFor23, the first MoveNext scans
							// them all and returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Works like seq669 and seq673, yielding the same three items, but the number comes from
		/// Up16Of12To15Of3 under DateRange.
		/// </summary>
		private class seq677_seq_ : IEnumerable
		{
			/// <summary>
			/// The attribute is yielded as is, and the same node object is handed out by every
			/// pass.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq677_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq677_seq_ closure;

				public Enumerator(seq677_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					switch (this.state)
					{
					case 1: this.state = 2; goto yieldpoint0;
					case 2: this.state = 3; goto yieldpoint1;
					// The third step walks the same path as seq669 to Up16Of12To15Of3 and applies
					// the same decimal, integer, unsigned long and double conversions before
					// formatting.
					case 3: this.state = 0; goto yieldpoint2;

					yieldpoint0:
						this.current = closure.var1_create_attribute_qname;
						this.pos++;
						return true;

					yieldpoint1:
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						this.pos++;
						return true;

					yieldpoint2:
						this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						this.pos++;
						return true;
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

			/// <summary>
			/// A fresh enumerator is returned per call, so one pass ending does not stop another.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

		}
		/// <summary>
		/// Outer stage of a third chain with the Short-Term-Under-111A test, drawing from seq679.
		/// </summary>
		private class seq678_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq678_filter(IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private IEnumerator var2_filter;

				private int pos;
				private seq678_filter closure;

				public Enumerator(seq678_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1: state = 2; goto L0;
							case 2: goto L2;
							case 3: goto L1;
						}
						continue;
						L0: state = 2;
						// The inner seq679 enumerator is built only when the first MoveNext
						// arrives.
						var2_filter = new seq679_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// Only the first ScheduleCGFor23 and first AccruOrRecOfCG along the
							// path are checked here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					// This enumerator owns the inner enumerator, so disposing it early releases
					// the whole chain below.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}
		/// <summary>
		/// Middle stage of the third chain: keeps items from seq680 whose first ScheduleCGFor23
		/// holds AccruOrRecOfCG.
		/// </summary>
		private class seq679_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq679_filter(IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private IEnumerator var2_filter;

				private int pos;
				private seq679_filter closure;

				public Enumerator(seq679_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1: state = 2; goto L0;
							case 2: goto L2;
							case 3: goto L1;
						}
						continue;
						L0: state = 2;
						// seq680 receives the same source that this stage was given.
						var2_filter = new seq680_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}

							// Items that fail this test are dropped silently, and the scan
							// continues with the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}
		private partial class seq680_filter : IEnumerable
		{
			/// <summary>
			/// Source handed down from seq678 and seq679 without change.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq680_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item this stage yielded, and it is null before the first
				/// successful step.
				/// </summary>
				private object current;
				private int state = 1;
				/// <summary>
				/// The enumerator over the ITR2 elements is owned by this stage's enumerator once
				/// it is created.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int pos;
				/// <summary>
				/// Owning sequence, read for the captured source when the ITR2 elements are first
				/// enumerated.
				/// </summary>
				private seq680_filter closure;

				public Enumerator(seq680_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}
	}
}
