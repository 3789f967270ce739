/*
 * Builds lazy node sequences for spreadsheet output. Three chains of filter classes walk an input
 * document down to ITR5 elements. Each chain keeps the elements that have one loss element,
 * HPLossCF, BusLossOthThanSpecLossCF or LossFrmSpecBusCF, under
 * ScheduleCFL/LossCFFromPrev5thYearFromAY/CarryFwdLossDetail. Within a chain, the outer filter
 * creates the middle one and the middle one creates the inner one, all from the same input
 * sequence, so an element reaches the caller only after every level's child test accepts it. The
 * seq_ classes yield a fixed run of attribute nodes and one converted text value for a single
 * cell. Every enumerator keeps its progress in state, current and pos between calls, so MoveNext
 * must come before Current is read.
 */
using System.Linq;
using System.Collections;
using Altova;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1361_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Produces four items, one per call, advancing state 1, 2, 3, 4 and then 0. Once
				/// state is 0 the while loop is skipped, so every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the node supplied at construction, handed on
								// without being rebuilt.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by var2_create_qname
								// with the value "n".
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 4;
								// The third item is an attribute named f, with an empty namespace
								// string and the value "d".
								current = Functions.Core.CreateAttribute(Functions.Core.CreateQName("f", ""), Functions.Core.Box("d"));
								++pos;
								return true;
							case 4:
								state = 0;
								// Takes the first ScheduleCFL, LossCFFromPrev5thYearFromAY,
								// CarryFwdLossDetail and DateOfFiling children in turn, starting
								// from var3_current. It parses the date's text and converts it to
								// a spreadsheet serial day number, which is emitted as text.
								current = CoreTypes.DoubleToString(Functions.Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								++pos;
								return true;
						}
					}
					// Reached only when state is 0, which is how the sequence reports its end
					// after the fourth item.
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Outer level of the HPLossCF chain. It yields the ITR5 elements accepted by
		/// seq1363_filter that also have an HPLossCF element under the first
		/// ScheduleCFL/LossCFFromPrev5thYearFromAY/CarryFwdLossDetail path.
		/// </summary>
		private class seq1362_filter : System.Collections.IEnumerable
		{
			public seq1362_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// The input sequence is passed down unchanged through seq1363_filter to
			/// seq1364_filter, which uses its first item as the parent of the ITR5 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so every enumeration
			/// rebuilds the whole chain and reads the input again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1362_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1362_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Resume point for MoveNext: 1 means not started, 2 means inside the scan loop, 3
				/// means the inner sequence has run out, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				
				/// <summary>
				/// Jumps straight to the finished state and zeroes the item count. var2_filter is
				/// not touched here and is left for Dispose.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items yielded so far, so it reads 1 after the first MoveNext that
				/// returns true.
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
				/// Resumes where the last call stopped. State 1 falls out of the switch to create
				/// the inner enumerator, state 2 jumps back into the scan loop, and state 3 jumps
				/// to cleanup. The loop pulls inner items until one passes the HPLossCF test,
				/// yields it and leaves state at 2, so the next call continues with the item after
				/// it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// The inner chain is created only on the first MoveNext, so no input is
						// read until an item is requested.
						var2_filter = new seq1363_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// State 3 is recorded before the jump, so a call that arrives
								// after cleanup has begun still lands on the cleanup path.
								state = 3;
								goto L1;
							}
							// Each First step keeps only the first matching child at its level. If
							// an ITR5 element has two ScheduleCFL children, only the first one's
							// CarryFwdLossDetail is checked for HPLossCF.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// The item yielded is the inner element itself. The test only decides
						// whether it is kept or skipped.
						current = var2_filter.Current;
						++pos;
						return true;
						L1:
						state = 0;
						#pragma warning disable 0162
						// The inner enumerator is released here as soon as it is exhausted,
						// without waiting for the caller's Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				#pragma warning restore 0162
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator. The field
				/// is then cleared, as on the normal exit path.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle level of the HPLossCF chain. It keeps the items from seq1364_filter whose first
		/// ScheduleCFL child contains a LossCFFromPrev5thYearFromAY element.
		/// </summary>
		private class seq1363_filter : System.Collections.IEnumerable
		{
			public seq1363_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1363_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1363_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Uses the same codes as the outer filter: 1 not started, 2 scanning, 3 inner
				/// sequence exhausted, 0 finished.
				/// </summary>
				private int state = 1;
				
				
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
				/// Works like the outer filter, but its source is seq1364_filter. For example, with
				/// three ITR5 elements of which only the second has
				/// ScheduleCFL/LossCFFromPrev5thYearFromAY, the first call yields the second
				/// element and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Builds the innermost level from the same input sequence the outer
						// filters received.
						var2_filter = new seq1364_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Checks one level less than the outer filter, which then adds the
							// CarryFwdLossDetail and loss-element steps.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						L1:
						state = 0;
						#pragma warning disable 0162
						// Releases the innermost enumerator once it has run out, before the end is
						// reported to the outer filter.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				#pragma warning restore 0162
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost level of the HPLossCF chain. It lists the ITR5 children of the input's first
		/// item, in the ITR5 namespace rather than the ScheduleCFL one, and keeps those with a
		/// ScheduleCFL child.
		/// </summary>
		private class seq1364_filter : System.Collections.IEnumerable
		{
			public seq1364_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1364_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1364_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children themselves, not over another filter, which
				/// makes this level the bottom of the chain.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Only the first item of the input sequence is searched. Any later items
						// are never visited.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Any ScheduleCFL child is enough to keep the element. Deeper content
							// is left to the outer levels.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						// ITR5 elements without a ScheduleCFL child are skipped silently instead
						// of ending the sequence.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						L1:
						state = 0;
						#pragma warning disable 0162
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				#pragma warning restore 0162
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Emits the three items of one HPLossCF cell: a supplied attribute node, an attribute with
		/// the value "n", and the amount as text.
		/// </summary>
		private class seq1365_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element from which the ScheduleCFL path to HPLossCF is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1365_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1365_seq_ closure;
				private int state = 1;
				public Enumerator(seq1365_seq_ closure)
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
				/// Steps through states 1, 2 and 3, then stops at 0, so exactly three items come
				/// out before MoveNext returns false.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Parses the HPLossCF text as a decimal and narrows it to an
								// integer and then an unsigned long before widening it back
								// through decimal to double for printing, so no fractional part
								// reaches the output. For example, the text 2500 passes through as
								// 2500 at every step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// The values are computed on demand from the closure, and nothing is held that
				/// needs releasing.
				/// </summary>
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Outer level of the BusLossOthThanSpecLossCF chain. It has the same structure as
		/// seq1362_filter but tests for BusLossOthThanSpecLossCF under CarryFwdLossDetail.
		/// </summary>
		private class seq1366_filter : System.Collections.IEnumerable
		{
			public seq1366_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Handed on unchanged through seq1367_filter to seq1368_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1366_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1366_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				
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
				/// Returns one matching element per call, or false once the middle filter is
				/// exhausted and its enumerator has been released.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Builds the middle level lazily, on the first call only.
						var2_filter = new seq1367_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Follows only the first match at each level, as the HPLossCF test
							// does, but for the business loss element.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						L1:
						state = 0;
						#pragma warning disable 0162
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				#pragma warning restore 0162
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle level of the BusLossOthThanSpecLossCF chain. It keeps the elements from
		/// seq1368_filter that have ScheduleCFL/LossCFFromPrev5thYearFromAY.
		/// </summary>
		private class seq1367_filter : System.Collections.IEnumerable
		{
			public seq1367_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1367_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1367_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				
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
				/// Resumable scan over seq1368_filter. State 2 lets each call continue after the
				/// last element it yielded.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						var2_filter = new seq1368_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The same path test as in seq1363_filter, so both chains accept the
							// same set of ITR5 elements at this level.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						L1:
						state = 0;
						#pragma warning disable 0162
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				#pragma warning restore 0162
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost level of the BusLossOthThanSpecLossCF chain, selecting the ITR5 children of
		/// the input's first item that have a ScheduleCFL child.
		/// </summary>
		private class seq1368_filter : System.Collections.IEnumerable
		{
			public seq1368_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1368_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1368_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// The ITR5 children are enumerated directly from the first input node. The
						// rest of the input sequence is ignored.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Elements are kept in document order, and every ITR5 child with a
							// ScheduleCFL child passes.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						L1:
						state = 0;
						#pragma warning disable 0162
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				#pragma warning restore 0162
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Emits the items of one BusLossOthThanSpecLossCF cell: the supplied attribute node, an
		/// attribute with the value "n", and the amount as text.
		/// </summary>
		private class seq1369_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1369_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1369_seq_ closure;
				private int state = 1;
				public Enumerator(seq1369_seq_ closure)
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
				/// The state moves 1, 2, 3 and then 0, one item per call.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Uses the same decimal, integer, unsigned long, decimal and
								// double chain as the HPLossCF cell, reading
								// BusLossOthThanSpecLossCF under the first ScheduleCFL path of
								// var3_current instead.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing is held open between calls, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Outer level of the LossFrmSpecBusCF chain. It keeps the elements whose first
		/// CarryFwdLossDetail has a LossFrmSpecBusCF child.
		/// </summary>
		private class seq1370_filter : System.Collections.IEnumerable
		{
			public seq1370_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1370_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1370_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				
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
				/// Pulls elements from seq1371_filter until one passes the LossFrmSpecBusCF test.
				/// It returns false after cleanup once none are left.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Starts the middle level from the unchanged input sequence.
						var2_filter = new seq1371_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Follows the same first-child path as the other two chains, differing
							// only in the final element name.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						L1:
						state = 0;
						#pragma warning disable 0162
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				#pragma warning restore 0162
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle level of the LossFrmSpecBusCF chain. It keeps the elements from seq1372_filter
		/// that have ScheduleCFL/LossCFFromPrev5thYearFromAY.
		/// </summary>
		private class seq1371_filter : System.Collections.IEnumerable
		{
			public seq1371_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1371_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1371_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// seq1372_filter is the source this level scans.
						var2_filter = new seq1372_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An element lacking LossCFFromPrev5thYearFromAY under its first
							// ScheduleCFL is skipped here, before the outer level looks at it.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						L1:
						state = 0;
						#pragma warning disable 0162
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				#pragma warning restore 0162
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq1372_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Innermost level of the LossFrmSpecBusCF chain. It stores the input sequence for its
			/// enumerator to read.
			/// </summary>
			public seq1372_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Each call yields an enumerator that starts at state 1 with no items counted.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1372_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;
				private seq1372_filter closure;
				/// <summary>
				/// Holds the enumerator over the ITR5 children while items are being yielded.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the not-started state, matching the other filter enumerators.
				/// </summary>
				private int state = 1;
				
				
				/// <summary>
				/// Ends the sequence and clears the count without touching
				/// var2_filter_elements_qname.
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
		}
	}
}
