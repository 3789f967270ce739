/*
 * Builds lazy sequences over an income-tax XML tree. They select ITR4 elements that carry a
 * ScheduleDOA/Building/Rate100 path and produce three-item sequences holding Rate100 depreciation
 * values. Each filter class stores its input sequence and returns a fresh Enumerator whose
 * MoveNext is a small state machine: state 1 opens the inner source, state 2 pulls items and
 * yields only those that pass a child-element test, and state 3 disposes the inner enumerator and
 * ends. Filters nest, so seq3169_filter reads seq3170_filter, which reads seq3171_filter, and each
 * layer narrows the previous one by one more child element. The seq_ classes yield two attribute
 * nodes they were given, then a string read from one DepreciationDetail child, and nothing is
 * evaluated until MoveNext is called.
 */
using System;
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3167_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Steps the state machine until it yields or finishes. State 1 builds the child
				/// enumerator, state 2 yields matching children one per call, and state 3 releases
				/// the child enumerator and reports the end. Once state is 0, the while loop is
				/// skipped and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets steps that yield nothing, such as opening the source or
					// skipping a non-matching child, continue within the same call instead of
					// returning to the caller with no item.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the captured input is used as the parent,
								// so any further items in that sequence are never looked at; its
								// ITR4 children, matched by local name and namespace, become the
								// candidates.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A candidate passes only if it has at least one ScheduleDOA
								// child; a failing candidate reaches the break, and the loop pulls
								// the next child in the same call.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts yielded items only, so Position is 1 after the
									// first match, not after the first child examined.
									pos++;
									return true;
								}
								break;
							// Reached after the child enumerator runs dry; setting state to 0
							// first means a repeated MoveNext returns false without touching the
							// released enumerator.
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
				/// Lets a caller that stops before the end release the child enumerator; after a
				/// full pass, state 3 has already done this and left the field null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence: the two attribute nodes passed to the constructor, then a
		/// string derived from the RealizationPeriodLessThan180days value found under var3_current.
		/// </summary>
		private class seq3168_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the last yielded item; it stays null until the first successful MoveNext.
				/// </summary>
				private object current;

				private int pos;

				private seq3168_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node; 0 marks the
				/// sequence as finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3168_seq_ closure)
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
				/// No loop is needed because each live state yields exactly one item. States run 1,
				/// 2, 3 and then 0, so one pass gives exactly three items and leaves Position at 3.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The stored node object itself is yielded, without any conversion, as
							// the first item.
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
							// Descends with First over FilterElements through ScheduleDOA,
							// Building, Rate100 and DepreciationDetail to
							// RealizationPeriodLessThan180days, taking the first match at every
							// level. The node's text is parsed as a decimal and passed through
							// integer and unsigned-long conversions. It is then turned back into a
							// decimal, a double and finally a string. All of this runs on the
							// third call, so the tree is read only if the sequence is consumed
							// that far.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						// Covers state 0, whether reached by finishing the three items or by
						// Reset.
						default:
							return false;
					}
				}

				/// <summary>
				/// Empty because this enumerator opens no inner enumerator and holds nothing that
				/// needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Yielded as the first item, with var2_create_attribute_qname as the second, in that
			/// fixed order.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Context node from which the ScheduleDOA path is walked; it is only read when the
			/// third item is produced.
			/// </summary>
			private IMFNode var3_current;

			public seq3168_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outermost of three nested filters. It keeps ITR4 elements from seq3170_filter whose
		/// first ScheduleDOA child's first Building child has a Rate100 child.
		/// </summary>
		private class seq3169_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3169_filter closure;

				/// <summary>
				/// Inner seq3170_filter enumerator; it is created on the first MoveNext, not in the
				/// constructor, so building a filter costs nothing until it is enumerated.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq3169_filter closure)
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
					// Cycles through states until a candidate passes the Rate100 test or the inner
					// sequence ends. One call can therefore examine many candidates but yields at
					// most one.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The captured input is handed down unchanged; the inner filters
								// do the ITR4, ScheduleDOA and Building selection, so this layer
								// only adds the Rate100 test.
								var2_filter = new seq3170_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDOA and the first Building are inspected;
								// a Rate100 under a second Building of the same ITR4 does not make
								// the candidate pass.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							// Releases the inner enumerator, which in turn releases its own inner
							// enumerator when it reached its end state, so the whole chain is
							// released once the outer pass completes.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releasing here also lets a partly consumed chain be closed from the outermost
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			/// <summary>
			/// Input sequence whose first item is the parent of the ITR4 elements; it is passed
			/// untouched to seq3170_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3169_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle filter of the chain. It keeps ITR4 elements from seq3171_filter whose first
		/// ScheduleDOA child has a Building child.
		/// </summary>
		private class seq3170_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3170_filter closure;

				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq3170_filter closure)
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
								// Builds the innermost stage from the same captured input, so the
								// ITR4 selection happens there.
								var2_filter = new seq3171_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests only the first ScheduleDOA child; the candidate itself is
								// yielded, not the Building node.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;

			public seq3170_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost filter: from the first item of its input it yields ITR4 children that have a
		/// ScheduleDOA child. Its steps match seq3167_filter's enumerator.
		/// </summary>
		private class seq3171_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3171_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq3171_filter closure)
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
								// First is applied to the input, so an input with several parents
								// contributes ITR4 children from the first parent only.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Existence is the only test here; the deeper Building and Rate100
								// checks are added by the enclosing filters.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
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

			private IEnumerable var1_filter_elements_qname;

			public seq3171_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item shape as seq3168_seq_, but the third item comes from the HalfRateDeprAmt
		/// child of DepreciationDetail.
		/// </summary>
		private class seq3172_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3172_seq_ closure;

				private int state = 1;

				public Enumerator(seq3172_seq_ closure)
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
							// Walks the same ScheduleDOA, Building, Rate100 and DepreciationDetail
							// path with First at each level, then converts HalfRateDeprAmt's text
							// by the same decimal, integer, unsigned-long, decimal, double and
							// string chain.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}

			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			private IMFNode var3_current;

			public seq3172_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Repeats seq3169_filter's Rate100 test but sits on its own chain (seq3174_filter over
		/// seq3175_filter), so each use runs a separate pass over the tree.
		/// </summary>
		private class seq3173_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3173_filter closure;

				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq3173_filter closure)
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
								// Builds a fresh seq3174_filter on each enumeration, so two
								// enumerators over the same instance never share inner state.
								var2_filter = new seq3174_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Same Rate100 condition as in seq3169_filter; a candidate whose
								// first Building lacks Rate100 is skipped silently.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;

			public seq3173_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle stage of the chain under seq3173_filter: it passes on ITR4 elements whose first
		/// ScheduleDOA has a Building child.
		/// </summary>
		private class seq3174_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3174_filter closure;

				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq3174_filter closure)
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
								// Opens the innermost seq3175_filter stage over the same captured
								// input.
								var2_filter = new seq3175_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The Building check runs on the first ScheduleDOA only, matching
								// the other middle filters.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;

			public seq3174_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost stage of this chain: it yields ITR4 children of the input's first item that
		/// have a ScheduleDOA child.
		/// </summary>
		private class seq3175_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3175_filter closure;

				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq3175_filter closure)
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
								// Children are matched by local name and namespace together, so an
								// ITR4 element in another namespace is not a candidate.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Candidates are yielded in document order, because the
								// FilterElements enumerator is only advanced, never reordered or
								// buffered.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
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

			private IEnumerable var1_filter_elements_qname;

			public seq3175_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item shape again, with the third item derived from the DepreciationAtFullRate
		/// child of DepreciationDetail.
		/// </summary>
		private class seq3176_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3176_seq_ closure;

				private int state = 1;

				public Enumerator(seq3176_seq_ closure)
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
							// Same path and conversion chain as the other seq_ classes; only the
							// last element name, DepreciationAtFullRate, differs.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}

			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			private IMFNode var3_current;

			public seq3176_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Third filter with the Rate100 test, here over seq3178_filter.
		/// </summary>
		private class seq3177_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3177_filter closure;

				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq3177_filter closure)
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
								// The inner stage is seq3178_filter, created from the same
								// captured input when enumeration starts.
								var2_filter = new seq3178_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Same Rate100 test as in seq3169_filter and seq3173_filter,
								// checked only under the first ScheduleDOA and first Building.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			private IEnumerable var1_filter_elements_qname;

			public seq3177_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq3178_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq3178_filter closure;

				/// <summary>
				/// Inner filter enumerator, opened lazily like the other filters' var2_filter
				/// fields.
				/// </summary>
				private IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1, so the first MoveNext opens the inner source before any candidate
				/// is tested.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3178_filter closure)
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
			}

			/// <summary>
			/// Input sequence captured once and shared by every enumerator this instance creates.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3178_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator, so the sequence can be walked again from the
			/// beginning.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
