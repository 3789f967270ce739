/*
 * Lazily filters ITR6 return documents and turns LossFrmSpecBusCF values under ScheduleCFL into
 * mapping output items. The filter classes nest: the innermost one (seq3288, seq3292, seq3296)
 * takes the ITR6 children of the first input node and keeps those with a ScheduleCFL child. Each
 * outer filter drops items whose first ScheduleCFL lacks the next element on a path. So seq3290
 * over seq3291 over seq3292 keeps returns with
 * AdjTotBFLossInBFLA/LossSummaryDetail/LossFrmSpecBusCF, seq3294 to seq3296 do the same for
 * CurrentAYloss, and seq3298 checks TotalLossCFSummary. The seq_ classes yield three items each: a
 * given attribute node, a new attribute holding the literal "n", and a LossFrmSpecBusCF value as
 * text. Every enumerator shown is a resumable state machine that reads its constructor arguments
 * through a closure reference.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;

using Altova.Mapforce;
namespace XmlToDataSet
{
	/// <summary>

	/// MapForce generated code

	/// 

	/// Mapping name: MapToExcel_file_6

	/// Target schema: http://www.altova.com/MapForce/UnnamedSchema1

	/// Target schema file(s): Unnamed Schema 1.xsd

	/// Source file(s): AY2021-22_Excel.xml

	/// </summary>

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		partial class seq3288_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call resumes where the last one stopped. State 1 starts the inner ITR6
				/// enumeration, 2 continues the search after a returned match, 3 runs cleanup, and
				/// 0 means finished, so every call after the end returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// State 1 breaks out of the switch into the initialisation below;
							// states 2 and 3 jump past it to their labels.
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						// Set before the inner enumerator is created, so an early return resumes
						// at L0 instead of creating the enumerator again. Only the first node of
						// the input sequence is searched for ITR6 children.
						state = 2;
						// init var2_filter
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// iterate
						L0:
						while (true)
						{
							state = 2;
							// Advancing the inner enumerator is the only way out of this loop
							// apart from a match, so a document with no ITR6 children goes
							// straight to cleanup.
							if (!var2_filter_elements_qname.MoveNext())
							{
								// Switching to 3 before the jump means a re-entered call would
								// also land on the cleanup label.
								state = 3;
								goto L1;
							}
							// An ITR6 element is kept only if it has at least one ScheduleCFL
							// child in that namespace. Non-matching elements are skipped without
							// being returned, so with three ITR6 children and only the second
							// matching, one item comes out.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// The matching ITR6 element is passed through unchanged; pos counts
						// returned items, so after the second match Position is 2.
						current = var2_filter_elements_qname.Current;
						pos++;
						// Returning with state still 2 makes the next call jump to L0 and continue
						// the inner enumerator past this match.
						return true;
						// Reached once, when the inner sequence is exhausted; after it state 0
						// keeps later calls from touching the nulled enumerator.
						L1:
						state = 0;
						// cleanup var2_filter
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when enumeration stops before the end; after
				/// cleanup has run it hands null to MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					// cleanup var2_filter
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}


		}


		/// <summary>
		/// Fixed three-item sequence for one node: the caller's attribute node, a new attribute,
		/// and text read from its ScheduleCFL/TotalOfBFLossesEarlierYrs subtree.
		/// </summary>
		class seq3289_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose first ScheduleCFL supplies the third item; it is read only when the third
			/// item is requested.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq3289_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator over the same captured values, so the sequence
			/// can be walked again, and the attribute and text are rebuilt each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Gives the enumerator the constructor arguments without copying them into its own
				/// fields.
				/// </summary>
				seq3289_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the attribute node.
				/// </summary>
				int state = 1;

				public Enumerator(seq3289_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset MoveNext returns false instead of
				/// starting over; only pos is rewound.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items returned so far, from 0 up to 3.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each case yields one item and moves to the next state, giving exactly three
				/// items in the order 1, 2, 3. State 0 ends the loop, so a fourth call returns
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
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute named by var2_create_qname with the literal
								// value "n" is built every time this state is reached.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname , Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first ScheduleCFL, then its first
								// TotalOfBFLossesEarlierYrs, LossSummaryDetail and
								// LossFrmSpecBusCF, and converts that node's text. The text is
								// parsed as a decimal, reduced to a whole number, passed through
								// an unsigned 64-bit value and a double, then written as text. So
								// a text such as 2500.75 loses its fraction before output.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator builds its items directly and holds no inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}


		/// <summary>
		/// Outermost filter of the AdjTotBFLossInBFLA chain. It passes on seq3291_filter items
		/// whose first ScheduleCFL, first AdjTotBFLossInBFLA and first LossSummaryDetail lead to a
		/// LossFrmSpecBusCF child.
		/// </summary>
		class seq3290_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed unchanged down to seq3291_filter; only its first node is ever
			/// used, by seq3292_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3290_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3290_filter closure;
				/// <summary>
				/// Inner filter enumerator, created on the first MoveNext and disposed when
				/// exhausted or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq3290_filter closure)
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
				/// Uses the same state scheme as the other filters: 1 creates the inner enumerator,
				/// 2 resumes the search, 3 cleans up, 0 is finished.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// init var2_filter
						var2_filter = new seq3291_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// iterate
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Each path step takes only the first matching element. With two
							// LossSummaryDetail children only the first is checked, so a
							// LossFrmSpecBusCF under the second does not keep the item.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// The ITR6 element is passed through unchanged; the tested descendants are
						// not returned.
						current = var2_filter.Current;
						pos++;
						return true;
						// Cleanup runs once at exhaustion; nulling the field makes a later Dispose
						// hand null to MFEnumerator.Dispose.
						L1:
						state = 0;
						// cleanup var2_filter
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// cleanup var2_filter
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}


		/// <summary>
		/// Middle filter: keeps seq3292_filter items whose first ScheduleCFL has an
		/// AdjTotBFLossInBFLA child.
		/// </summary>
		class seq3291_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3291_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3291_filter closure;
				/// <summary>
				/// Enumerator over seq3292_filter, live only between the first MoveNext and
				/// cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq3291_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// init var2_filter
						var2_filter = new seq3292_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// iterate
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Tests only one level below ScheduleCFL; the deeper
							// LossSummaryDetail/LossFrmSpecBusCF test is done by seq3290_filter on
							// the items that pass here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// The item is returned as received from seq3292_filter, so Position counts
						// only items that passed this test.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// cleanup var2_filter
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releasing this enumerator also lets its cleanup reach seq3292's enumerator
				/// through MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					// cleanup var2_filter
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}


		/// <summary>
		/// Innermost filter of the AdjTotBFLossInBFLA chain. Its MoveNext has the same logic as
		/// seq3288_filter and seq3296_filter: ITR6 children of the first input node that contain
		/// ScheduleCFL.
		/// </summary>
		class seq3292_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3292_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3292_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq3292_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// init var2_filter
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// iterate
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The ScheduleCFL test here is what lets the outer filters assume a
							// ScheduleCFL exists before they take its first match.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// pos is incremented only on a match, never for skipped ITR6 elements.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// cleanup var2_filter
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// cleanup var2_filter
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}


		}


		/// <summary>
		/// Same three items as seq3289_seq_, but the third is read through AdjTotBFLossInBFLA, the
		/// path that seq3290_filter requires to exist.
		/// </summary>
		class seq3293_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// All three values are stored as given; none is read until enumeration.
			/// </summary>
			public seq3293_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3293_seq_ closure;
				int state = 1;

				public Enumerator(seq3293_seq_ closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The caller's attribute node comes first, before the created
							// attribute.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname , Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path as the test in seq3290_filter: ScheduleCFL,
								// AdjTotBFLossInBFLA, LossSummaryDetail, LossFrmSpecBusCF, each by
								// first match. The node text then goes through the decimal,
								// whole-number, unsigned, double and text conversions.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because the items are computed per state and no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}


		/// <summary>
		/// Outer filter of the CurrentAYloss chain. It keeps seq3295_filter items whose first
		/// ScheduleCFL, CurrentAYloss and LossSummaryDetail lead to a LossFrmSpecBusCF child.
		/// </summary>
		class seq3294_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3294_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3294_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq3294_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// init var2_filter
						var2_filter = new seq3295_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// iterate
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Mirrors the AdjTotBFLossInBFLA test in seq3290_filter with
							// CurrentAYloss as the second step; each step uses only the first
							// matching element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// The surviving ITR6 element is returned unchanged.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// cleanup var2_filter
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Disposal travels down the chain: this enumerator disposes seq3295's, whose own
				/// Dispose releases seq3296's.
				/// </summary>
				public void Dispose()
				{
					// cleanup var2_filter
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}


		/// <summary>
		/// Middle filter of the CurrentAYloss chain: keeps seq3296_filter items whose first
		/// ScheduleCFL has a CurrentAYloss child.
		/// </summary>
		class seq3295_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3295_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3295_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq3295_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// init var2_filter
						var2_filter = new seq3296_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// iterate
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// One level below ScheduleCFL only; seq3294_filter applies the
							// LossSummaryDetail/LossFrmSpecBusCF test afterwards.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// cleanup var2_filter
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// cleanup var2_filter
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}


		/// <summary>
		/// Innermost filter of the CurrentAYloss chain: ITR6 children of the first input node that
		/// have a ScheduleCFL child.
		/// </summary>
		class seq3296_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3296_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3296_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq3296_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// init var2_filter
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// iterate
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps ITR6 elements with at least one ScheduleCFL; nothing deeper is
							// checked at this level.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// cleanup var2_filter
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose()
				{
					// cleanup var2_filter
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}


		}


		/// <summary>
		/// Three-item sequence whose third item is read through CurrentAYloss, the path that
		/// seq3294_filter requires to exist.
		/// </summary>
		class seq3297_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq3297_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3297_seq_ closure;
				int state = 1;

				public Enumerator(seq3297_seq_ closure)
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
								// As in the other seq_ classes, a new attribute with the value "n"
								// is created each time the sequence is walked.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname , Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// First ScheduleCFL, then CurrentAYloss, LossSummaryDetail and
								// LossFrmSpecBusCF, each by first match. The text is parsed as a
								// decimal and converted through whole-number, unsigned and double
								// values before being written as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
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
		/// Outer filter for TotalLossCFSummary. It keeps seq3299_filter items whose first
		/// ScheduleCFL, TotalLossCFSummary and LossSummaryDetail lead to a LossFrmSpecBusCF child.
		/// </summary>
		class seq3298_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3298_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3298_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq3298_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// init var2_filter
						var2_filter = new seq3299_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// iterate
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Same first-match rule at each step: only the first
							// TotalLossCFSummary and its first LossSummaryDetail are examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// Items from seq3299_filter pass through unchanged when the test succeeds.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// cleanup var2_filter
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the seq3299_filter enumerator if enumeration stopped early.
				/// </summary>
				public void Dispose()
				{
					// cleanup var2_filter
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}


		partial class seq3299_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence given by seq3298_filter, which passes its own input straight through.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3299_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator per call, so the filtered sequence can be walked again
				// from the start.
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3299_filter closure;
				/// <summary>
				/// Inner enumerator slot, null until assigned.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Initial state 1; Reset below sets it to 0.
				/// </summary>
				int state = 1;

				public Enumerator(seq3299_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 marks the enumerator as finished rather than rewinding it;
				/// only pos returns to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}


	}
}
