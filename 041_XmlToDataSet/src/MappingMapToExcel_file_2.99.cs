/*
 * Lazy node sequences over an ITR2 element tree, each built as an enumerator state machine on the
 * Altova MapForce runtime. The *_filter classes walk the ITR2 elements found under the first item
 * of an input sequence and yield only those where a fixed chain of first-matching descendants ends
 * in an existing element. seq1082_filter and seq1089_filter add a deeper test on top of
 * seq1083_filter and seq1090_filter by consuming their output. The *_seq_ classes yield three
 * items each: a supplied node, a new attribute whose value is the text "n", and the text of one
 * numeric element read down a fixed path and passed through integer and floating-point
 * conversions. Each GetEnumerator call builds a fresh enumerator over the stored constructor
 * arguments, so nothing is read until MoveNext runs, and every pass reads the tree again.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web;
using Altova;

#pragma warning disable 1591 // ignore "Missing XML Comment" warning

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1080_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases the inner element enumerator through the runtime helper and drops the
				/// reference, so an enumeration stopped early still frees it; a later Dispose then
				/// passes null rather than the same enumerator again.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence: the node given as var1_create_attribute_qname, an attribute named
		/// var2_create_qname with value "n", and the BFUnabsorbedDeprSetoff value found by
		/// following ScheduleBFLA, BusProfExclSpecProf and IncBFLA down from var3_current, taking
		/// the first match at each level.
		/// </summary>
		private class seq1081_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute yielded as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the path read for the third item; the tree below it is only read when the
			/// third MoveNext runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three values; no tree access happens until enumeration.
			/// </summary>
			public seq1081_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once, and each walk computes the third item again from the tree as
			/// it is then.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded item; null before the first MoveNext, and it still holds the third
				/// item after the end because the final step does not clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position: 1 after the first item and
				/// 3 at most.
				/// </summary>
				private int pos;
				/// <summary>
				/// Outer sequence whose fields supply the values; several enumerators may share it,
				/// each keeping its own state and position.
				/// </summary>
				private seq1081_seq_ closure;

				/// <summary>
				/// State 1 yields the given node, 2 the attribute, 3 the number, and 0 means
				/// finished; each case sets the next state before returning, so the following
				/// MoveNext resumes at the next step.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1081_seq_ closure) { this.closure = closure; }
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call runs exactly one case and returns true with Current set; once state is
				/// 0 the loop is skipped and false is returned, so calls after the end keep
				/// returning false.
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
								// The attribute value is the fixed text "n", whatever the tree
								// holds.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State becomes 0 before the expression is evaluated, so if
								// reading or parsing throws, the enumerator is already finished
								// and a later MoveNext returns false instead of retrying.
								state = 0;
								// Read from the inside out: the first ScheduleBFLA under
								// var3_current, its first BusProfExclSpecProf, then IncBFLA, then
								// BFUnabsorbedDeprSetoff. The element text is parsed as a decimal,
								// then converted to integer, unsigned long, decimal and double,
								// and finally back to text. For the text "1500", every step keeps
								// 1500. A fractional part cannot pass the integer step unchanged.
								// What negative or non-numeric text yields depends on the
								// CoreTypes conversions.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Second filter stage over the same input: keeps, in order, those items of
		/// seq1083_filter's output that also have a BFAllUs35Cl4Setoff element under their first
		/// ScheduleBFLA, BusProfExclSpecProf and IncBFLA chain.
		/// </summary>
		private class seq1082_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, passed unchanged to seq1083_filter, which uses only its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1082_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Pull-based filter: it holds one inner enumerator and advances it only as far as the
			/// next match.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1082_filter closure;
				// imports
				private IEnumerator var2_filter;

				/// <summary>
				/// 1 opens the inner sequence, 2 scans it for the next match, 3 releases it and
				/// reports the end, 0 is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1082_filter closure) { this.closure = closure; }
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Pulls inner items until one passes the test and yields it; the next call resumes
				/// scanning from where the inner enumerator stopped, so each matching item is
				/// yielded once, in input order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							
								state = 2;
								// The lower stage is built only now, on the first MoveNext, so
								// constructing this filter or calling GetEnumerator reads nothing
								// from the tree.
								var2_filter = new seq1083_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									// Inner sequence exhausted: state 3 frees it and returns
									// false; an input with no matches ends here on the first call.
									if (var2_filter.MoveNext() == false)
									{
										state = 3; goto case 3;
									}
									// An item matches when at least one BFAllUs35Cl4Setoff element
									// exists below the first ScheduleBFLA, first
									// BusProfExclSpecProf and first IncBFLA. This is the same path
									// whose value seq1084_seq_ reads for its third item.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
									{
										break;
									}
									
									state = 2;
								}
							
							
								// Reached only through the break, so Current is always an item
								// that passed the test.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								// State goes to 0 before disposal, so later calls return false
								// without touching the inner enumerator again.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller stop mid-scan and still free the inner enumerator; clearing the
				/// field means the reference is not kept after disposal.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields those ITR2 elements (ITR2 namespace) found under the first input item whose first
		/// ScheduleBFLA has at least one BusProfExclSpecProf element, keeping their order.
		/// </summary>
		private class seq1083_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item is read, and it is cast to IMFNode, so the input is expected to
			/// hold nodes.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1083_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1083_filter closure;
				// imports
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq1083_filter closure) { this.closure = closure; }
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
							
								state = 2;
								// First picks a single node, so if the input holds several items,
								// only the ITR2 elements of the first one are scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext() == false)
									{
										state = 3; goto case 3;
									}
									// Candidates with no ScheduleBFLA, or whose first ScheduleBFLA
									// lacks BusProfExclSpecProf, are skipped and the loop moves on
									// to the next ITR2 element.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
									{
										break;
									}
									
									state = 2;
								}
							
							
								// Yield the matching ITR2 element itself, not the descendant that
								// was tested.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Frees the element enumerator if enumeration is abandoned before state 3 has run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1081_seq_, but the third item is the BFAllUs35Cl4Setoff
		/// value under ScheduleBFLA, BusProfExclSpecProf and IncBFLA.
		/// </summary>
		private class seq1084_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1084_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1084_seq_ closure;

				private int state = 1;
				public Enumerator(seq1084_seq_ closure) { this.closure = closure; }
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
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path and conversion chain as in seq1081_seq_, ending at
								// BFAllUs35Cl4Setoff instead; for the text "250", the result is
								// the double 250 formatted as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator, so nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same test as seq1083_filter: ITR2 elements under the first input item whose first
		/// ScheduleBFLA has a BusProfExclSpecProf element, yielded in order.
		/// </summary>
		private class seq1085_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1085_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1085_filter closure;
				// imports
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq1085_filter closure) { this.closure = closure; }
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
							
								state = 2;
								// Opened lazily on the first MoveNext from the first input item
								// only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext() == false)
									{
										state = 3; goto case 3;
									}
									// Skip ITR2 elements without BusProfExclSpecProf below their
									// first ScheduleBFLA.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
									{
										break;
									}
									
									state = 2;
								}
							
							
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the element enumerator when the scan is stopped before its end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq1081_seq_, whose third item is the
		/// IncOfCurYrAfterSetOffBFLosses value under ScheduleBFLA, BusProfExclSpecProf and IncBFLA.
		/// </summary>
		private class seq1086_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1086_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1086_seq_ closure;

				private int state = 1;
				public Enumerator(seq1086_seq_ closure) { this.closure = closure; }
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
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads IncOfCurYrAfterSetOffBFLosses by first match at each
								// level, then applies the decimal, integer, unsigned long, decimal
								// and double conversions before turning the value back into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Like seq1083_filter, but the required element under the first ScheduleBFLA is
		/// SpeculativeInc instead of BusProfExclSpecProf.
		/// </summary>
		private class seq1087_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1087_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1087_filter closure;
				// imports
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq1087_filter closure) { this.closure = closure; }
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
							
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext() == false)
									{
										state = 3; goto case 3;
									}
									// An ITR2 element is kept only when its first ScheduleBFLA
									// contains at least one SpeculativeInc element.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
									{
										break;
									}
									
									state = 2;
								}
							
							
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the element enumerator on early termination.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the IncOfCurYrUndHeadFromCYLA value, reached
		/// through the SpeculativeInc branch rather than BusProfExclSpecProf.
		/// </summary>
		private class seq1088_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1088_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1088_seq_ closure;

				private int state = 1;
				public Enumerator(seq1088_seq_ closure) { this.closure = closure; }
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
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Path: ScheduleBFLA, SpeculativeInc, IncBFLA,
								// IncOfCurYrUndHeadFromCYLA, taking the first match each time; the
								// same conversion chain then turns the text into the normalised
								// number string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Second stage over seq1090_filter: keeps, in order, the ITR2 elements that also have
		/// BFlossPrevYrUndSameHeadSetoff under their first ScheduleBFLA, SpeculativeInc and IncBFLA
		/// chain.
		/// </summary>
		private class seq1089_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1089_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1089_filter closure;
				// imports
				private IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(seq1089_filter closure) { this.closure = closure; }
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
							
								state = 2;
								// The lower stage is created only on the first MoveNext, using the
								// same input sequence.
								var2_filter = new seq1090_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (var2_filter.MoveNext() == false)
									{
										state = 3; goto case 3;
									}
									// Requires at least one BFlossPrevYrUndSameHeadSetoff element
									// at the end of the first-match chain through SpeculativeInc
									// and IncBFLA.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
									{
										break;
									}
									
									state = 2;
								}
							
							
								// Only matching items reach this point, through the break.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Frees the inner enumerator if the scan is stopped before exhaustion.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same test as seq1087_filter: ITR2 elements under the first input item whose first
		/// ScheduleBFLA has a SpeculativeInc element.
		/// </summary>
		private class seq1090_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1090_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1090_filter closure;
				// imports
				private IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq1090_filter closure) { this.closure = closure; }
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
							
								state = 2;
								// First picks one node from the input, so only that node's ITR2
								// elements are examined.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext() == false)
									{
										state = 3; goto case 3;
									}
									// Skip ITR2 elements without SpeculativeInc below their first
									// ScheduleBFLA.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
									{
										break;
									}
									
									state = 2;
								}
							
							
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the element enumerator when enumeration ends early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq1091_seq_ : IEnumerable
		{
			/// <summary>
			/// Node yielded as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute whose value is built from the text "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the tree path this sequence reads.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the values; the tree is read later, during enumeration.
			/// </summary>
			public seq1091_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a fresh enumerator each time, so separate walks do not share position or
			/// state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded item, null until the first MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq1091_seq_ closure;

				/// <summary>
				/// Starts at 1; 0 marks the finished state, which is also what Reset sets.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1091_seq_ closure) { this.closure = closure; }
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position reports how many items have been yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
 
#pragma warning restore 1591
