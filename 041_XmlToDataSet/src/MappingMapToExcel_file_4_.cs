/*
 * Builds lazily evaluated sequences that pick ITR4 elements carrying ScheduleCFL carry-forward
 * loss data and turn values from them into output items. Each filter chain starts with an
 * innermost filter that walks the ITR4 children of the first input item and keeps those with a
 * ScheduleCFL child. Outer filters wrap it, each keeping only items whose first ScheduleCFL holds
 * a further year or loss element. The seq_ classes take one chosen node and emit two supplied
 * attribute nodes, then a value read from that node's ScheduleCFL path. Every enumerator is a
 * state machine: 1 sets up, 2 advances, 4 yields, 3 releases the inner enumerator and 0 means
 * finished.
 */
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		// Filter body
		private partial class seq1474_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields the seq1475 items whose first ScheduleCFL child contains a
				/// LossCFFromPrev5thYearFromAY element. Once state is 0 the loop is skipped, so
				/// calls after the end keep returning false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// State becomes 2 before the inner enumerator is built, so this
								// setup runs only on the first call. The input sequence is not
								// read until then.
								state = 2;
								var2_filter = (IMFEnumerator)new seq1475_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								state = 2; // default next-state according to scheme
								// When the inner sequence runs out, control jumps to state 3,
								// which releases it and finishes.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleCFL child is examined. An ITR4 whose
								// first ScheduleCFL lacks the year element is skipped, even if a
								// later ScheduleCFL has it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									state = 4;
									goto case 4;
								}
								// A failed test loops back here without returning. A call
								// therefore returns only on a match or at the end, however many
								// items are skipped in between.
								goto case 2;
							}
							case 4:
							{
								// The inner item is passed through unchanged and pos is bumped, so
								// Position reads 1 after the first match and 2 after the second.
								current = var2_filter.Current;
								pos++;
								// Resetting to 2 makes the next call resume with the next inner
								// item instead of rebuilding the inner enumerator.
								state = 2;
								return true;
							}
							case 3:
							{
								// State 0 stops the while loop on every later call. The inner
								// enumerator is released and dropped here, so a finished
								// enumerator keeps no reference to it.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					// Reached only when state was already 0 on entry.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator; this is
				/// the same cleanup that state 3 does.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		// Filter body
		private class seq1475_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence unevaluated; it is read only when an enumerator first
			/// calls MoveNext.
			/// </summary>
			public seq1475_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting in state 1, so the same sequence can
			/// be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Walks the ITR4 elements, in the ITR4 namespace, that are children of the first input
			/// item. It yields the ones that have at least one ScheduleCFL child, and it is the
			/// innermost step of the seq1474 chain.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1475_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state, not the start state. After Reset, MoveNext returns
				/// false and the inner enumerator is not rebuilt.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the input sequence is used as the parent.
								// Any further input items are never looked at.
								var2_filter_elements_qname = (IMFEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								state = 2; // default next-state according to scheme
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// This level only checks that a ScheduleCFL child exists. The
								// outer filters look inside it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 4;
									goto case 4;
								}
								goto case 2;
							}
							case 4:
							{
								// The matching ITR4 element itself is yielded, not its ScheduleCFL
								// child, so outer filters can start their own path from
								// ScheduleCFL.
								current = var2_filter_elements_qname.Current;
								pos++;
								state = 2;
								return true;
							}
							case 3:
							{
								state = 0;
								// Releasing the inner enumerator here, and again in Dispose, lets
								// an exhausted or abandoned enumerator end without holding it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				/// <summary>
				/// The owning sequence, whose stored input is read once during setup.
				/// </summary>
				private MappingMapToExcel_file_4.seq1475_filter closure;
				/// <summary>
				/// The states used are 0 finished, 1 setup, 2 advance, 3 release and 4 yield. The
				/// first call always begins with setup.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;
				
				/// <summary>
				/// Holds the ITR4 enumerator between calls. It is null before setup and after
				/// release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Yields exactly three items for one ITR4 node: the first attribute node, the second
		/// attribute node, then the LTCGLossCF value of the LossCFFromPrev5thYearFromAY entry as a
		/// string.
		/// </summary>
		private class seq1476_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var3_current is the ITR4 node whose ScheduleCFL is read. The two attribute nodes are
			/// emitted as given.
			/// </summary>
			public seq1476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1476_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call returns one item and moves to the next state, with no loop over input.
				/// The fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The given attribute nodes come out before the value, in
								// constructor order.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State is set to 0 before the value is computed, so this is the
								// last item. If the conversion throws, later calls still return
								// false.
								state = 0;
								// Follows the first match at each level: ScheduleCFL,
								// LossCFFromPrev5thYearFromAY, CarryFwdLossDetail, then
								// LTCGLossCF. It reads that node's text and parses it as a
								// decimal. The integer step removes any fractional part before the
								// number passes through ulong, decimal and double to a string. For
								// example, text 2500 gives the string form of the double 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because these enumerators hold no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				private MappingMapToExcel_file_4.seq1476_seq_ closure;
				/// <summary>
				/// 1 emits the first attribute, 2 the second, 3 the value, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;
			}
		}

		// Filter body
		private class seq1477_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The middle filter, seq1478, and the innermost filter, seq1479, are built from this
			/// same input when enumeration starts.
			/// </summary>
			public seq1477_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1477_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields seq1478 items whose path ScheduleCFL, LossCFFromPrev5thYearFromAY,
				/// CarryFwdLossDetail ends in an OthSrcLossRaceHorseCF element. This makes the
				/// chain three levels deep: the ScheduleCFL test, the 5th-year test, then this
				/// test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Building seq1478 here in turn builds seq1479 on seq1478's own
								// first call, so no input is read before this point.
								var2_filter = (IMFEnumerator)new seq1478_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								state = 2; // default next-state according to scheme
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Each level takes only its first match. An item passes only if
								// the first CarryFwdLossDetail under the first 5th-year entry has
								// the OthSrcLossRaceHorseCF child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									state = 4;
									goto case 4;
								}
								goto case 2;
							}
							case 4:
							{
								// The ITR4 node passes through all three filters unchanged.
								current = var2_filter.Current;
								pos++;
								state = 2;
								return true;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Disposes only seq1478's enumerator. That enumerator's own Dispose releases
					// the seq1479 enumerator beneath it.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private MappingMapToExcel_file_4.seq1477_filter closure;
				private int state = 1;
				private object current;
				private int pos = 0;
				
				private System.Collections.IEnumerator var2_filter;
			}
		}

		// Filter body
		private class seq1478_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The middle level of the seq1477 chain, wrapping seq1479 around the same input.
			/// </summary>
			public seq1478_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1478_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields seq1479 items whose first ScheduleCFL has a LossCFFromPrev5thYearFromAY
				/// child. This is the same test as seq1474, applied over a separate inner
				/// enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								var2_filter = (IMFEnumerator)new seq1479_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								state = 2; // default next-state according to scheme
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The outer seq1477 then repeats this path one level deeper.
								// Changing which ScheduleCFL is examined here means changing it
								// there as well.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									state = 4;
									goto case 4;
								}
								goto case 2;
							}
							case 4:
							{
								current = var2_filter.Current;
								pos++;
								state = 2;
								return true;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private MappingMapToExcel_file_4.seq1478_filter closure;
				private int state = 1;
				private object current;
				private int pos = 0;
				
				private System.Collections.IEnumerator var2_filter;
			}
		}

		// Filter body
		private class seq1479_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The innermost level of the seq1477 chain; it reads the input directly.
			/// </summary>
			public seq1479_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1479_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the ITR4 children of the first input item that have a ScheduleCFL child.
				/// This matches the logic of seq1475.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// First input item only; later items are ignored.
								var2_filter_elements_qname = (IMFEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								state = 2; // default next-state according to scheme
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 4;
									goto case 4;
								}
								goto case 2;
							}
							case 4:
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								state = 2;
								return true;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private MappingMapToExcel_file_4.seq1479_filter closure;
				private int state = 1;
				private object current;
				private int pos = 0;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Yields exactly three items for one ITR4 node: the two given attribute nodes, then the
		/// OthSrcLossRaceHorseCF value of the 5th-year CarryFwdLossDetail as a string.
		/// </summary>
		private class seq1480_seq_ : System.Collections.IEnumerable
		{
			public seq1480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1480_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// One item per call, three calls in all. The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same conversion as seq1476, with OthSrcLossRaceHorseCF as the
								// last step. Any fraction is removed at the integer step; for
								// example, 700 in the text yields the string form of the double
								// 700.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private MappingMapToExcel_file_4.seq1480_seq_ closure;
				private int state = 1;
				private object current;
				private int pos = 0;
			}
		}

		// Filter body
		private class seq1481_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Outer level of a two-level chain that selects on the 4th-year entry instead of the
			/// 5th.
			/// </summary>
			public seq1481_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1481_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields seq1482 items whose first ScheduleCFL child has a
				/// LossCFFromPrev4thYearFromAY element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								var2_filter = (IMFEnumerator)new seq1482_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								state = 2; // default next-state according to scheme
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleCFL child is examined, as in the 5th-year
								// filters.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
									state = 4;
									goto case 4;
								}
								goto case 2;
							}
							case 4:
							{
								current = var2_filter.Current;
								pos++;
								state = 2;
								return true;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private MappingMapToExcel_file_4.seq1481_filter closure;
				private int state = 1;
				private object current;
				private int pos = 0;
				
				private System.Collections.IEnumerator var2_filter;
			}
		}

		// Filter body
		private class seq1482_filter : System.Collections.IEnumerable
		{
			public seq1482_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1482_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Innermost level for the 4th-year chain. It keeps ITR4 children of the first
				/// input item that have a ScheduleCFL child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								var2_filter_elements_qname = (IMFEnumerator)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								state = 2; // default next-state according to scheme
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 4;
									goto case 4;
								}
								goto case 2;
							}
							case 4:
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								state = 2;
								return true;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private MappingMapToExcel_file_4.seq1482_filter closure;
				private int state = 1;
				private object current;
				private int pos = 0;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Yields exactly four items for one ITR4 node: the two given attribute nodes, a new
		/// attribute f with value d, then the DateOfFiling of the 4th-year entry as a string.
		/// </summary>
		private class seq1483_seq_ : System.Collections.IEnumerable
		{
			public seq1483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1483_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// States run 1 to 4, one item per call. The fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Unlike the numeric seq_ classes, this one goes on to a fourth
								// state rather than ending here.
								state = 4;
								// A new attribute node is built each time this state runs, so a
								// second walk of the sequence yields a different node object with
								// the same name and value.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							}
							case 4:
							{
								state = 0;
								// Takes the text of the first DateOfFiling under the first
								// CarryFwdLossDetail of the first 4th-year entry of the first
								// ScheduleCFL and parses it as a date. DateToXLSX then turns it
								// into a spreadsheet date number as a double, which is converted
								// to a string.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator, so nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				private MappingMapToExcel_file_4.seq1483_seq_ closure;
				private int state = 1;
				private object current;
				private int pos = 0;
			}
		}

		// Filter body
		private class seq1484_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Outer level of a chain that keeps ITR4 nodes with HPLossCF in the 4th-year entry.
			/// </summary>
			public seq1484_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1484_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields seq1485 items whose path ScheduleCFL, LossCFFromPrev4thYearFromAY,
				/// CarryFwdLossDetail ends in an HPLossCF element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// seq1485 reads the same input when its enumerator first runs.
								var2_filter = (IMFEnumerator)new seq1485_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								state = 2; // default next-state according to scheme
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The first match is taken at each level, so only the first
								// CarryFwdLossDetail of the first 4th-year entry is tested.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									state = 4;
									goto case 4;
								}
								goto case 2;
							}
							case 4:
							{
								// The ITR4 node is yielded unchanged for a later step to read.
								current = var2_filter.Current;
								pos++;
								state = 2;
								return true;
							}
							case 3:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private MappingMapToExcel_file_4.seq1484_filter closure;
				private int state = 1;
				private object current;
				private int pos = 0;
				
				private System.Collections.IEnumerator var2_filter;
			}
		}

		// Filter body
		private partial class seq1485_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence for the enumerator to read; nothing is evaluated here.
			/// </summary>
			public seq1485_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A fresh enumerator starts in state 1 on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1485_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state, so MoveNext returns false afterwards instead of
				/// starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The owning sequence whose input is read during setup.
				/// </summary>
				private MappingMapToExcel_file_4.seq1485_filter closure;
				/// <summary>
				/// Starts at 1, the setup state, like every other enumerator here.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;
				
				/// <summary>
				/// Holds the inner enumerator between calls; it is null until assigned.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
		}

	} // class MappingMapToExcel_file_4
} // namespace XmlToDataSet
