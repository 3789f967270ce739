/*
 * Builds lazy, single-use sequences over XML nodes, each an IEnumerable whose nested Enumerator
 * runs a small state machine in MoveNext and keeps its progress in the fields state, pos and
 * current. The three seq_ classes each yield exactly three items: two nodes handed to the
 * constructor, then a string computed from one numeric element under ScheduleDOA, Building,
 * Rate100 and DepreciationDetail beneath a context node. The filter classes form chains of three,
 * where the outer filter's enumerator pulls from the middle one's and the middle from the inner
 * one's, and each level keeps only elements that reach one step deeper along the ScheduleDOA,
 * Building, Rate100 path. Inner enumerators are created on the first MoveNext and disposed either
 * when they run out or when Dispose is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		/// <summary>
		/// Three-item sequence whose third item is the text of the RealizationTotalPeriod element
		/// under ScheduleDOA, Building, Rate100 and DepreciationDetail. GetEnumerator builds a new
		/// Enumerator on each call, so enumerating twice re-reads var3_current and repeats the
		/// conversion chain.
		/// </summary>
		class seq3156_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item. The value is stored exactly as passed in, and
			/// nothing here checks it for null.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item, directly after var1_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the third item. It is read only when MoveNext reaches case 3, not
			/// when the sequence is constructed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Holds the state of one enumeration over the closure's three values. It never creates
			/// an inner enumerator, so it owns nothing that needs releasing.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded. As an object field it is null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. After all three it is 3, and Position reports
				/// this count.
				/// </summary>
				private int pos;
				private seq3156_seq_ closure;
				/// <summary>
				/// 1 before the first call, then 2 and 3 after the first and second items, and 0
				/// once the third item has been produced. MoveNext returns false whenever it starts
				/// with state 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3156_seq_ closure)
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

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call runs one case and returns, so the three values come out in fixed order
				/// across three calls, and a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Moves state forward before returning, so the next call goes on to
							// the second value instead of repeating this one.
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
								
								// Setting state to 0 before computing the value makes this the
								// last item. Even if the conversion below throws, a later MoveNext
								// returns false.
								state = 0;
								// Takes the first match at each level from var3_current down
								// (ScheduleDOA, Building, Rate100, DepreciationDetail,
								// RealizationTotalPeriod), reads the element's text, parses it as
								// a decimal, and passes it through integer, unsigned 64-bit,
								// decimal and double conversions before formatting it as a string.
								// For text "2500" every step keeps 2500, so the item is
								// DoubleToString of 2500. For "2500.75" no fractional part
								// survives the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Left empty because this enumerator holds no inner enumerator or other resource.
				/// </summary>
				public void Dispose()
				{
                }

			}

		}

		/// <summary>
		/// Outer stage of a three-level filter. It passes on elements from seq3158_filter whose
		/// first ScheduleDOA child's first Building child has at least one Rate100 child.
		/// </summary>
		class seq3157_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed down unchanged through seq3158_filter to seq3159_filter, where
			/// only its first node is searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3157_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3157_filter closure;
				/// <summary>
				/// Enumerator of the middle stage. It is created lazily on the first MoveNext and
				/// set to null once it is exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3157_filter closure)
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

				public Object Current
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
								// Builds the whole inner chain only when enumeration actually
								// starts. It then falls into case 2 in the same call, so the first
								// MoveNext can already return an item.
								var2_filter = new seq3158_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									
									state = 2;
									// When the inner stage has no more elements, control jumps
									// straight to case 3, which releases it and ends this
									// sequence.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// The inner stages already guarantee that the element has a
									// ScheduleDOA child whose first Building child exists, so only
									// the Rate100 test can reject an element here. An element
									// whose first Building lacks Rate100 is skipped even if a
									// later Building has one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								
								// The element is returned with state still 2, so the next call
								// resumes the scan right after it instead of rebuilding the chain.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								
								state = 0;
								// Releases the inner chain as soon as it is exhausted. Setting
								// state to 0 keeps later calls from touching the now-null field.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Lets a caller stop early: it disposes the inner chain even when the scan
					// never reached case 3.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }

			}

		}

		/// <summary>
		/// Middle stage of the chain. It passes on elements from seq3159_filter whose first
		/// ScheduleDOA child has at least one Building child.
		/// </summary>
		class seq3158_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, forwarded unchanged to seq3159_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3158_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3158_filter closure;
				/// <summary>
				/// Enumerator over seq3159_filter's results. It is null before the first MoveNext
				/// and after the sequence ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3158_filter closure)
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

				public Object Current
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
								// Creates the innermost stage on the first call, then continues
								// into case 2 without returning.
								var2_filter = new seq3159_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									
									state = 2;
									// Exhaustion of the inner stage moves control to case 3, which
									// releases it and returns false.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// seq3159_filter already ensured that a ScheduleDOA child
									// exists, so this condition rejects only elements whose first
									// ScheduleDOA has no Building child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								
								// State remains 2, so the following MoveNext continues from the
								// inner enumerator's current position.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								
								state = 0;
								// Disposing here and nulling the field keeps a finished enumerator
								// from holding on to the inner sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Also callable before exhaustion, for example when a consumer stops iterating
					// partway through.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }

			}

		}

		/// <summary>
		/// Innermost stage. It enumerates the ITR4 children of the first input node and keeps those
		/// that have at least one ScheduleDOA child.
		/// </summary>
		class seq3159_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, and it is cast to IMFNode when the scan
			/// starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3159_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3159_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR4 elements. It is set on the first MoveNext and
				/// cleared when the scan ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3159_filter closure)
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

				public Object Current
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
								// Only the first node of the input sequence is searched, and its
								// ITR4 children become the candidates. ITR4 is looked up in its
								// own namespace, unlike the ScheduleDOA, Building and Rate100
								// names used elsewhere here.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									
									state = 2;
									// No candidates left means the stage is finished, so control
									// goes to case 3 for cleanup.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// A candidate passes if it has any ScheduleDOA child at all.
									// With two ITR4 children where only the second has
									// ScheduleDOA, just the second is yielded.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								
								// The ITR4 element itself is yielded, not its ScheduleDOA child,
								// so the outer stages re-navigate from it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								
								state = 0;
								// Releases the candidate enumerator as soon as the last candidate
								// has been checked.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the candidate enumerator when the consumer stops before the scan
					// has finished.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
                }

			}

		}

		/// <summary>
		/// Same three-item shape as seq3156_seq_, but its third item comes from the FullRateDeprAmt
		/// element under DepreciationDetail.
		/// </summary>
		class seq3160_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item, yielded exactly as passed to the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item, yielded right after the first.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Starting node for the third item's path. It is not used until the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same state machine as seq3156_seq_.Enumerator: three calls give three items, and any
			/// call after that returns false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3160_seq_ closure;
				/// <summary>
				/// Counts down the three outputs: 1, 2 and 3 mark which item comes next, and 0
				/// means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3160_seq_ closure)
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

				public Object Current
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
								// The first call returns the stored node directly, with no
								// navigation or conversion.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								
								// Marked finished before the conversion runs, so this third item
								// is always the last one.
								state = 0;
								// Reads the first FullRateDeprAmt under the first ScheduleDOA,
								// Building, Rate100 and DepreciationDetail, parses its text as a
								// decimal and rebuilds it as a double string through integer and
								// unsigned 64-bit steps. Text "1800" gives DoubleToString of 1800.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release; this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
                }

			}

		}

		/// <summary>
		/// Outer stage of the second filter chain. It has the same Rate100 test as seq3157_filter
		/// but is built on seq3162_filter.
		/// </summary>
		class seq3161_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged through seq3162_filter to seq3163_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3161_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3161_filter closure;
				/// <summary>
				/// Middle-stage enumerator, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3161_filter closure)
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

				public Object Current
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
								// Lazily builds the chain seq3162_filter to seq3163_filter, then
								// starts scanning in the same call.
								var2_filter = new seq3162_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
									// Rejects elements whose first ScheduleDOA's first Building
									// has no Rate100 child. The earlier levels of that path are
									// already known to exist from the inner stages.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								
								// Yields the ITR4 element that passed; the scan picks up from here
								// on the next call.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								
								state = 0;
								// End of input: the inner chain is disposed and state 0 makes
								// further calls return false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Early-exit cleanup of the inner chain.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }

			}

		}

		/// <summary>
		/// Middle stage of the second chain. It keeps elements whose first ScheduleDOA child has a
		/// Building child.
		/// </summary>
		class seq3162_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, forwarded unchanged to seq3163_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3162_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3162_filter closure;
				/// <summary>
				/// Enumerator over seq3163_filter's results; it is null outside an active scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3162_filter closure)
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

				public Object Current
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
								// Creates the innermost stage the first time MoveNext runs.
								var2_filter = new seq3163_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
									// ScheduleDOA is already known to exist from seq3163_filter,
									// so only a missing Building rejects the element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								
								// Returns the matching element and leaves state at 2 so the scan
								// can resume.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								
								state = 0;
								// Inner stage exhausted: release it and finish.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner stage if enumeration is abandoned early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }

			}

		}

		/// <summary>
		/// Innermost stage of the second chain: it takes the ITR4 children of the first input node
		/// that have a ScheduleDOA child.
		/// </summary>
		class seq3163_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read when the scan starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3163_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3163_filter closure;
				/// <summary>
				/// Candidate enumerator over ITR4 children, assigned on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3163_filter closure)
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

				public Object Current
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
								// Looks only at the first input node and gathers its ITR4
								// children, named in the ITR4 namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									
									state = 2;
									// When the candidates run out, control moves to case 3, which
									// disposes the enumerator and returns false.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Keeps a candidate with at least one ScheduleDOA child and
									// skips the rest.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								
								// The element yielded is the ITR4 node, so the outer stages
								// navigate from it again.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								
								state = 0;
								// Cleanup after the last candidate.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Cleanup when the consumer stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
                }

			}

		}

		/// <summary>
		/// Three-item sequence like seq3156_seq_, whose third item is taken from
		/// AdditionsLessThan180Days under DepreciationDetail.
		/// </summary>
		class seq3164_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First yielded item, stored as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second yielded item, stored as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the AdditionsLessThan180Days lookup, read only on the third
			/// MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields the two stored nodes and then the converted string, one per MoveNext call.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3164_seq_ closure;
				/// <summary>
				/// 1 means the first item is next, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3164_seq_ closure)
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

				public Object Current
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
								// The first call returns the stored node without navigating
								// anything.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								
								// State goes to 0 first, so no fourth item can follow even if the
								// lookup below fails.
								state = 0;
								// Navigates ScheduleDOA, Building, Rate100 and DepreciationDetail
								// to the first AdditionsLessThan180Days, then parses its text as a
								// decimal and turns it into a double string through integer and
								// unsigned 64-bit steps. Text "300" gives DoubleToString of 300.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
                }

			}

		}

		/// <summary>
		/// Outer stage of the third filter chain. It applies the Rate100 test to elements coming
		/// from seq3166_filter.
		/// </summary>
		class seq3165_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Handed down to seq3166_filter, which hands it on to seq3167_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3165_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3165_filter closure;
				/// <summary>
				/// Middle-stage enumerator; it is null until the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3165_filter closure)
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

				public Object Current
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
								// Builds the seq3166_filter stage lazily and starts scanning at
								// once.
								var2_filter = new seq3166_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
									// Keeps an element only if its first ScheduleDOA's first
									// Building has a Rate100 child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								
								// The element is yielded, and the next call continues from the
								// inner enumerator's position.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								
								state = 0;
								// Disposes the inner stage once it is exhausted, so nothing stays
								// open after the last item.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Disposes the inner stage when iteration stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }

			}

		}

		/// <summary>
		/// Middle stage of the third chain. It keeps elements from seq3167_filter whose first
		/// ScheduleDOA has a Building child.
		/// </summary>
		class seq3166_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, passed to seq3167_filter when the scan starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3166_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3166_filter closure;
				/// <summary>
				/// Enumerator over seq3167_filter's results; it is null before the first call and
				/// after the end.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3166_filter closure)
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

				public Object Current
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
								// Creates the seq3167_filter stage on the first call and continues
								// into case 2.
								var2_filter = new seq3167_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									
									state = 2;
									// When seq3167_filter's enumerator has no more items, case 3
									// releases it.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Rejects elements whose first ScheduleDOA child has no
									// Building child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								
								// Leaves state at 2 so the next call resumes after this element.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								
								state = 0;
								// The inner stage is exhausted, so it is disposed and the sequence
								// ends.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Cleanup used when the consumer stops before exhaustion.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }

			}

		}

		partial class seq3167_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, received from seq3166_filter's enumerator on its first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the input; no enumeration happens until GetEnumerator and MoveNext are
			/// called.
			/// </summary>
			public seq3167_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh Enumerator, so every new scan by seq3166_filter starts
			/// with its own state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item most recently produced. It is null until something is assigned.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the input sequence stored in the owning
				/// seq3167_filter.
				/// </summary>
				private seq3167_filter closure;
				/// <summary>
				/// Inner enumerator reference. As a reference field it starts out null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the same initial state used by the other enumerators in this file.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3167_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports pos, the count kept by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}
			}
		}
	}
}
