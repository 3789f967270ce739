/*
 * Builds lazily evaluated node sequences over an XML input. Filter sequences select ITR6 elements
 * by whether certain elements exist under their ScheduleCFL child. Three-item sequences yield a
 * caller's attribute, a new attribute holding the string "n", and a whole-number string read from
 * a nested loss element. Each class stores its constructor arguments and gives a fresh Enumerator
 * to every GetEnumerator call, so separate passes share only those arguments. Filters stack: an
 * outer filter builds its inner filter on the first MoveNext and disposes it when it runs out or
 * is disposed, and the innermost filter reads the ITR6 children of the input's first node.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3299_filter : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields the seq3300_filter items whose first ScheduleCFL child has at least one
				/// TotalLossCFSummary child. Items that fail the test are skipped within the same
				/// call, so one MoveNext may use up many inner items before it returns.
				/// </summary>
				public bool MoveNext()
				{
					// Cases that only change state (setup in case 1, exhaustion in case 2) break
					// out of the switch and loop into the next state during the same call. Once
					// state is 0, every later call returns false at once.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter is built only on the first MoveNext, from the
							// sequence captured by the enclosing filter, so nothing is read from
							// the input before enumeration starts.
							this.var2_filter = new MappingMapToExcel_file_6.seq3300_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// State stays 2 after a yield, so a later call resumes the inner
							// enumerator just after the last match instead of starting over.
							while (this.var2_filter.MoveNext())
							{
								// Only the first ScheduleCFL of each item is examined, so a
								// TotalLossCFSummary under a second ScheduleCFL does not let the
								// item pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
								{
									// The matching item itself becomes Current, not the
									// TotalLossCFSummary node found under it.
									current = this.var2_filter.Current;
									// pos counts matches only: after the second match Position is
									// 2, even if ten inner items were skipped before it.
									pos++;
									return true;
								}
							}
							// The inner sequence is exhausted, so the loop goes round again to run
							// the cleanup state in this same call.
							state = 3;
							break;
						case 3:
							state = 0;
							// The inner chain is released as soon as the filter ends, without
							// waiting for the caller to call Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							this.var2_filter = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops early, for example after the first match, by
				/// releasing the inner filter chain at that point.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the TotalLossCFSummary chain: selects the ITR6 elements under the
		/// first node of the given sequence that have a ScheduleCFL child.
		/// </summary>
		private class seq3300_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is ever read.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3300_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call gives an independent Enumerator that shares only this object's stored
			/// sequence, so the filter can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the last yielded item. It is not cleared when the sequence ends, so
				/// Current still returns the last match after MoveNext has returned false.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3300_filter closure;

				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext and set
				/// to null once it is exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3300_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset does not rewind: it puts the enumerator in the finished state, so later
				/// MoveNext calls return false and Position reads 0. A new pass needs a new
				/// GetEnumerator call.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items yielded so far, which is the 1-based index of Current.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Walks the ITR6 children and yields each one that has one or more ScheduleCFL
				/// children.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of the input is used. If the input holds several
							// nodes, the ITR6 children of the others are never visited. ITR6 is
							// looked up in its own namespace, not the one used for ScheduleCFL and
							// its descendants.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (this.var2_filter_elements_qname.MoveNext())
							{
								// Exists makes this a presence test: an ITR6 with one ScheduleCFL
								// and one with several pass the same way.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
								{
									current = this.var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// The children enumerator is released on exhaustion, so no open
							// enumerator is left behind by a completed pass.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Safe to reach after exhaustion as well as mid-pass; in both cases the field ends
				/// up null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed sequence of exactly three items: the caller's attribute node, a new attribute with
		/// the given name and the boxed value "n", and a number string read from ScheduleCFL,
		/// TotalLossCFSummary, LossSummaryDetail and LossFrmSpecBusCF under the current node.
		/// </summary>
		private class seq3301_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the nested path for the third item is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		
			public seq3301_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3301_seq_ closure;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3301_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// No inner enumerator is involved: each call takes one step of the fixed order 1,
				/// 2, 3 and returns true. The fourth call finds state 0, skips the loop and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;

						case 2:
							state = 3;
							// CreateAttribute runs on every pass, so two enumerations of this
							// sequence produce two separate attribute nodes.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Runs only on the third MoveNext. It takes the first element at each
							// level of the path and parses its text as a decimal. The value then
							// goes through integer, unsigned long, decimal and double before it is
							// turned back into a string. For text "5000", every step keeps the
							// value 5000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
		/// Outer stage of the TotalOfBFLossesEarlierYrs chain. It keeps the items in which
		/// ScheduleCFL, TotalOfBFLossesEarlierYrs and LossSummaryDetail lead to at least one
		/// LossFrmSpecifiedBusCF, following the first element at each level. seq3305_seq_ reads its
		/// number along the same path.
		/// </summary>
		private class seq3302_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3302_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3302_filter closure;

				/// <summary>
				/// Inner seq3303_filter enumerator, null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3302_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the inner items that pass the deeper LossFrmSpecifiedBusCF test and skips
				/// the rest within one call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Building seq3303_filter here makes it build seq3304_filter on its
							// own first MoveNext, so three enumerators stay live while this one
							// runs.
							this.var2_filter = new MappingMapToExcel_file_6.seq3303_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (this.var2_filter.MoveNext())
							{
								// Because only the first element is followed at each level, a
								// LossFrmSpecifiedBusCF under a second LossSummaryDetail does not
								// let the item pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
								{
									current = this.var2_filter.Current;
									pos++;
									return true;
								}
							}
							// Moves to cleanup in this same call, which disposes the whole inner
							// chain.
							state = 3;
							break;
						case 3:
							state = 0;
							// Disposing the inner enumerator also lets it release its own inner
							// ITR6 enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							this.var2_filter = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner chain if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage: keeps the seq3304_filter items whose first ScheduleCFL has a
		/// TotalOfBFLossesEarlierYrs child. seq3302_filter then checks the same path further down,
		/// so items without that child are dropped here first.
		/// </summary>
		private class seq3303_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3303_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3303_filter closure;

				private System.Collections.IEnumerator var2_filter;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3303_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The innermost ITR6 filter is created on the first call, from the
							// same sequence this filter was given.
							this.var2_filter = new MappingMapToExcel_file_6.seq3304_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (this.var2_filter.MoveNext())
							{
								// Presence test on the first ScheduleCFL only. The number of
								// TotalOfBFLossesEarlierYrs children does not matter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
								{
									current = this.var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							this.var2_filter = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same ITR6 and ScheduleCFL selection as seq3300_filter, feeding the
		/// TotalOfBFLossesEarlierYrs chain.
		/// </summary>
		private class seq3304_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3304_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3304_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3304_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// As in the other innermost filters, only the first node of the input
							// sequence supplies the ITR6 children.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (this.var2_filter_elements_qname.MoveNext())
							{
								// Keeps ITR6 elements with at least one ScheduleCFL child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
								{
									current = this.var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item form as seq3301_seq_, but the number comes from ScheduleCFL,
		/// TotalOfBFLossesEarlierYrs, LossSummaryDetail and LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq3305_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		
			public seq3305_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3305_seq_ closure;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3305_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three calls return true in the order attribute, new "n" attribute, number
				/// string. Every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;

						case 2:
							state = 3;
							// A new attribute is made on each pass, with the name passed to the
							// constructor.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// The path is evaluated only now, on the third call, against the node
							// stored at construction. Text "250" comes out as the string form of
							// 250 after the decimal, integer, unsigned long and double steps.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage of the AdjTotBFLossInBFLA chain. It keeps the items in which ScheduleCFL,
		/// AdjTotBFLossInBFLA and LossSummaryDetail lead to a LossFrmSpecifiedBusCF, which is the
		/// path seq3309_seq_ reads.
		/// </summary>
		private class seq3306_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3306_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3306_filter closure;

				private System.Collections.IEnumerator var2_filter;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3306_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Creates seq3307_filter lazily. That filter then creates
							// seq3308_filter on its own first call.
							this.var2_filter = new MappingMapToExcel_file_6.seq3307_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (this.var2_filter.MoveNext())
							{
								// Follows the first element at each of the three levels before the
								// final presence test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
								{
									current = this.var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							this.var2_filter = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage: keeps the seq3308_filter items whose first ScheduleCFL has an
		/// AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq3307_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3307_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3307_filter closure;

				private System.Collections.IEnumerator var2_filter;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3307_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The stored input sequence is passed on unchanged to the innermost
							// filter.
							this.var2_filter = new MappingMapToExcel_file_6.seq3308_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (this.var2_filter.MoveNext())
							{
								// Presence test on the first ScheduleCFL of each ITR6 item.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
								{
									current = this.var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							this.var2_filter = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same ITR6 and ScheduleCFL selection as the other innermost filters, feeding the
		/// AdjTotBFLossInBFLA chain.
		/// </summary>
		private class seq3308_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3308_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3308_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3308_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Reads the ITR6 children of the input's first node only.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (this.var2_filter_elements_qname.MoveNext())
							{
								// Keeps ITR6 elements with at least one ScheduleCFL child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
								{
									current = this.var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose number comes from ScheduleCFL, AdjTotBFLossInBFLA,
		/// LossSummaryDetail and LossFrmSpecifiedBusCF under the stored current node.
		/// </summary>
		private class seq3309_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		
			public seq3309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3309_seq_ closure;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3309_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;

						case 2:
							state = 3;
							// The second item is always a new attribute whose value is the boxed
							// string "n".
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Takes the first match at each level and reads its text as a decimal.
							// The value then passes through integer, unsigned long, decimal and
							// double before it becomes the string returned as the third and last
							// item.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Has nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq3310_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence passed in by the caller and stored unread until enumeration starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3310_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call builds a new Enumerator over this object, so separate passes keep separate
			/// positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded item, returned by Current.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3310_filter closure;

				/// <summary>
				/// Inner enumerator field. The constructor leaves it null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				int state = 1; // 1 = ready for first MoveNext, 0 = finished, other = suspended
				public Enumerator(MappingMapToExcel_file_6.seq3310_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves straight to the finished state and zeroes the count instead of rewinding.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
