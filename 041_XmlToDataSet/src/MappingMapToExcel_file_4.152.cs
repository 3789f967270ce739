/*
 * Walks ITR4 elements in three parallel lookup chains, one each for the TotalOfBFLossesEarlierYrs,
 * AdjTotBFLossInBFLA and CurrentAYloss branches under ScheduleCFL. It also builds three-item
 * sequences from what those chains find. In each chain the innermost filter takes the first input
 * item and yields its ITR4 children that hold ScheduleCFL. The middle filter keeps those whose
 * first ScheduleCFL holds the branch element, and the outer filter keeps those reaching
 * LossSummaryDetail/LossFrmSpecifiedBusCF. Every filter enumerator creates its source only on the
 * first MoveNext, resumes its loop on later calls, and disposes the source once exhausted or on
 * Dispose. seq1653_seq_ and seq1657_seq_ yield two given attribute nodes followed by one branch's
 * LossFrmSpecifiedBusCF text, converted to a whole-number string.
 */
using System.Collections;

using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq1650_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs as a state machine. State 1 builds the seq1651_filter source, state 2 pulls
				/// from it until one item passes the check, and state 3 disposes the source and
				/// drops to 0, where later calls return false. Returning from inside the loop
				/// leaves state at 2, so the next call resumes with the following source item
				/// instead of rebuilding the source.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The source is created lazily here, so no XML is walked until the first
						// MoveNext; it is built over the input sequence captured in the closure.
						this.var2_filter = new MappingMapToExcel_file_4.seq1651_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Follows the first ScheduleCFL, then its first
							// TotalOfBFLossesEarlierYrs, then its first LossSummaryDetail, and
							// keeps the item only if that node has a LossFrmSpecifiedBusCF child.
							// Only the first element at each level is examined, so a
							// LossFrmSpecifiedBusCF under a second ScheduleCFL does not count.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter.Current)))))))))
							{
								// The passing ITR4 element itself is yielded, not the nested node;
								// pos counts yielded items, so Position is 1 after the first hit.
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// The source is exhausted without a further match, so control falls
						// through to the cleanup branch within this same call.
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// Releasing the source and nulling the field here means a later Dispose
						// call passes null instead of the spent enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops while state is still 2, so the source enumerator
				/// built in state 1 is still released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle link of the TotalOfBFLossesEarlierYrs chain: narrows the ITR4 elements from
		/// seq1652_filter to those whose first ScheduleCFL has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1651_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, passed unchanged to seq1652_filter, which reads only its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1651_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator in state 1, so every walk of this sequence
			/// re-reads the input from the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1651_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1651_filter closure;
				/// <summary>
				/// Source enumerator; null until the first MoveNext and again after exhaustion or
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 pulling from the source, 3 exhausted and cleaning up, 0
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1651_filter closure)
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
				/// Same three-state pattern as the outer filter, with seq1652_filter as the source.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						this.var2_filter = new MappingMapToExcel_file_4.seq1652_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Keeps the item only when its first ScheduleCFL child has at least
							// one TotalOfBFLossesEarlierYrs child; seq1650_filter then checks
							// deeper under those same first elements.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost link of the TotalOfBFLossesEarlierYrs chain: turns the input into the ITR4
		/// children of its first item that contain ScheduleCFL.
		/// </summary>
		private class seq1652_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1652_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1652_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1652_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 child elements; null before the first MoveNext and
				/// after cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1652_filter closure)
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
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first item of the input is used, and any further items are
						// never visited. ITR4 is looked up in its own namespace, while ScheduleCFL
						// and everything below it use the master namespace, so each QName must
						// keep its own namespace.
						this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// An ITR4 element without a ScheduleCFL child is skipped. A document
							// lacking that schedule gives an empty sequence here, and the outer
							// filters then yield nothing.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						// Cleanup runs in the same call that finds the children exhausted, before
						// false is returned.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for the TotalOfBFLossesEarlierYrs branch: two attribute nodes
		/// supplied by the caller, then a value read under var3_current.
		/// </summary>
		private class seq1653_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node the ScheduleCFL path is followed from, so the third item is found only when
			/// this node has ScheduleCFL as a child, as the ITR4 elements yielded by the filters
			/// do.
			/// </summary>
			private IMFNode var3_current;

			public seq1653_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1653_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1653_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1653_seq_ closure)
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
				/// Yields in fixed order: first attribute node, second attribute node, then the
				/// computed string. After the third item, state is 0 and further calls return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Reads the text of
							// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/LossFrmSpecifiedBusCF,
							// taking the first element at each step. It parses that text as
							// decimal, passes it through integer and unsigned long, then goes back
							// through decimal and double to a string. A text of 25000 is carried
							// as the whole number 25000 through each step. The value is computed
							// only when the third item is requested, not when the sequence is
							// built.
							this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no source enumerator, only the
				/// closure's node references.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer link of the AdjTotBFLossInBFLA chain, built like seq1650_filter but with
		/// seq1655_filter as its source.
		/// </summary>
		private class seq1654_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1654_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1654_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1654_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1654_filter closure)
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
				/// Same state machine as the other filters: build the source in state 1, resume
				/// pulling in state 2, clean up in state 3.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						this.var2_filter = new MappingMapToExcel_file_4.seq1655_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Keeps an ITR4 element only when its first
							// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail path has a
							// LossFrmSpecifiedBusCF child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter.Current)))))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle link of the AdjTotBFLossInBFLA chain, wrapping seq1656_filter over the same
		/// input.
		/// </summary>
		private class seq1655_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1655_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1655_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1655_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1655_filter closure)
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
					if (this.state == 1)
					{
						this.state = 2;
						this.var2_filter = new MappingMapToExcel_file_4.seq1656_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Passes items whose first ScheduleCFL has an AdjTotBFLossInBFLA
							// child; items lacking it never reach the deeper check in
							// seq1654_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost link of the AdjTotBFLossInBFLA chain; it has the same logic as seq1652_filter.
		/// </summary>
		private class seq1656_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1656_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1656_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1656_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1656_filter closure)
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
					if (this.state == 1)
					{
						this.state = 2;
						// As in seq1652_filter, only the first input item is searched for ITR4
						// children.
						this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Same ScheduleCFL presence test as the TotalOfBFLossesEarlierYrs
							// chain; the branch-specific checks come in the outer links.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Counterpart of seq1653_seq_ for the AdjTotBFLossInBFLA branch; only the path read for
		/// the third item differs.
		/// </summary>
		private class seq1657_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1657_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1657_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1657_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1657_seq_ closure)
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
				/// Same fixed order of two attribute nodes, then the converted value.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Same conversion chain as seq1653_seq_, applied to
							// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/LossFrmSpecifiedBusCF
							// under var3_current.
							this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer link of the CurrentAYloss chain, with seq1659_filter as its source.
		/// </summary>
		private class seq1658_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1658_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1658_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1658_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1658_filter closure)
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
					if (this.state == 1)
					{
						this.state = 2;
						this.var2_filter = new MappingMapToExcel_file_4.seq1659_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Keeps an ITR4 element only when its first
							// ScheduleCFL/CurrentAYloss/LossSummaryDetail path has a
							// LossFrmSpecifiedBusCF child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter.Current)))))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle link of the CurrentAYloss chain, wrapping seq1660_filter.
		/// </summary>
		private class seq1659_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1659_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1659_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1659_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1659_filter closure)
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
					if (this.state == 1)
					{
						this.state = 2;
						this.var2_filter = new MappingMapToExcel_file_4.seq1660_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Passes items whose first ScheduleCFL has a CurrentAYloss child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost link of the CurrentAYloss chain, matching seq1652_filter and seq1656_filter.
		/// </summary>
		private class seq1660_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1660_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1660_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1660_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1660_filter closure)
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
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first input item is searched; its ITR4 children are enumerated
						// lazily.
						this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Skips ITR4 elements without a ScheduleCFL child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}
					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq1661_seq_ : IEnumerable
		{
			/// <summary>
			/// Same three inputs as seq1653_seq_ and seq1657_seq_: two attribute nodes and the node
			/// a value is read from.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Stores the nodes only; nothing is read from var3_current until enumeration.
			/// </summary>
			public seq1661_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call gives a new enumerator that starts in state 1 and shares this closure's
			/// nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1661_seq_.Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1661_seq_ closure;
				/// <summary>
				/// State starts at 1 and pos at 0, as in the other enumerators; Reset sets both to
				/// 0.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1661_seq_ closure)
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
