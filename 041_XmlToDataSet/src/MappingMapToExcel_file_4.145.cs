/*
 * Builds lazily evaluated sequences over an ITR4 XML document, for a mapping that writes
 * spreadsheet rows. Filter classes stack on one another. The innermost takes the first source item
 * and keeps its ITR4 children that hold a ScheduleCFL element. A middle layer keeps those whose
 * first ScheduleCFL holds LossCFFromPrevYrToAY, and for two chains an outer layer also requires a
 * named loss element under CarryFwdLossDetail. The sequence classes yield two caller-supplied
 * attribute nodes followed by a value read from a current node, either a number or a date turned
 * into text. Each enumerator is a state machine whose state field decides what the next MoveNext
 * call does.
 */
namespace XmlToDataSet
{
#pragma warning disable 219 // XSLs may assign variables that are never used afterwards.

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
	
		private partial class seq1573_seq_: System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call moves one state forward. State 1 gives the first supplied node, state
				/// 2 the second, and state 3 the computed text. State 0 falls to default and ends
				/// the sequence, so Position reaches 3 after the last item.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only gives the switch a place to re-enter. Every case here returns,
					// so it never runs more than once per call.
					while (true)
					{
						switch (state)
						{
							case 1:
								// The next state is stored before returning, so the following
								// MoveNext continues with the next item instead of repeating this
								// one.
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
								// Setting state 0 first means any later call reaches the default
								// branch and reports the end.
								state = 0;
								// Follows the first match at each level: ScheduleCFL under the
								// current node, then LossCFFromPrev2ndYearFromAY, then
								// CarryFwdLossDetail, then OthSrcLossRaceHorseCF. Its text is
								// parsed as a decimal, passed through integer and unsigned long
								// conversions, and converted back through decimal to double and
								// then to text. For "1500", every step keeps 1500, and the result
								// is the double 1500 written as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							
							default:
								return false;
						}
					}
				}
				
				/// <summary>
				/// MoveNext here opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Keeps the items of the seq1575_filter sequence whose first ScheduleCFL child contains at
		/// least one LossCFFromPrevYrToAY element. Kept items pass through unchanged and in their
		/// original order.
		/// </summary>
		private class seq1574_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed on to seq1575_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1574_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator that starts at state 1. Every walk therefore
				// rebuilds the inner sequence and re-reads the source.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// 1 opens the inner sequence, 2 scans for the next match, 3 releases the inner
				/// enumerator and ends, and 0 means finished.
				/// </summary>
				private int state = 1;
				private seq1574_filter closure;
				/// <summary>
				/// Inner enumerator over seq1575_filter. It is created on the first MoveNext and
				/// released when the scan runs out or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
	
				public Enumerator(seq1574_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far: 0 before the first successful MoveNext, 1 after
				/// it, and so on.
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
				/// Returns true once for each inner item that passes the test, skipping the ones
				/// that fail, and returns false after the inner sequence is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner sequence is built on the first MoveNext rather than in
								// the constructor, so no XML is read until enumeration starts.
								var2_filter = new seq1575_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								// Falls straight into the scan, so the first call already returns
								// the first match.
								goto case 2;

							case 2:
								while (true)
								{
									// On re-entry with state 2, the scan resumes after the item
									// returned last time, because the inner enumerator keeps its
									// own position.
									state = 2;
									if (!var2_filter.MoveNext())
									{
										// The inner sequence has run out, so control jumps to the
										// cleanup step, which ends this sequence.
										state = 3;
										goto case 3;
									}
									
									// Only the first ScheduleCFL child is checked. A
									// LossCFFromPrevYrToAY under a second ScheduleCFL does not
									// qualify the item.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									
								}
								
								// State stays 2, so the next call advances the inner enumerator
								// past this item before testing again.
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								// State 0 is set before cleanup, so every later call falls to
								// default and returns false without touching the released
								// enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								// Cleared so that a later Dispose passes null instead of the
								// already released enumerator.
								var2_filter = null;
								return false;
							
							default:
								return false;
						}
					}
				}
				
				/// <summary>
				/// Allows a caller to stop early: releases the inner enumerator when the scan is
				/// abandoned before it runs out.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Takes the first item of the source and selects its ITR4 children in the ITR4 namespace.
		/// It keeps those that have at least one ScheduleCFL child in the master namespace.
		/// </summary>
		private class seq1575_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1575_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq1575_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
	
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

				/// <summary>
				/// The loop in state 2 skips ITR4 elements that lack ScheduleCFL. It is left only
				/// by break on a match or by goto once the children run out.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the source is looked at; any further
								// items are ignored. ITR4 is matched in its own namespace, while
								// the children below it are matched in the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
								goto case 2;

							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Exists on the ScheduleCFL children decides the match. The
									// ITR4 element itself is yielded, not its ScheduleCFL.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									
								}
								
								// Yielded as-is, so outer filters receive ITR4 elements and apply
								// their own paths from there.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields four items: the two supplied attribute nodes, a new attribute f with value "d",
		/// and a DateOfFiling value as text. The date is read from the current node along
		/// ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail.
		/// </summary>
		private class seq1576_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first and second exactly as given; the sequence does not look inside them.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path is read in state 4.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1576_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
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
				private int state = 1;
				private seq1576_seq_ closure;
	
				public Enumerator(seq1576_seq_ closure)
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
				/// Each call returns the next of four fixed items. After the fourth, state 0 ends
				/// the sequence and Position stays at 4.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								state = 4;
								// The attribute is built on each pass through state 3 rather than
								// stored in a field.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							
							case 4:
								state = 0;
								// Only the first matching child is followed at each level. The
								// DateOfFiling text is parsed as a date, converted to a double by
								// the spreadsheet date function, and that double is written as
								// text.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Narrows seq1578_filter further. It keeps items where the first ScheduleCFL, its first
		/// LossCFFromPrevYrToAY, and that element's first CarryFwdLossDetail lead to at least one
		/// HPLossCF element.
		/// </summary>
		private class seq1577_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1577_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq1577_filter closure;
				private System.Collections.IEnumerator var2_filter;
	
				public Enumerator(seq1577_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// This filter reads seq1578_filter, which reads seq1579_filter,
								// which reads the source. One MoveNext here may pull several items
								// through both inner layers before it finds a match.
								var2_filter = new seq1578_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// The path repeats the ScheduleCFL and LossCFFromPrevYrToAY
									// test of seq1578_filter and adds two levels. Each level
									// follows only its first child, so an item passes only if the
									// HPLossCF sits under those first matches.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										break;
									}
									
								}
								
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same test as seq1574_filter, applied to seq1579_filter: it keeps items whose first
		/// ScheduleCFL holds LossCFFromPrevYrToAY.
		/// </summary>
		private class seq1578_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1578_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq1578_filter closure;
				private System.Collections.IEnumerator var2_filter;
	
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1579_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									
								}
								
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same selection as seq1575_filter: the first source item, then its ITR4 children that
		/// have a ScheduleCFL child.
		/// </summary>
		private class seq1579_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1579_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq1579_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
	
				public Enumerator(seq1579_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first source item is used, just as in seq1575_filter.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
								goto case 2;

							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									
								}
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields three items: the two supplied nodes, then the HPLossCF amount as number text. The
		/// amount is read from the current node along ScheduleCFL, LossCFFromPrevYrToAY,
		/// CarryFwdLossDetail.
		/// </summary>
		private class seq1580_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1580_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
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
				private int state = 1;
				private seq1580_seq_ closure;
	
				public Enumerator(seq1580_seq_ closure)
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
				/// Same three-step scheme as seq1573_seq_: the two stored nodes, then the computed
				/// text, then the end.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								// Uses the same conversion chain as the OthSrcLossRaceHorseCF
								// value in seq1573_seq_, so "250000" comes out as the double
								// 250000 written as text. The path runs through
								// LossCFFromPrevYrToAY, the same path that seq1577_filter tests.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Keeps items from seq1582_filter whose path contains BusLossOthThanSpecLossCF. The path
		/// runs ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail, taking the first match at
		/// each level.
		/// </summary>
		private class seq1581_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1581_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq1581_filter closure;
				private System.Collections.IEnumerator var2_filter;
	
				public Enumerator(seq1581_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Top of a three-layer chain: seq1582_filter, then seq1583_filter,
								// then the source.
								var2_filter = new seq1582_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Same four-level path as in seq1577_filter, ending at
									// BusLossOthThanSpecLossCF instead of HPLossCF.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										break;
									}
									
								}
								
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same middle test as seq1574_filter, here over seq1583_filter.
		/// </summary>
		private class seq1582_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1582_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq1582_filter closure;
				private System.Collections.IEnumerator var2_filter;
	
				public Enumerator(seq1582_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1583_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
								goto case 2;

							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									
								}
								
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same innermost selection as seq1575_filter. It sits at the bottom of the seq1581_filter
		/// chain.
		/// </summary>
		private class seq1583_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1583_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq1583_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
	
				public Enumerator(seq1583_filter closure)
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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first source item is read; the ITR4 name is matched in
								// the ITR4 namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
								goto case 2;

							case 2:
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									
								}
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							
							default:
								return false;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq1584_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds two nodes handed in by the caller and a current node, in the same roles as in
			/// seq1576_seq_ and seq1580_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1584_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator on each call, so separate walks do not share position.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq1584_seq_ closure;
	
				public Enumerator(seq1584_seq_ closure)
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

				/// <summary>
				/// Holds whatever the latest step stored. It is null before the first MoveNext,
				/// because the field is never set until then.
				/// </summary>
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
#pragma warning restore 219
}
