/*
 * These nested enumerable classes produce lazy sequences that pull plant-machinery depreciation
 * figures from a tax-return XML tree. Each filter pair works in two steps: the inner filter takes
 * the first node of its input and yields that node's ITR4 children that have a ScheduleDPM child.
 * The outer filter runs the inner one and keeps only the ITR4 nodes whose
 * ScheduleDPM/PlantMachinery has a Rate30 child. Each seq_ class yields exactly three items in a
 * fixed order: two attribute nodes passed to its constructor, then one number string read from a
 * Rate30/DepreciationDetail leaf under a given node. Every enumerator is a small state machine
 * where state 1 is the start and state 0 is finished.
 */
using System;
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2742_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Steps through states 1, 2 and 3, yielding one item per call, then falls out with
				/// state 0 so that every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The two attribute nodes come first, so a consumer that builds output
							// from this sequence sees them before the value.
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
							// Starts the walk from the node held by the closure and descends one
							// element level for each name in the path below.
							IMFNode node = closure.var3_current;
							// At each level only the first matching element in the mapping
							// namespace is kept, so repeated siblings after the first are ignored.
							foreach (string name in new[] { "ScheduleDPM", "PlantMachinery", "Rate30", "DepreciationDetail", "FullRateDeprAmt" })
								node = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(name, "http://incometaxindiaefiling.gov.in/master"), node));
							// The leaf text is parsed as a decimal, turned into an integer, and
							// passed through unsigned long and double before being formatted. The
							// fractional part is lost along the way, so text such as 1500.75 is
							// emitted as a whole number.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(node)))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is already 0, meaning all three items have been
					// yielded.
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter: yields the ITR4 nodes from the matching inner filter whose
		/// ScheduleDPM/PlantMachinery element contains a Rate30 child.
		/// </summary>
		private class seq2743_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence; only its first node is used, by the inner filter, as the parent
			/// to search for ITR4 children.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2743_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a new enumerator, so several passes over the same source run
			/// independently.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2743_filter closure;
				/// <summary>
				/// Inner enumerator created lazily in state 1 and released in state 3 or by
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner filter, 3 means finishing,
				/// and 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2743_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves the enumerator to finished state 0 and clears the count, so a following
				/// MoveNext returns false rather than starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far: 1 after the first successful MoveNext.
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
				/// Loops without returning while inner items are rejected, so a single call may
				/// consume many inner items before it yields one or ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter is built only on the first MoveNext, so
							// constructing or enumerating nothing costs no tree search.
							var2_filter = new seq2744_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// When the inner sequence is exhausted, control passes to state 3 to
							// release it before reporting the end.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// The inner filter has already ensured that a ScheduleDPM child
							// exists. Only the first ScheduleDPM and its first PlantMachinery are
							// examined.
							IMFNode plantMachinery = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))));
							// Rejected nodes leave state at 2, so the loop pulls the next inner
							// item.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), plantMachinery)))
								break;
							// Yields the ITR4 node itself, not the PlantMachinery node that was
							// tested.
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the inner enumerator as soon as it is drained, so a caller
							// that never disposes still frees it.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers early abandonment, when enumeration stops before state 3 has released the
				/// inner enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter: yields the ITR4 children of the source's first node that have at least one
		/// ScheduleDPM child.
		/// </summary>
		private class seq2744_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2744_filter(IEnumerable var1_filter_elements_qname)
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
				private seq2744_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2744_filter closure)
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
							// Only the first item of the source sequence is searched; any further
							// items are ignored.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// ITR4 elements without ScheduleDPM are skipped, so the outer filter
							// can assume that ScheduleDPM is present.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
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
		/// Three-item sequence whose last item is the AdditionsLessThan180Days figure under Rate30.
		/// </summary>
		private class seq2745_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the element path starts; the path expects ScheduleDPM to be a direct
			/// child of it.
			/// </summary>
			private IMFNode var3_current;

			public seq2745_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private seq2745_seq_ closure;
				private int state = 1;

				public Enumerator(seq2745_seq_ closure)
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
							// The walk uses the same five-step path shape as the other seq_
							// classes, differing only in the final leaf name.
							IMFNode node = closure.var3_current;
							foreach (string name in new[] { "ScheduleDPM", "PlantMachinery", "Rate30", "DepreciationDetail", "AdditionsLessThan180Days" })
								node = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(name, "http://incometaxindiaefiling.gov.in/master"), node));
							// The result goes through the same integer and double conversion
							// chain, so it carries no fractional digits.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(node)))))));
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
		/// Same Rate30 filter as the earlier outer filter, paired with its own inner filter.
		/// </summary>
		private class seq2746_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2746_filter(IEnumerable var1_filter_elements_qname)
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
				private seq2746_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2746_filter closure)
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
							// Each outer filter creates its matching inner filter from the same
							// source sequence it was given.
							var2_filter = new seq2747_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							IMFNode plantMachinery = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))));
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), plantMachinery)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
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
		/// Inner half of its pair; the ITR4 and ScheduleDPM tests are the same as in the other
		/// inner filters.
		/// </summary>
		private class seq2747_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2747_filter(IEnumerable var1_filter_elements_qname)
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
				private seq2747_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2747_filter closure)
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
							// The ITR4 name is matched in its own namespace, while ScheduleDPM and
							// the deeper elements use the shared mapping namespace.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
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
		/// Three-item sequence whose last item is the RealizationPeriodLessThan180days figure under
		/// Rate30.
		/// </summary>
		private class seq2748_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2748_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private seq2748_seq_ closure;
				private int state = 1;

				public Enumerator(seq2748_seq_ closure)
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
							IMFNode node = closure.var3_current;
							// Matching is by exact qualified name, so the leaf name's
							// capitalisation must match the source document.
							foreach (string name in new[] { "ScheduleDPM", "PlantMachinery", "Rate30", "DepreciationDetail", "RealizationPeriodLessThan180days" })
								node = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(name, "http://incometaxindiaefiling.gov.in/master"), node));
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(node)))))));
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
		/// Outer filter that applies the Rate30 test to the output of its inner filter.
		/// </summary>
		private class seq2749_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2749_filter(IEnumerable var1_filter_elements_qname)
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
				private seq2749_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2749_filter closure)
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
							// The inner enumerator is started here and advanced only in state 2.
							var2_filter = new seq2750_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Descends from the current ITR4 node through its first ScheduleDPM to
							// that element's first PlantMachinery.
							IMFNode plantMachinery = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))));
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), plantMachinery)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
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
		/// Inner filter paired with the outer filter above; it takes the first node of the source
		/// as its search root.
		/// </summary>
		private class seq2750_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2750_filter(IEnumerable var1_filter_elements_qname)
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
				private seq2750_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2750_filter closure)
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
							// Searches the ITR4 children of the first source node; yields happen
							// only in state 2 after the ScheduleDPM test passes.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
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
		/// Three-item sequence whose last item is the HalfRateDeprAmt figure under Rate30.
		/// </summary>
		private class seq2751_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq2751_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private seq2751_seq_ closure;
				private int state = 1;

				public Enumerator(seq2751_seq_ closure)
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
							IMFNode node = closure.var3_current;
							// Only the leaf name differs from the FullRateDeprAmt path used by the
							// first seq_ class.
							foreach (string name in new[] { "ScheduleDPM", "PlantMachinery", "Rate30", "DepreciationDetail", "HalfRateDeprAmt" })
								node = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(name, "http://incometaxindiaefiling.gov.in/master"), node));
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(node)))))));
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
		/// Last outer filter; it draws its ITR4 candidates from the filter declared next.
		/// </summary>
		private class seq2752_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2752_filter(IEnumerable var1_filter_elements_qname)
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
				private seq2752_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2752_filter closure)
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
							// Builds its inner filter from the stored source, just as the other
							// outer filters do.
							var2_filter = new seq2753_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							IMFNode plantMachinery = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))));
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), plantMachinery)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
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

		private partial class seq2753_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; its first node supplies the ITR4 children that are tested.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2753_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new state machine for each caller, which begins in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2753_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1; the value 0 marks the end, and Reset also sets it to 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2753_filter closure)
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
			}
		}
	}
}
