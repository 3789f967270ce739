/*
 * Builds lazily evaluated node sequences over an XML tree. Chains of filter enumerables narrow an
 * input down to ITR6 elements whose ScheduleCFL branch holds a given child element, and sequence
 * enumerables emit three items for one node: two attributes and a number read from a fixed element
 * path. Each filter stores its input, and its enumerator creates the next inner filter on the
 * first MoveNext. It then passes on only the inner items that pass an existence test and disposes
 * the inner enumerator once that runs dry. The innermost filter of each chain starts from the
 * first node of the input and walks its ITR6 children. Every enumerator moves through state 1 (set
 * up), 2 (iterate) and 3 (clean up) to 0 (finished), and Position counts the items handed out so
 * far.
 */
using System.Collections;
using System.Web;
using System.Web.Hosting;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3134_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields the nodes of a seq3135_filter over the same input whose first ScheduleCFL
				/// child contains a LossCFFromPrev4thYearFromAY element, pulling inner items one at
				/// a time until one passes.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner filter is built only on the first call, so nothing is read
						// from the input until enumeration actually starts.
						var2_filter = new seq3135_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleCFL child is tested; a node whose first
							// ScheduleCFL lacks the element is skipped even if a later one has it.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								// The matching node is stored and pos raised before returning, so
								// Position is 1 after the first match.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Leaving the loop means the inner filter is exhausted; switching to state
						// 3 in the same call lets the cleanup below run before false is returned.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Releasing the inner enumerator here frees it as soon as the sequence
						// ends, rather than only when the caller disposes this enumerator.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					// In state 0 all three blocks are skipped, so every call after the end returns
					// false.
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before the sequence ends, doing the same release as
				/// the state 3 step.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR6 children of the input's first node that have at least one ScheduleCFL
		/// child. It stores only the input, so each GetEnumerator call starts a fresh pass.
		/// </summary>
		private class seq3135_filter : IEnumerable
		{
			/// <summary>
			/// Input node sequence; only its first item is ever used.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq3135_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call gets an enumerator with its own state that reads the shared input
				// through closure.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current holds the last node yielded and pos the count of nodes yielded so far.
				/// </summary>
				private object current;
				private int pos;
				private seq3135_filter closure;
				/// <summary>
				/// Live enumerator over the ITR6 children; null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the set-up step.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3135_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so a MoveNext after Reset returns false without reading
				/// the input again; pos returns to 0.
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
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Core.First picks the first node of the input, and FilterElements lists
						// that node's ITR6 children in the given namespace.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// A candidate passes when any ScheduleCFL child exists; nothing deeper
							// is checked at this level.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// No ITR6 child is left, so the enumerator moves straight to cleanup.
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
			}
		}
		/// <summary>
		/// Fixed three-item sequence: the attribute node passed in, a new attribute named by the
		/// given QName with value "n", and a string built from the HPLossCF element on a fixed path
		/// below var3_current.
		/// </summary>
		private class seq3136_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the second item's attribute; a new attribute is created from it on each
			/// pass.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node the third item's path starts from; it is read only when the third MoveNext
			/// runs.
			/// </summary>
			private IMFNode var3_current;
			public seq3136_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq3136_seq_ closure;
				private int state = 1;

				public Enumerator(seq3136_seq_ closure)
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
					// Each case returns, so the loop body runs at most once per call; at state 0
					// the loop is skipped and false comes back.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the caller's attribute node, handed on unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: Core.Box wraps the literal string so it can serve
								// as the attribute's value.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The path ScheduleCFL, LossCFFromPrev4thYearFromAY,
								// CarryFwdLossDetail, HPLossCF is followed by taking the first
								// match at each level, with no existence check in this class. The
								// text is parsed as a decimal, then passes through integer,
								// unsigned long, decimal and double before DoubleToString. For
								// text 1500, every stage holds 1500. Because an integer holds no
								// fraction, no fractional part reaches the output.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once all three items have been given out.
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
		/// Last filter in a three-level chain. seq3139_filter gives ITR6 nodes with a ScheduleCFL
		/// child, and seq3138_filter keeps those whose first ScheduleCFL holds
		/// LossCFFromPrev4thYearFromAY. This filter keeps only nodes where BusLossOthThanSpecLossCF
		/// exists under the first CarryFwdLossDetail of that element.
		/// </summary>
		private class seq3137_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3137_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3137_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3137_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// The same input is passed down unchanged so the innermost filter can read
						// its first node.
						var2_filter = new seq3138_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Every level except the last goes through Core.First, so only the
							// first element at each step is searched for the final child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The whole inner chain is used up, so no later node can match.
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
			}
		}
		/// <summary>
		/// Middle filter of its chain: keeps the seq3139_filter nodes whose first ScheduleCFL child
		/// has a LossCFFromPrev4thYearFromAY child.
		/// </summary>
		private class seq3138_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3138_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3138_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3138_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Building the inner filter lazily means the chain is assembled from the
						// outside in, one level per first MoveNext.
						var2_filter = new seq3139_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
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
			}
		}
		/// <summary>
		/// Applies the same test as seq3135_filter: ITR6 children of the input's first node that
		/// have a ScheduleCFL child.
		/// </summary>
		private class seq3139_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3139_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3139_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3139_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// No separate check for an empty input is made here; the result depends
						// entirely on what Core.First and FilterElements return.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Falls through to cleanup in the same call, as in the other filters.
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
			}
		}
		/// <summary>
		/// Same three-item shape as seq3136_seq_, but the third item reads
		/// BusLossOthThanSpecLossCF, the element seq3137_filter tests for.
		/// </summary>
		private class seq3140_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3140_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq3140_seq_ closure;
				private int state = 1;

				public Enumerator(seq3140_seq_ closure)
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
								// The value "n" is a fixed literal, the same on every pass.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The conversion chain matches seq3136_seq_; only the last element
								// name on the path differs. A node passed by seq3137_filter has
								// this element, because that filter follows the same first-match
								// path.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Same three-level chain as seq3137_filter, but its final test is for LossFrmSpecBusCF.
		/// </summary>
		private class seq3141_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3141_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3141_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3141_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Starts the inner chain seq3142_filter over seq3143_filter on the first
						// call only.
						var2_filter = new seq3142_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Each Core.First narrows to one element, so the LossFrmSpecBusCF test
							// looks under a single CarryFwdLossDetail.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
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
			}
		}
		/// <summary>
		/// Applies the same check as seq3138_filter, built over seq3143_filter instead.
		/// </summary>
		private class seq3142_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3142_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3142_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3142_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq3143_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// A node passes only if its first ScheduleCFL holds a
							// LossCFFromPrev4thYearFromAY element.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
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
			}
		}
		/// <summary>
		/// Starting filter of this chain; it behaves the same as seq3135_filter and seq3139_filter.
		/// </summary>
		private class seq3143_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3143_filter(IEnumerable var1_filter_elements_qname)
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
				private seq3143_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3143_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Only the first node of the input is searched for ITR6 children; any
						// further input nodes are ignored.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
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
			}
		}
		/// <summary>
		/// Same three items as the other sequences; the third reads LossFrmSpecBusCF along the path
		/// used by seq3141_filter's test.
		/// </summary>
		private class seq3144_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3144_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq3144_seq_ closure;
				private int state = 1;

				public Enumerator(seq3144_seq_ closure)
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
								// A new attribute is built on each enumeration, so two passes
								// produce two distinct attribute nodes.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// If the text does not parse as a decimal, the outcome depends on
								// CoreTypes.ParseDecimal; no fallback value is given here.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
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
		private partial class seq3145_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence handed in through the constructor; the enumerator reads it through
			/// closure.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq3145_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call gives a new enumerator whose state starts at 1.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Same fields as the other filter enumerators: last node yielded, yield count,
				/// owning filter, inner enumerator, and a state starting at 1.
				/// </summary>
				private object current;
				private int pos;
				private seq3145_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3145_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, setting state to 0 ends the sequence rather than
				/// restarting it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far; 0 before the first successful MoveNext.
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
