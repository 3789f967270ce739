/*
 * Builds lazily evaluated sequences that select elements from an XML tree and turn single
 * DepreciationDetail fields into output items. The filters work in pairs. The inner filter takes
 * the first node of its input, walks that node's ITR6 children and keeps those that have a
 * ScheduleDPM child. The outer filter keeps only those whose first ScheduleDPM's first
 * PlantMachinery has a Rate60 child. Each seq_ class yields exactly three items: a given attribute
 * node, a new attribute holding "n", and one field under a given node converted to a numeric
 * string. Every enumerator is a state machine that advances one step per MoveNext call, and its
 * Position counts the items yielded so far.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;
using System.Collections;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1568_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items handed out so far, because pos is incremented just before each
				/// true return; after the first item it reads 1 and after the third it reads 3.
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

				/// <summary>
				/// Emits three values in fixed order, one per call, by stepping state from 1 to 2
				/// to 3 to 0; once state is 0 the loop body is skipped and every further call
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
								// The first item is the attribute node taken from the closure,
								// passed on unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is an attribute named by var2_create_qname with
								// the boxed string "n" as its value; a new attribute is built on
								// every enumeration.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State is cleared before the value is computed, so this is the
								// last item even though the call still returns true.
								state = 0;
								// Walks from var3_current through ScheduleDPM, PlantMachinery,
								// Rate60 and DepreciationDetail, taking the first match at each
								// level, then reads FullRateDeprAmt as text. The text is parsed as
								// a decimal and passed through integer, unsigned-long and
								// back-to-decimal conversions before being formatted from a
								// double. Because the value passes through an integral type, the
								// emitted string always holds an integral value.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// There is no inner enumerator here, so nothing needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter stage: passes on only the items from seq1570_filter whose first
		/// ScheduleDPM's first PlantMachinery child has at least one Rate60 child.
		/// </summary>
		private class seq1569_filter : IEnumerable
		{
			/// <summary>
			/// Handed unchanged to the inner stage, which uses only its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1569_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call makes an independent enumerator with its own state, so one filter can be
			/// walked several times, and every walk re-runs the inner stage from the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;

				private int pos;

				private seq1569_filter closure;
				/// <summary>
				/// Enumerator of the inner stage. It is created on the first MoveNext and released
				/// when the stage ends or on Dispose.
				/// </summary>
				private IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1 so that the first MoveNext sets up the inner stage before testing
				/// anything.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1569_filter closure)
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
				/// Loops without returning while it skips rejected items, so one call can consume
				/// many inner items but yields at most one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner stage is built here rather than in the constructor, so
								// no tree walk happens until enumeration begins.
								var2_filter = new seq1570_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// break re-enters the loop in state 2, so the first candidate is
								// tested within this same call.
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									// No more candidates; state 3 runs cleanup on the next loop
									// pass.
									state = 3;
									break;
								}
								// Tests the candidate ITR6 element by taking its first
								// ScheduleDPM, then that node's first PlantMachinery, then
								// checking whether any Rate60 child exists. An element with two
								// Rate60 children still passes, and is yielded once.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									// The ITR6 element itself is yielded, not the Rate60 node that
									// was tested.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								// Inner stage exhausted: its enumerator is released, and state 0
								// makes every later call return false.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Also releases the inner stage, for a caller that stops before the filter reaches
				/// its end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter stage: reads the first node of its input, iterates that node's ITR6
		/// children, and keeps those that have at least one ScheduleDPM child.
		/// </summary>
		private class seq1570_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1570_filter(IEnumerable var1_filter_elements_qname)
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

				private seq1570_filter closure;
				/// <summary>
				/// Iterates the ITR6 children of the input's first node; it stays null until the
				/// first MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq1570_filter closure)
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
				/// Uses the same skip-until-match loop as the outer stage, but its candidates come
				/// straight from the element filter rather than from another filter class.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of var1_filter_elements_qname is used, and
								// any later items are ignored. ITR6 is matched in a different
								// namespace from ScheduleDPM and the deeper element names.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Only checks for existence: the ScheduleDPM node found here is
								// not kept, and the outer stage looks it up again.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The element enumerator is released here, so a fully consumed
								// stage holds nothing open.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Covers the case where enumeration is abandoned before state 3 runs.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Follows the same three-item pattern as seq1568_seq_, with the third item read from
		/// AdditionsLessThan180Days.
		/// </summary>
		private class seq1571_seq_ : IEnumerable
		{
			/// <summary>
			/// Emitted as-is as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node from which the third item's element path starts.
			/// </summary>
			private IMFNode var3_current;
			public seq1571_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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

				private seq1571_seq_ closure;

				private int state = 1;

				public Enumerator(seq1571_seq_ closure)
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
				/// One item per call, three in total. A fourth call, and every call after it,
				/// returns false because state is 0.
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
								// Each enumeration creates a new attribute object, so two walks of
								// this sequence yield distinct attribute nodes with the same name
								// and value.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same first-match walk and conversion chain as the
								// FullRateDeprAmt item, ending at AdditionsLessThan180Days. The
								// yielded value is the formatted string, not the element node.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Repeats the outer Rate60 test of seq1569_filter, but draws its candidates from
		/// seq1573_filter.
		/// </summary>
		private class seq1572_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1572_filter(IEnumerable var1_filter_elements_qname)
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

				private seq1572_filter closure;
				/// <summary>
				/// Holds the seq1573_filter enumerator for the lifetime of one walk.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq1572_filter closure)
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
								// Each walk builds a new seq1573_filter, so its ITR6 scan starts
								// again from the first input node.
								var2_filter = new seq1573_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// An ITR6 element is kept only if ScheduleDPM, then
								// PlantMachinery, then at least one Rate60 can be found under it
								// in turn.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Cleanup happens before the final false is returned, so the inner
								// stage is released even if the caller never calls Dispose.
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
		/// Inner stage for seq1572_filter; it keeps the ITR6 children of the input's first node
		/// that have a ScheduleDPM child.
		/// </summary>
		private class seq1573_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1573_filter(IEnumerable var1_filter_elements_qname)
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

				private seq1573_filter closure;
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq1573_filter closure)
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
								// The ITR6 child set is computed when state 1 runs, so it reflects
								// the input's first node at the moment enumeration begins.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Candidates without ScheduleDPM are dropped here, so the outer
								// stage's first-ScheduleDPM lookup only runs on elements that have
								// one.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
		/// Follows the same three-item pattern as the other seq_ classes, with the third item read
		/// from RealizationPeriodDuringYear.
		/// </summary>
		private class seq1574_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Start node for the third item's ScheduleDPM path.
			/// </summary>
			private IMFNode var3_current;
			public seq1574_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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

				private seq1574_seq_ closure;

				private int state = 1;

				public Enumerator(seq1574_seq_ closure)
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
				/// Yields the given node, then the new "n" attribute, then the converted field, in
				/// that order.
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first RealizationPeriodDuringYear under the first
								// DepreciationDetail of the first Rate60 on the ScheduleDPM and
								// PlantMachinery path. It then applies the decimal, integer,
								// unsigned-long and double conversions before formatting.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer Rate60 filter stage, fed by seq1576_filter.
		/// </summary>
		private class seq1575_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1575_filter(IEnumerable var1_filter_elements_qname)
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

				private seq1575_filter closure;
				/// <summary>
				/// Holds the seq1576_filter enumerator; it is null before the first MoveNext and
				/// after cleanup.
				/// </summary>
				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq1575_filter closure)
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
								// Creating the inner stage is lazy, as in the other outer filters.
								var2_filter = new seq1576_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDPM and the first PlantMachinery are
								// examined, so a Rate60 that sits under a later PlantMachinery
								// does not count.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner enumerator is disposed and nulled, so a repeated
								// Dispose call has no enumerator left to release.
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
		/// Inner stage for seq1575_filter; it selects the ITR6 children that have ScheduleDPM from
		/// the first input node.
		/// </summary>
		private class seq1576_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1576_filter(IEnumerable var1_filter_elements_qname)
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

				private seq1576_filter closure;
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(seq1576_filter closure)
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
								// First() picks the single node whose ITR6 children are scanned.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A match yields the ITR6 element itself, which the outer stage
								// then tests further.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// This is the end of the ITR6 scan, so the element enumerator is
								// released.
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
		/// Follows the same three-item pattern, with the third item read from HalfRateDeprAmt.
		/// </summary>
		private class seq1577_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1577_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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

				private seq1577_seq_ closure;

				private int state = 1;

				public Enumerator(seq1577_seq_ closure)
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
				/// Three calls yield the given node, the "n" attribute and the HalfRateDeprAmt
				/// string.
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same first-match path as the sibling seq_ classes and
								// ends at HalfRateDeprAmt. The parsed decimal passes through
								// integer and unsigned-long conversions, so the formatted double
								// string always holds an integral value.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer Rate60 filter stage, built on seq1579_filter with the same input sequence.
		/// </summary>
		private class seq1578_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1578_filter(IEnumerable var1_filter_elements_qname)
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

				private seq1578_filter closure;
				private IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(seq1578_filter closure)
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
								// The seq1579_filter stage is created and started here on the
								// first MoveNext.
								var2_filter = new seq1579_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Applies the ScheduleDPM, PlantMachinery and Rate60 test to each
								// candidate from seq1579_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner stage is released before the last false is returned.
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

		private partial class seq1579_filter : IEnumerable
		{
			/// <summary>
			/// Holds the input sequence handed in by seq1578_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1579_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
