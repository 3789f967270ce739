/*
 * Flattens ITR4 tax-return XML into values for a table by chaining lazy filters and row sequences.
 * Each filter is an IEnumerable whose Enumerator is a small state machine: state 1 opens an input
 * enumerator, state 2 yields each input item that passes a test, state 3 disposes the input, and
 * state 0 means finished. Three filters are stacked per chain: the innermost keeps ITR4 elements
 * with a ScheduleDOA child, the next keeps those whose ScheduleDOA has Ships, and the outer keeps
 * those whose Ships has Rate20. The seq_ classes then yield two attribute nodes followed by one
 * depreciation amount read from a chosen node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// Conversion class for mapping "MapToExcel_file_4".
	/// Created by c_altova_mapforce code generator.
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3371_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Pulls items from the seq3372_filter chain and yields only those whose first
				/// ScheduleDOA child contains a Ships element. The outer while loop lets state 1
				/// fall through to state 2 in the same call, so the first call both opens the input
				/// and returns its first match.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 ends the loop, so every call after the sequence is exhausted returns
					// false at once.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built lazily on the first MoveNext, not when
								// this enumerable is created, so an enumerator that is never
								// advanced opens no input.
								var2_filter = new MappingMapToExcel_file_4.seq3372_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleDOA is tested; any later ScheduleDOA
									// siblings of the same ITR4 element are ignored.
									IMFNode scheduleDoa = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), scheduleDoa)))
									{
										// The match is stored before returning so Current reads
										// it, and pos counts matches one-based: after the first
										// match Position is 1.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Reached only when the inner enumerator is exhausted; state 3
								// then releases it on the next pass of the outer loop within this
								// same call.
								state = 3;
								break;
							case 3:
								state = 0;
								// The field is nulled after disposal so the later Dispose call
								// from the consumer does not pass the same enumerator a second
								// time.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the consumer stops before the end; after a
				/// normal finish the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the first chain: takes the first node of its input sequence as the
		/// document root and yields each ITR4 child that has at least one ScheduleDOA child.
		/// </summary>
		private class seq3372_filter : IEnumerable
		{
			/// <summary>
			/// Sequence of nodes whose first item is treated as the root; later items are never
			/// read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3372_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator starting in state 1, so the same filter can
				// be walked more than once.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3372_filter closure;
				/// <summary>
				/// Enumerator over the root's ITR4 children, opened in state 1 and released in
				/// state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means exhausted and awaiting cleanup, 0
				/// means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3372_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 makes MoveNext skip its loop and return false; the sequence
				/// does not start over, and Position returns to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, counted from one.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The first call reads the root and opens the ITR4 child enumeration, then scans
				/// in the same call; each later call resumes the scan where the previous match left
				/// off.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input item is used, so an input with several
								// roots contributes just the first.
								IMFNode root = (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
								// FilterElements matches by local name and namespace together, so
								// an ITR4 element in another namespace is not selected.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), root).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Existence test only; the ScheduleDOA content is read later
									// by the outer filters and the seq_ classes.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
								// The ITR4 enumerator is released as soon as the scan ends rather
								// than waiting for the consumer's Dispose.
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
		/// Yields exactly three items for one ITR4 node: the two attribute nodes given to the
		/// constructor, in order, then the additional depreciation amount found under
		/// ScheduleDOA/Ships/Rate20/DepreciationDetail/AddlnDeprOnGT180DayAdditions.
		/// </summary>
		private class seq3373_seq_ : IEnumerable
		{
			/// <summary>
			/// First item yielded; passed in already built by the caller.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// ITR4 node from which the amount path is walked.
			/// </summary>
			private IMFNode var3_current;

			public seq3373_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3373_seq_ closure;
				private int state = 1;

				public Enumerator(seq3373_seq_ closure)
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
					get { return current; }
				}

				/// <summary>
				/// Each state yields one item and moves to the next; after the third item state is
				/// 0, so the fourth call returns false without reaching a case.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute nodes are returned as given; this class does not
								// inspect or copy them.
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
								// The amount is read only when the third item is requested, so a
								// consumer that stops after two items never walks the path. At
								// each step only the first matching child is taken.
								IMFNode scheduleDoa = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
								IMFNode ships = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), scheduleDoa));
								IMFNode rate20 = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), ships));
								IMFNode detail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), rate20));
								IMFNode amountNode = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), detail));
								// The node's text is parsed as a decimal and then converted to an
								// integer before it is output.
								var amount = Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(amountNode)));
								// The integer goes through unsigned long, decimal and double
								// before becoming a string. For example, text holding 1500 stays
								// 1500 through each step and comes out as the string form of the
								// double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(amount))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of the second chain: yields the items of seq3375_filter whose
		/// ScheduleDOA/Ships path contains a Rate20 element, so every item passed on has the full
		/// path that seq3377_seq_ and seq3381_seq_ read.
		/// </summary>
		private class seq3374_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3374_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3374_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3374_filter closure)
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
								// Builds the middle filter from the same root sequence; the ITR4
								// and ScheduleDOA tests happen inside it.
								var2_filter = new MappingMapToExcel_file_4.seq3375_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									IMFNode scheduleDoa = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
									IMFNode ships = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), scheduleDoa));
									// Ships is taken as the first Ships under the first
									// ScheduleDOA, and only that one is checked for Rate20.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), ships)))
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
		}

		/// <summary>
		/// Middle filter: passes on items from seq3376_filter whose first ScheduleDOA child has a
		/// Ships child.
		/// </summary>
		private class seq3375_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3375_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3375_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3375_filter closure)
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
								// Opened on the first MoveNext; its ScheduleDOA test means every
								// item seen here has at least one ScheduleDOA.
								var2_filter = new MappingMapToExcel_file_4.seq3376_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									IMFNode scheduleDoa = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
									// Items whose ScheduleDOA lacks Ships are skipped silently;
									// the scan goes on to the next item rather than ending.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), scheduleDoa)))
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
		}

		/// <summary>
		/// Innermost filter of the second chain; its logic matches seq3372_filter: ITR4 children of
		/// the first input node that have a ScheduleDOA child.
		/// </summary>
		private class seq3376_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3376_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3376_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3376_filter closure)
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
								// The input sequence is read once here, on the first MoveNext, not
								// at construction.
								IMFNode root = (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), root).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// The test uses the current ITR4 node itself, so each
									// candidate is checked against its own children.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
		/// Same three-item shape as seq3373_seq_, but the third item comes from the
		/// AddlnDeprOnLessThan180DayAdditions element under the same Rate20 DepreciationDetail.
		/// </summary>
		private class seq3377_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3377_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3377_seq_ closure;
				private int state = 1;

				public Enumerator(seq3377_seq_ closure)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								IMFNode scheduleDoa = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
								IMFNode ships = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), scheduleDoa));
								IMFNode rate20 = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), ships));
								IMFNode detail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), rate20));
								// Only the final element name differs from the other seq_ classes;
								// the path above it is identical.
								IMFNode amountNode = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), detail));
								var amount = Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(amountNode)));
								// Same conversion chain as the other amounts, so both
								// additional-depreciation values are emitted in one numeric text
								// form.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(amount))));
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
		/// Outer filter of the third chain; the code matches seq3374_filter but sits above
		/// seq3379_filter, so each chain walks its input on its own.
		/// </summary>
		private class seq3378_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3378_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3378_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3378_filter closure)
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
								// A new middle filter is built per enumeration, so each walk of
								// this filter re-reads the input from the root.
								var2_filter = new MappingMapToExcel_file_4.seq3379_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									IMFNode scheduleDoa = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
									IMFNode ships = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), scheduleDoa));
									// Items reaching this test already have ScheduleDOA and Ships;
									// this adds the Rate20 requirement.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), ships)))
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
		}

		/// <summary>
		/// Middle filter of the third chain, keeping items from seq3380_filter whose ScheduleDOA
		/// has Ships.
		/// </summary>
		private class seq3379_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3379_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3379_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3379_filter closure)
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
								// The innermost filter receives the same root sequence this filter
								// was given.
								var2_filter = new MappingMapToExcel_file_4.seq3380_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									IMFNode scheduleDoa = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), scheduleDoa)))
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
		}

		/// <summary>
		/// Innermost filter of the third chain: ITR4 children of the first input node that carry
		/// ScheduleDOA.
		/// </summary>
		private class seq3380_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3380_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3380_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3380_filter closure)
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
								// The root is cast to IMFNode, so the first item of the input
								// sequence must be a node.
								IMFNode root = (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), root).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
		/// Yields the two attribute nodes and then the TotalDepreciation value under
		/// ScheduleDOA/Ships/Rate20/DepreciationDetail, as the third and last item.
		/// </summary>
		private class seq3381_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3381_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq3381_seq_ closure;
				private int state = 1;

				public Enumerator(seq3381_seq_ closure)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								IMFNode scheduleDoa = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
								IMFNode ships = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), scheduleDoa));
								IMFNode rate20 = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), ships));
								IMFNode detail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), rate20));
								// TotalDepreciation is read from the same DepreciationDetail as
								// the two additional-depreciation amounts.
								IMFNode amountNode = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"), detail));
								var amount = Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(amountNode)));
								// The value passes through the same integer, unsigned, decimal and
								// double steps as the other amounts before it is returned as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(amount))));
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

		private partial class seq3382_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence stored for the enumerator.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3382_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A fresh enumerator is returned per call, bound to this instance through its closure
			/// field.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3382_filter closure;
				/// <summary>
				/// Holds an inner enumerator, like the var2_filter fields of the other outer
				/// filters.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// The enumerator starts in state 1, as the other filters do.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3382_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other filters, state 0 stops the sequence and the position count goes
				/// back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far, starting from one.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
