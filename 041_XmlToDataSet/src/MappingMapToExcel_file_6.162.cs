/*
 * Lazy enumerators pick ITR6 elements out of a source node sequence and build short output
 * sequences from their depreciation data. Three filter chains of identical code are stacked three
 * deep. The innermost stage takes the first source item as a document and yields its ITR6 children
 * that have a ScheduleDOA child. The middle stage keeps those whose first ScheduleDOA has
 * FurnitureFittings, and the outer stage keeps those whose FurnitureFittings has Rate10. Each
 * stage builds its inner enumerator on its first MoveNext and disposes it when finished or
 * disposed, while the seq_ classes each yield three items in fixed order.
 */
using System;
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq1900_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Runs a state machine. State 1 builds the seq1901_filter enumerator over the same
				/// source, state 2 pulls from it until an item passes the Rate10 test, state 3
				/// releases it, and state 0 means finished, so every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case that only breaks out of the switch go on to the next
					// state, or the next candidate, within the same call instead of returning to
					// the caller.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner chain is created here rather than in the constructor,
								// so no input is read until the first MoveNext.
								var2_filter = new seq1901_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// When the inner sequence is exhausted, this break only leaves the
								// switch; the loop then runs state 3 in the same call, which
								// returns false.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Both nodes exist here because the middle stage yields only items
								// whose first ScheduleDOA has FurnitureFittings. Only those first
								// children are tested, so further ScheduleDOA or FurnitureFittings
								// siblings never affect the result.
								IMFNode schedule = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								IMFNode furniture = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule));
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), furniture)))
								{
									// A passing item is passed on unchanged, and pos counts items
									// yielded so far, so Position reads 1 after the first match.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A failing candidate leaves the switch and the loop returns to
								// state 2 to fetch the next one.
								break;

							case 3:
								state = 0;
								// Releasing the inner enumerator here lets each nested stage
								// release its own in turn.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Dispose may come before the sequence ends and releases the inner enumerator in
				/// any state; MoveNext must not follow it, because state 2 would then use the
				/// nulled field.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// This is the middle stage of the chain. In source order, it yields the items of
		/// seq1902_filter whose first ScheduleDOA child has a FurnitureFittings child.
		/// </summary>
		private class seq1901_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence is handed unchanged down to the innermost stage, which uses only
			/// its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1901_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator in state 1, so the sequence can be walked more
			/// than once, reading the source again each time.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1901_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// State 1 means not started, 2 iterating, 3 finishing and 0 finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1901_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset jumps to the finished state rather than back to 1, so MoveNext returns
				/// false afterwards; a new walk needs a new GetEnumerator call.
				/// </summary>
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
				/// This uses the same state machine as the outer stage, with the FurnitureFittings
				/// existence test in state 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1902_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// ScheduleDOA exists here because the innermost stage yields only
								// ITR6 elements that have one; only the first is tested.
								IMFNode schedule = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule)))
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
		}

		/// <summary>
		/// This is the innermost stage. It reads the ITR6 children of the first source item and
		/// yields those that have at least one ScheduleDOA child.
		/// </summary>
		private class seq1902_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1902_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1902_filter closure;
				/// <summary>
				/// This holds the enumerator over the ITR6 children of the document; it is set in
				/// state 1 and released in state 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1902_filter closure)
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
								// Only the first item of the source is treated as the document,
								// and any further items are ignored.
								IMFNode document = (IMFNode)Core.First(closure.var1_filter_elements_qname);
								// The ITR6 name is built in a namespace different from the one
								// used for ScheduleDOA below, so each element is matched only in
								// its own namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), document).GetEnumerator();
								break;

							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Any ScheduleDOA child is enough here; the outer stages then look
								// only at the first one.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
		}

		/// <summary>
		/// This yields exactly three items, one per MoveNext: the supplied attribute node, a new
		/// attribute named by var2_create_qname with the value "n", then the
		/// AdditionsLessThan180Days amount as text.
		/// </summary>
		private class seq1903_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// The third item is read from ScheduleDOA, FurnitureFittings, Rate10,
			/// DepreciationDetail and AdditionsLessThan180Days under this node, taking the first
			/// match at each level.
			/// </summary>
			private IMFNode var3_current;

			public seq1903_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq1903_seq_ closure;
				/// <summary>
				/// States 3, 2 and 1 each yield one item, then 0 ends the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1903_seq_ closure)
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
				/// No case only breaks. Each of states 1 to 3 returns true after one item, the
				/// fourth call finds state 0 and returns false, and Position then reads 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the same node object on every walk of the
								// sequence.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// A new attribute is created each time this state is reached, so
								// separate walks yield separate attribute nodes.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;

							case 3:
								// State is set to 0 before the work below, so the sequence ends
								// after this item even if a lookup or conversion throws.
								state = 0;
								// The path is resolved only when the third item is requested, so
								// the first two items are yielded even before this node is read.
								IMFNode schedule = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
								IMFNode furniture = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule));
								IMFNode rate = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), furniture));
								IMFNode detail = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), rate));
								IMFNode additions = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), detail));
								// The element text is parsed as a decimal and then reduced to an
								// integer, so no fractional part reaches the output.
								var amount = CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(additions)));
								// The integer passes through unsigned long, decimal and double
								// before formatting. For text such as 1250 the value stays 1250 at
								// each step, and the item is that number as the string
								// DoubleToString produces.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(amount))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// There is nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// This filter has the same code as seq1900_filter, built on its own middle and inner
		/// stages, seq1905_filter and seq1906_filter.
		/// </summary>
		private class seq1904_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1904_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1904_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1904_filter closure)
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
								// This starts the middle stage lazily, on the first MoveNext, just
								// as the other outer stages do.
								var2_filter = new seq1905_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDOA and its first FurnitureFittings child
								// are tested for a Rate10 child.
								IMFNode schedule = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								IMFNode furniture = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule));
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), furniture)))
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
		}

		/// <summary>
		/// This middle stage keeps items from seq1906_filter whose first ScheduleDOA has
		/// FurnitureFittings.
		/// </summary>
		private class seq1905_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1905_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1905_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1905_filter closure)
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
								var2_filter = new seq1906_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// ScheduleDOA exists here because seq1906_filter yields only ITR6
								// elements that have one.
								IMFNode schedule = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule)))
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
		}

		/// <summary>
		/// This innermost stage has the same code as seq1902_filter, yielding ITR6 children of the
		/// first source item that have a ScheduleDOA child.
		/// </summary>
		private class seq1906_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1906_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1906_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1906_filter closure)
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
								// Only the first source item is used as the document.
								IMFNode document = (IMFNode)Core.First(closure.var1_filter_elements_qname);
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), document).GetEnumerator();
								break;

							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Any ScheduleDOA child passes the test; later stages look only at
								// the first.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
		}

		/// <summary>
		/// This has the same three-item sequence as seq1903_seq_, except that the third item is the
		/// RealizationPeriodDuringYear amount.
		/// </summary>
		private class seq1907_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// The third item follows the first match at each level of ScheduleDOA,
			/// FurnitureFittings, Rate10, DepreciationDetail and RealizationPeriodDuringYear under
			/// this node.
			/// </summary>
			private IMFNode var3_current;

			public seq1907_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq1907_seq_ closure;
				private int state = 1;

				public Enumerator(seq1907_seq_ closure)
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
								// The first item is the supplied attribute node itself, returned
								// on every walk.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// A new attribute with the value "n" is created each time this
								// state is reached.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;

							case 3:
								// Finishing first means a failed lookup or conversion below still
								// leaves the enumerator finished.
								state = 0;
								IMFNode schedule = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
								IMFNode furniture = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule));
								IMFNode rate = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), furniture));
								IMFNode detail = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), rate));
								IMFNode realization = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), detail));
								// The text is parsed as a decimal and reduced to an integer,
								// dropping any fraction before the widening conversions on the
								// next line.
								var amount = CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(realization)));
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(amount))));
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
		/// This outer filter has the same code as seq1900_filter, built on seq1909_filter and
		/// seq1910_filter.
		/// </summary>
		private class seq1908_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1908_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1908_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1908_filter closure)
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
								var2_filter = new seq1909_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDOA and its first FurnitureFittings child
								// are tested for Rate10; the middle stage guarantees both exist.
								IMFNode schedule = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								IMFNode furniture = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule));
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), furniture)))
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
		}

		/// <summary>
		/// This middle stage keeps items from seq1910_filter whose first ScheduleDOA has
		/// FurnitureFittings.
		/// </summary>
		private class seq1909_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1909_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1909_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1909_filter closure)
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
								var2_filter = new seq1910_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// ScheduleDOA exists here because seq1910_filter yields only ITR6
								// elements that have one.
								IMFNode schedule = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
								if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule)))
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
		}

		/// <summary>
		/// This innermost stage has the same code as seq1902_filter and yields ITR6 children of the
		/// first source item that have a ScheduleDOA child.
		/// </summary>
		private class seq1910_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1910_filter(IEnumerable var1_filter_elements_qname)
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
				private seq1910_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1910_filter closure)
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
								// Only the first source item is used as the document; the rest of
								// the source is never read.
								IMFNode document = (IMFNode)Core.First(closure.var1_filter_elements_qname);
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), document).GetEnumerator();
								break;

							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
		}

		private partial class seq1911_seq_ : IEnumerable
		{
			/// <summary>
			/// This holds the same three kinds of input as seq1903_seq_ and seq1907_seq_: an
			/// attribute node, a qualified name and a context node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq1911_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq1911_seq_ closure;
				private int state = 1;

				/// <summary>
				/// The enumerator only keeps the sequence object, so all inputs are read from
				/// closure when items are produced.
				/// </summary>
				public Enumerator(seq1911_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset jumps to the finished state and sets pos back
				/// to 0.
				/// </summary>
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
			}
		}
	}
}
