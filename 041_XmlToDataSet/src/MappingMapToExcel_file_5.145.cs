/*
 * Builds lazy sequences over an XML tree in three parallel chains that end in the ScheduleCFL loss
 * elements CurrentAYloss, TotalLossCFSummary and TotalOfBFLossesEarlierYrs. In each chain, the
 * innermost filter (seq1572, seq1576 or seq1580) picks the ITR5 children of the first input item
 * that have a ScheduleCFL child. One or two outer filters wrap it, each owning an enumerator over
 * the next inner stage and testing one path level deeper, so an ITR5 element reaches the outside
 * only if its whole first-match path exists. The seq classes, seq1573 and seq1577, each emit three
 * items: a given attribute node, a new attribute with the value "n", and a loss value read as text
 * and rewritten as a number. Every enumerator is a small state machine: state 1 sets up, state 2
 * pulls and tests, state 3 releases the inner enumerator, and state 0 ends.
 */
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1570_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				/// <summary>
				/// Yields, in order, each item from seq1571_filter whose first ScheduleCFL, then
				/// first CurrentAYloss, then first LossSummaryDetail has at least one
				/// LossFrmSpecifiedBusCF child; items that fail are skipped inside the same call,
				/// so pos counts only yielded items.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a setup step (state 1) or a rejected item (state 2) carry on
					// to the next step within one call; state 0 means finished, so every call
					// after the end returns false at once.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner stage is built from the same input on the first
								// MoveNext, so no XML is read until enumeration starts.
								var2_filter = new seq1571_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the inner sequence runs out, the state becomes 3 and the
								// break re-enters the loop, so cleanup and the false result happen
								// in this same call.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Every item arriving here already passed seq1571_filter, so the
								// ScheduleCFL and CurrentAYloss First calls each find a node; a
								// failed test breaks with the state still 2, and the loop pulls
								// the next inner item.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
								// The ITR5 element itself is yielded, not the nested loss element;
								// the path test only decides whether it passes.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as the sequence ends,
								// and the field is nulled so a later Dispose call passes null
								// rather than the already released enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a consumer that stops early release the chain: each filter disposes only
				/// the enumerator it created, and that enumerator's Dispose releases its own inner
				/// one in the same way.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the CurrentAYloss chain: keeps the ITR5 elements from seq1572_filter,
		/// over the same input, whose first ScheduleCFL has a CurrentAYloss child; seq1570_filter
		/// builds on it.
		/// </summary>
		private class seq1571_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored only to be handed on to seq1572_filter, where just its first item is read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1571_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator at state 1, so the sequence can be walked more
			/// than once, and each walk reads the XML again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				/// <summary>
				/// Last yielded ITR5 element; null until the first successful MoveNext, and it
				/// keeps holding the last item after the end.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position; rejected items do not
				/// advance it, e.g. if seq1572_filter gives three elements and the second fails,
				/// Position reads 1 and then 2.
				/// </summary>
				private int pos;
				private seq1571_filter closure;
				/// <summary>
				/// 1 means the inner enumerator is not yet created, 2 means pulling and testing, 3
				/// means the inner sequence is exhausted, and 0 means finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Owned enumerator over seq1572_filter; it is created in state 1 and released
				/// either in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(seq1571_filter closure)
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
				/// Same three-step pattern as the outer filter, one path level shallower.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creates the innermost stage lazily from the stored input.
								var2_filter = new seq1572_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Items from seq1572_filter always have a ScheduleCFL child, so
								// First finds an element here, and the test is whether that first
								// ScheduleCFL has any CurrentAYloss child; later ScheduleCFL
								// siblings are never examined.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Released here so the ITR5 child enumerator is freed as soon as
								// this stage ends.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost stage of the CurrentAYloss chain: the ITR5 children of the first input item
		/// that have a ScheduleCFL child.
		/// </summary>
		private class seq1572_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1572_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				private object current;
				private int pos;
				private seq1572_filter closure;
				private int state = 1;
				/// <summary>
				/// Enumerator over the ITR5 children, owned by this enumerator and released in
				/// state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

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
								// Only the first item of the input sequence is used, and any
								// further items are ignored; ITR5 is named in its own namespace,
								// separate from the one used for the child names tested below.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An ITR5 element with no ScheduleCFL child is skipped; this is
								// what lets the outer stages call First on ScheduleCFL without an
								// empty result.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								// The yielded value is the ITR5 element, and pos counts only
								// accepted elements.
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Emits exactly three items per walk: the given attribute node, a new attribute named by
		/// var2_create_qname with the value "n", and the LossFrmSpecifiedBusCF value under
		/// ScheduleCFL, CurrentAYloss and LossSummaryDetail of var3_current, rewritten as a number
		/// string.
		/// </summary>
		private class seq1573_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the CurrentAYloss path for the third item is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1573_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				private object current;
				private int pos;
				private seq1573_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance; state 0 follows the third
				/// item.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1573_seq_ closure)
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
				/// There is no inner enumerator, so every state returns directly and the loop body
				/// runs once per call until the state reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The caller's node is passed through as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is created afresh each time this state runs, so
								// the XML is not touched until the consumer asks for the second
								// item.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first LossFrmSpecifiedBusCF along the
								// first-match path ScheduleCFL, CurrentAYloss, LossSummaryDetail,
								// parses it as a decimal, and passes it through integer, unsigned
								// long, decimal and double before rendering the double as text; a
								// text of 5000 stays the whole number 5000 at each step. Each
								// First along the path finds a node when var3_current is an item
								// that passed seq1570_filter.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								// After this third item the state is 0, so the next MoveNext skips
								// the loop and returns false.
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer stage of the TotalLossCFSummary chain: keeps the ITR5 elements from seq1575_filter
		/// whose first ScheduleCFL, first TotalLossCFSummary and first LossSummaryDetail lead to at
		/// least one LossFrmSpecifiedBusCF child.
		/// </summary>
		private class seq1574_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1574_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				private object current;
				private int pos;
				private seq1574_filter closure;
				private int state = 1;
				/// <summary>
				/// Owned enumerator over seq1575_filter.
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
								// Built on the first MoveNext from the shared input.
								var2_filter = new seq1575_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Items from seq1575_filter are known to have ScheduleCFL and
								// TotalLossCFSummary, so the test here adds only the
								// LossSummaryDetail to LossFrmSpecifiedBusCF level.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLossCFSummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Ends this stage and releases the middle one, which was already
								// released itself when it returned false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the TotalLossCFSummary chain: keeps the ITR5 elements from
		/// seq1576_filter whose first ScheduleCFL has a TotalLossCFSummary child.
		/// </summary>
		private class seq1575_filter : System.Collections.IEnumerable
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				private object current;
				private int pos;
				private seq1575_filter closure;
				private int state = 1;
				/// <summary>
				/// Owned enumerator over seq1576_filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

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
								// Creates the innermost stage from the same stored input.
								var2_filter = new seq1576_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// As in seq1571_filter, only the first ScheduleCFL is examined,
								// and it always exists for items from seq1576_filter.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLossCFSummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost stage of the TotalLossCFSummary chain, with the same logic as seq1572_filter.
		/// </summary>
		private class seq1576_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1576_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				private object current;
				private int pos;
				private seq1576_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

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
								// Takes the ITR5 children of only the first input item.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Elements without ScheduleCFL are dropped, and the state stays 2
								// so the next child is tried.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq1573_seq_, but the number comes from the TotalLossCFSummary
		/// branch of var3_current.
		/// </summary>
		private class seq1577_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the TotalLossCFSummary path read in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1577_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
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

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the caller's node, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a new attribute with the fixed value "n".
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as in seq1573_seq_ applied to ScheduleCFL,
								// TotalLossCFSummary, LossSummaryDetail and LossFrmSpecifiedBusCF;
								// each First finds a node when var3_current passed seq1574_filter.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLossCFSummary","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Outer stage of the earlier-years chain: keeps the ITR5 elements from seq1579_filter
		/// whose first ScheduleCFL, first TotalOfBFLossesEarlierYrs and first LossSummaryDetail
		/// have at least one STCGLossCF child, a different leaf from the other two chains.
		/// </summary>
		private class seq1578_filter : System.Collections.IEnumerable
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				private object current;
				private int pos;
				private seq1578_filter closure;
				private int state = 1;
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the middle stage lazily.
								var2_filter = new seq1579_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the LossSummaryDetail to STCGLossCF step is new here; the
								// two outer levels were checked by the inner stages.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("STCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the earlier-years chain: keeps the ITR5 elements from seq1580_filter
		/// whose first ScheduleCFL has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1579_filter : System.Collections.IEnumerable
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				private object current;
				private int pos;
				private seq1579_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;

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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1580_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The ScheduleCFL First always succeeds because seq1580_filter
								// admitted only elements that have one.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost stage of the earlier-years chain, with the same logic as seq1572_filter and
		/// seq1576_filter.
		/// </summary>
		private class seq1580_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1580_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				private object current;
				private int pos;
				private seq1580_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1580_filter closure)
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
								// Reads only the first input item, and enumerates its ITR5
								// children.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// This ScheduleCFL check is the guarantee that the two outer
								// earlier-years stages rely on.
								if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq1581_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node kept for this sequence; the fields follow the same layout as in seq1573_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name kept for this sequence.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node kept for this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; nothing is read from the XML here.
			/// </summary>
			public seq1581_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call starts a new walk at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
			{
				/// <summary>
				/// Last item produced; null before the first successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items produced, returned by Position.
				/// </summary>
				private int pos;
				private seq1581_seq_ closure;
				/// <summary>
				/// Starts at 1, like the other enumerators in this file.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1581_seq_ closure)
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
			}
		}
	}
}
