/*
 * Builds lazily evaluated node sequences over XML input for a mapping that produces spreadsheet
 * output. The filter classes work in pairs. The inner one takes the first node of its input and
 * yields each ITR6 child element (ITR6 namespace) that has a ScheduleDCG child. The outer one
 * wraps it and keeps only those whose first ScheduleDCG, then first SummaryFromDeprSchCG, holds a
 * PlantMachinerySummaryCG (or BuildingSummaryCG) element. The seq_ classes yield exactly three
 * items from a given context node: a supplied attribute node, a new attribute with value "n", and
 * one depreciation figure read from that node's ScheduleDCG summary and rendered as a whole-number
 * string.
 */
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;
using System.Collections;
using CoreTypes = Altova.CoreTypes;

namespace XmlToDataSet

{
	public partial class MappingMapToExcel_file_6
	{
		private partial class seq2142_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs as a resumable state machine: state 1 sets up the inner sequence, state 2
				/// pulls from it until one item passes, state 3 releases it, and state 0 means
				/// finished. A rejected item leaves the state at 2, so the while loop asks the
				/// inner sequence again without returning to the caller.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner seq2143_filter yields ITR6 elements that have a
								// ScheduleDCG child, so the check below only has to test the
								// deeper levels.
								var2_filter = new MappingMapToExcel_file_6.seq2143_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the inner sequence runs dry, this switches to state 3 so
								// the next loop pass disposes it and reports the end.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Each level uses Core.First, so only the first ScheduleDCG and
								// the first SummaryFromDeprSchCG under it are searched. The item
								// is yielded only when a PlantMachinerySummaryCG element exists
								// there.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos = pos + 1;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releasing the inner enumerator here frees it as soon as the
								// sequence ends. Setting state 0 makes any later MoveNext call
								// return false at once.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller stop early and still release the inner enumerator. Nulling the
				/// field means the later end-of-sequence path and this method do not both hold a
				/// live reference.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields each ITR6 element under the first node of the input sequence that has at least
		/// one ScheduleDCG child element. Items from the input after the first are not read.
		/// </summary>
		private class seq2143_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Puts the state at 0, which MoveNext treats as finished, and clears the item
				/// count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first successful MoveNext
				/// and 0 before.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Follows the same state scheme as the outer filter: 1 builds the child-element
				/// enumerator, 2 scans and tests it, 3 disposes it and ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the stored input is cast to a node and
								// searched. The ITR6 name is matched in the ITR6 namespace, while
								// the schedule elements tested below use the Corpmaster namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An element is kept if any ScheduleDCG child exists. Elements
								// without one are skipped by staying in state 2.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
									return true;
								}
								break;
							case 3:
								// Moving to state 0 before returning false keeps every later call
								// returning false without touching the disposed enumerator.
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
				private object current;
				private int pos;
				/// <summary>
				/// The enclosing sequence object, read for its stored input when enumeration
				/// starts.
				/// </summary>
				private MappingMapToExcel_file_6.seq2143_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 child elements. It is null before the first MoveNext
				/// and after disposal.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the child enumerator. Nothing is
				/// evaluated at construction.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2143_filter closure)
				{
					this.closure = closure;
				}
			}
			/// <summary>
			/// Input sequence whose first item is the node searched for ITR6 children. It is kept
			/// unevaluated until an enumerator runs.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2143_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting from state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields three items for one context node. The first is a supplied attribute node, the
		/// second is a new attribute named by the supplied QName with value "n", and the third is
		/// the DeprBlockTot80Percent figure as text.
		/// </summary>
		private class seq2144_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each state yields one item and advances, so three calls return true and the
				/// fourth returns false. Nothing is read from the context node until the third
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The caller-supplied attribute node is passed through unchanged
								// as the first item.
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								// A new attribute is built on every enumeration, so two walks of
								// the sequence give two distinct attribute objects.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos = pos + 1;
								return true;
							case 3:
								// The state is set to 0 before the last item is returned, so the
								// next MoveNext skips the loop and returns false.
								state = 0;
								// Follows the first ScheduleDCG, SummaryFromDeprSchCG and
								// PlantMachinerySummaryCG, then reads the first
								// DeprBlockTot80Percent text and parses it as a decimal. The value
								// then passes through integer and long steps before becoming a
								// double and a string. For example, text "1500.75" parses to
								// 1500.75, and after the integer step the emitted string holds a
								// whole number.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot80Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos = pos + 1;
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
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2144_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2144_seq_ closure)
				{
					this.closure = closure;
				}
			}
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node under which the ScheduleDCG path is followed for the third item.
			/// </summary>
			private IMFNode var3_current;
			public seq2144_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same two-stage filter as seq2142_filter, built on seq2146_filter: ITR6 elements are kept
		/// when their first ScheduleDCG and first SummaryFromDeprSchCG lead to a
		/// PlantMachinerySummaryCG.
		/// </summary>
		private class seq2145_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								// The inner sequence already guarantees a ScheduleDCG child, so
								// only the deeper levels are tested below.
								var2_filter = new seq2146_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first match at each level is followed. An item fails if
								// SummaryFromDeprSchCG or PlantMachinerySummaryCG is missing under
								// the first ScheduleDCG, even when a later ScheduleDCG would
								// qualify.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos = pos + 1;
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
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2145_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2145_filter closure)
				{
					this.closure = closure;
				}
			}
			private IEnumerable var1_filter_elements_qname;
			public seq2145_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields ITR6 children of the first input node that contain a ScheduleDCG element, feeding
		/// seq2145_filter.
		/// </summary>
		private class seq2146_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								// Later items of the input sequence are ignored; only Core.First
								// of it is searched.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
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
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2146_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2146_filter closure)
				{
					this.closure = closure;
				}
			}
			private IEnumerable var1_filter_elements_qname;
			public seq2146_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence like seq2144_seq_, except that the third item is the
		/// DeprBlockTot100Percent figure.
		/// </summary>
		private class seq2147_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// Reads the first DeprBlockTot100Percent under the same
								// ScheduleDCG path. It goes through the same chain of decimal,
								// integer, long, decimal, double and string, so any fractional
								// part of the source text does not reach the output.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos = pos + 1;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2147_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2147_seq_ closure)
				{
					this.closure = closure;
				}
			}
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2147_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Two-stage filter over seq2149_filter, keeping ITR6 elements whose ScheduleDCG summary
		/// contains a PlantMachinerySummaryCG element.
		/// </summary>
		private class seq2148_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								var2_filter = new seq2149_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// A rejected element leaves the state at 2, so scanning continues
								// in the same call until a match or the end.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos = pos + 1;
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
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2148_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2148_filter closure)
				{
					this.closure = closure;
				}
			}
			private IEnumerable var1_filter_elements_qname;
			public seq2148_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields ITR6 children of the first input node that have a ScheduleDCG element, feeding
		/// seq2148_filter.
		/// </summary>
		private class seq2149_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								// The cast assumes the first input item is a node, since
								// FilterElements is given an IMFNode.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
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
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2149_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2149_filter closure)
				{
					this.closure = closure;
				}
			}
			private IEnumerable var1_filter_elements_qname;
			public seq2149_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence like seq2144_seq_, except that the third item is the TotPlntMach
		/// figure.
		/// </summary>
		private class seq2150_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// Reads the first TotPlntMach under ScheduleDCG,
								// SummaryFromDeprSchCG and PlantMachinerySummaryCG, and converts
								// it through the same whole-number chain as the other figures.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotPlntMach", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos = pos + 1;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2150_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2150_seq_ closure)
				{
					this.closure = closure;
				}
			}
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2150_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Two-stage filter over seq2152_filter that tests for BuildingSummaryCG instead of
		/// PlantMachinerySummaryCG under the schedule summary.
		/// </summary>
		private class seq2151_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								var2_filter = new seq2152_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The item is kept only when the first ScheduleDCG, then its first
								// SummaryFromDeprSchCG, holds a BuildingSummaryCG element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos = pos + 1;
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
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2151_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2151_filter closure)
				{
					this.closure = closure;
				}
			}
			private IEnumerable var1_filter_elements_qname;
			public seq2151_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields ITR6 children of the first input node that have a ScheduleDCG element, feeding
		/// seq2151_filter.
		/// </summary>
		private class seq2152_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the presence of ScheduleDCG is tested here; the summary
								// checks are left to the wrapping filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos = pos + 1;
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
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2152_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2152_filter closure)
				{
					this.closure = closure;
				}
			}
			private IEnumerable var1_filter_elements_qname;
			public seq2152_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		private partial class seq2153_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State for a three-item sequence of the same shape as seq2144_seq_: current holds
				/// the last yielded item, pos counts items, and state starts at 1.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2153_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2153_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Leaves the enumerator in state 0, the finished state, with its count cleared.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the three inputs. No node is read until the returned enumerator is
			/// advanced.
			/// </summary>
			public seq2153_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
