/*
 * Builds lazy, hand-rolled enumerables over an XML tree read through the Altova.Mapforce node
 * functions, in two kinds that take turns in the file. The "_filter" classes take the first node
 * of an input sequence, walk its ITR2 child elements, and yield only those whose ScheduleBFLA
 * subtree has certain child elements. The "_seq_" classes yield exactly three items: a node passed
 * in, a new attribute whose value is the text "n", and a number read from a fixed path under
 * ScheduleBFLA and converted back to a string. Each enumerator is a small state machine where
 * state 1 is the start, state 0 means finished, and pos counts the items handed out.
 * seq1128_filter and seq1131_filter each nest another filter, so the inner filter's matches are
 * tested again on a deeper path.
 */
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1123_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the three inputs; no XML is read until MoveNext reaches the third item,
			/// so a change in var3_current's tree before then is seen by the enumeration.
			/// </summary>
			public seq1123_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// One enumerator per GetEnumerator call, so several enumerations of the same
			/// seq1123_seq_ each keep their own state while sharing the captured inputs through
			/// closure.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// State 1 is the start. Each MoveNext that returns true moves it on by one, and 0
				/// ends the sequence.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1, 2 and then 3 after each
				/// successful MoveNext.
				/// </summary>
				private int pos = 0;
				private seq1123_seq_ closure;

			public Enumerator(seq1123_seq_ closure)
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
				/// Gives back one item per call and returns right away, so the while loop runs at
				/// most once per call here. Once state is 0 the loop is skipped and every later
				/// call returns false with Current left at the last item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the node given to the constructor, handed back
							// unchanged.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second item: a freshly made attribute named by var2_create_qname
							// with the boxed text "n" as its value. A new attribute object is made
							// on every enumeration.
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							// Third and last item. Setting state to 0 before returning makes the
							// next MoveNext return false.
							case 3:
								state = 0;
								// Walks var3_current down ScheduleBFLA, STCG, IncBFLA and
								// BFAllUs35Cl4Setoff, taking the first match at each level. It
								// then turns that node's text into a decimal and passes it through
								// integer, unsigned long, decimal and double forms before
								// formatting it as a string. For text "1500" every step keeps
								// 1500, and the item is DoubleToString of 1500.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Lazily filters ITR2 elements. Only the first node of the input sequence is used as the
		/// parent, and other items of var1_filter_elements_qname are ignored.
		/// </summary>
		private class seq1124_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1124_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private seq1124_filter closure;
				/// <summary>
				/// The enumerator over the ITR2 children. It is created on the first MoveNext and
				/// released either when they run out or in Dispose, so it is held only while
				/// enumeration is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

			public Enumerator(seq1124_filter closure)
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
				/// The while loop lets one call pass through several states. On the first call,
				/// state 1 sets up the inner enumerator and falls through to state 2 without
				/// returning. When the matches run out, state 2 hands over to state 3, which cleans
				/// up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Casts the first input item to IMFNode. A first item that is not
								// a node makes this cast throw on the first MoveNext, not when the
								// filter is built.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Leaves the switch but not the outer while, so the same call goes
								// on to look for the first match in state 2.
								break;
							case 2:
								// Moves through ITR2 elements until one passes the test or none
								// are left. The pull is resumed here on the next call, because
								// state stays 2 after a match is returned.
								while (true) {
								state = 2;
								// No more ITR2 elements: sets state 3 so the outer loop runs the
								// cleanup branch in this same call.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An element passes if its first ScheduleBFLA child has at least
								// one STCG child. An ITR2 element with no ScheduleBFLA yields
								// nothing to look in, so it is skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// Yields the ITR2 element itself, not the STCG node that was
									// found, so the caller can read other paths from the same
									// element.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
								break;
							// Releases the inner enumerator and clears the field before returning
							// false, so a later Dispose call finds nothing left to release.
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
/// Covers an enumeration stopped before the end, such as a caller taking only the first match. It
/// releases the inner ITR2 enumerator that would otherwise stay open.
/// </summary>
public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1123_seq_, but the third item is read from a different
		/// element under STCG/IncBFLA.
		/// </summary>
		private class seq1125_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The node handed back unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name for the attribute made as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The element from which the path for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1125_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private int pos = 0;
				private seq1125_seq_ closure;

			public Enumerator(seq1125_seq_ closure)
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
								// The path is ScheduleBFLA, STCG, IncBFLA,
								// IncOfCurYrAfterSetOffBFLosses. It is converted through the same
								// decimal, integer, unsigned long and double chain into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Works like seq1124_filter, but keeps ITR2 elements whose first ScheduleBFLA child has an
		/// LTCG child instead of an STCG child.
		/// </summary>
		private class seq1126_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1126_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private seq1126_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

			public Enumerator(seq1126_filter closure)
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
				/// The same three-state walk as in seq1124_filter. Only the element tested in state
				/// 2 differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// The only test is that LTCG exists under ScheduleBFLA. Deeper
								// elements such as IncBFLA are not checked here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item comes from the LTCG branch and not from STCG.
		/// </summary>
		private class seq1127_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1127_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private int pos = 0;
				private seq1127_seq_ closure;

			public Enumerator(seq1127_seq_ closure)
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
								// Reads ScheduleBFLA, LTCG, IncBFLA, IncOfCurYrUndHeadFromCYLA
								// from var3_current and gives back its number as a string after
								// the same conversion chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter: the candidates are the ITR2 elements already passed by seq1129_filter,
		/// and each one is then checked again on a deeper path.
		/// </summary>
		private class seq1128_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1128_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private seq1128_filter closure;
				/// <summary>
				/// Holds the nested seq1129_filter enumerator, not a direct child enumerator.
				/// Disposing this one goes on to release the inner ITR2 enumerator as well.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

			public Enumerator(seq1128_filter closure)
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
								// A new seq1129_filter is built over the same input, so the ITR2
								// parent is again the first item of var1_filter_elements_qname.
								var2_filter = new seq1129_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps a candidate only if
								// ScheduleBFLA/LTCG/IncBFLA/BFlossPrevYrUndSameHeadSetoff exists.
								// This is the same path that seq1130_seq_ reads as its third item.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// Yields the ITR2 element taken from the nested filter, so the
									// element type matches what seq1129_filter would yield.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
								break;
							// Disposing the nested filter here runs its own Dispose, which
							// releases its ITR2 enumerator if it still holds one.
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
/// Needed when a caller stops early: it releases the nested filter, which in turn frees its inner
/// enumerator.
/// </summary>
public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
var2_filter = null;
}
			}
		}

		/// <summary>
		/// The inner stage for seq1128_filter. It keeps ITR2 elements that have ScheduleBFLA/LTCG,
		/// checking the same thing as seq1126_filter.
		/// </summary>
		private class seq1129_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1129_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private seq1129_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

			public Enumerator(seq1129_filter closure)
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
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// The LTCG test is done here, so the outer filter only tests the
								// deeper IncBFLA part of the path.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is read from
		/// LTCG/IncBFLA/BFlossPrevYrUndSameHeadSetoff, the element that seq1128_filter requires to
		/// exist.
		/// </summary>
		private class seq1130_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1130_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private int pos = 0;
				private seq1130_seq_ closure;

			public Enumerator(seq1130_seq_ closure)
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
								// Throws or yields an unusable value if that element's text is not
								// a decimal, because ParseDecimal is called on it directly with no
								// check before.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter like seq1128_filter, but the second stage requires a
		/// BFUnabsorbedDeprSetoff element under LTCG/IncBFLA.
		/// </summary>
		private class seq1131_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1131_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private seq1131_filter closure;
				private System.Collections.IEnumerator var2_filter;

			public Enumerator(seq1131_filter closure)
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
								// The candidates come from seq1132_filter, which checks again that
								// each ITR2 element has a ScheduleBFLA/LTCG child.
								var2_filter = new seq1132_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Each level takes only the first matching child, so a second
								// ScheduleBFLA, LTCG or IncBFLA element is never looked at by this
								// test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
								break;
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
/// Releases the nested seq1132_filter enumerator when the caller abandons the sequence before it is
/// exhausted.
/// </summary>
public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
var2_filter = null;
}
			}
		}

		/// <summary>
		/// The inner stage for seq1131_filter, with the same LTCG test as seq1129_filter.
		/// </summary>
		private class seq1132_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1132_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private seq1132_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

			public Enumerator(seq1132_filter closure)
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
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// The test is that LTCG exists under the first ScheduleBFLA. An
								// ITR2 element with only STCG does not pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}
			}
		}

		private partial class seq1133_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three inputs for the three-item sequence. Nothing is evaluated until
			/// enumeration starts.
			/// </summary>
			public seq1133_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call gives a new enumerator starting at state 1, so the sequence can be
			/// enumerated again from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq1133_seq_ closure;

			/// <summary>
			/// Keeps a reference to the enumerable so the enumerator can read the captured node,
			/// name and start element while it runs.
			/// </summary>
			public Enumerator(seq1133_seq_ closure)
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
				/// Holds null before the first successful MoveNext, since the field starts at its
				/// default value.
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
}
