/*
 * Builds lazy node sequences for a mapping. Three filter chains each start from the first node of
 * a supplied sequence and take its ITR4 children. Stage by stage, a chain keeps only the children
 * whose ScheduleDOA, then Ships, then Rate20 descendants exist. Separate sequences yield two given
 * attribute nodes and then a number read from under Rate20/DepreciationDetail. Each IEnumerable
 * only stores its constructor arguments and hands out a fresh Enumerator per GetEnumerator call; a
 * filter Enumerator builds the next inner stage on its first MoveNext and pulls from it one item
 * at a time. Every Enumerator is a state machine where state 1 means not started and 0 means
 * finished, so no XML is read until MoveNext is called.
 */
using System;
using System.Xml.Schema;
using System.Linq;
using System.Collections.Generic;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3338_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				/// <summary>
				/// Outermost stage of the first chain. It pulls candidates from seq3339_filter and
				/// yields only those whose first ScheduleDOA child's first Ships child has at least
				/// one Rate20 child. It returns false once the inner stage runs dry, and on every
				/// later call too, because state is then 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner chain is built here, on the first call only, over the
								// same source sequence this stage was given; case 1 then falls
								// straight into the pulling loop.
								var2_filter = new seq3339_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								// When the inner stage has nothing more, control moves to state 3,
								// which releases it and ends this stage as well.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The casts after First have an item to work on because the inner
								// stages pass only candidates that have ScheduleDOA and, under it,
								// Ships. A candidate without Rate20 is skipped by continue, which
								// stays in state 2 and asks the inner stage again within the same
								// MoveNext call.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									continue;
								current = var2_filter.Current;
								// pos counts yielded items, so after the third true result
								// Position is 3.
								pos++;
								return true;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it is exhausted, and
								// the field is cleared so it is not touched again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					// Reached only when MoveNext is called with state already 0, that is after
					// exhaustion or after Reset.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the inner chain. After a normal
				/// finish the field has already been set to null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle stage of the second chain link: wraps seq3340_filter over the same source and
		/// passes only candidates whose first ScheduleDOA child contains a Ships child.
		/// </summary>
		private class seq3339_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, only handed on; the innermost stage uses just its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3339_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				/// <summary>
				/// Value returned by Current; after MoveNext returns false it still holds the last
				/// yielded item.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// Owning sequence, read once for the source when the inner stage is built.
				/// </summary>
				private seq3339_filter closure;
				/// <summary>
				/// Inner stage's enumerator; null before the first MoveNext and after exhaustion or
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner stage, 3 means finishing,
				/// and 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3339_filter closure)
				{
					this.closure = closure;
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same pull-and-test loop as the outer stage, one level shallower: each candidate
				/// is tested for Ships under its first ScheduleDOA.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built lazily, so creating this stage or its enumerator reads
								// nothing from the source.
								var2_filter = new seq3340_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// First on the ScheduleDOA list has a node to cast because
								// seq3340_filter yields only ITR4 elements having that child.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									continue;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releases the inner stage the moment it is exhausted, before
								// reporting the end.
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

				/// <summary>
				/// Sets state to 0 rather than 1, so the next MoveNext returns false instead of
				/// starting over; a new pass needs a new enumerator from GetEnumerator. The inner
				/// enumerator is not released here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// 1-based position of Current after a successful MoveNext, and 0 before the first
				/// one.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
			}
		}

		/// <summary>
		/// Innermost stage: takes the first item of the source, lists its ITR4 children and yields
		/// those with at least one ScheduleDOA child.
		/// </summary>
		private class seq3340_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read; any later items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3340_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3340_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3340_filter closure)
				{
					this.closure = closure;
				}

				public object Current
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
								// The ITR4 child list is computed once, here, and then walked one
								// element per pull.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// An ITR4 element without ScheduleDOA is skipped. For example,
								// with three ITR4 children of which only the second has
								// ScheduleDOA, this stage yields one item, and Position is then 1.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									continue;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Ends the walk of the ITR4 list and drops it, so later calls
								// return false without touching the source.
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

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence: the two attribute nodes given to the constructor, then a text
		/// value computed from var3_current.
		/// </summary>
		private class seq3341_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the
			/// ScheduleDOA/Ships/Rate20/DepreciationDetail/AdditionsGrThan180Days path is read, and
			/// only when the third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3341_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3341_seq_ closure;
				/// <summary>
				/// States 1 and 2 yield the two attribute nodes, state 3 yields the computed value,
				/// and 0 means all three have been returned.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3341_seq_ closure)
				{
					this.closure = closure;
				}

				public object Current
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
								// The attribute nodes are yielded exactly as passed in, with no
								// checks.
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
								// Takes the first node at each step of the path and reads its
								// text. It parses that text as a decimal, then passes it through
								// integer, unsigned long, decimal and double before formatting it
								// with DoubleToString. For the text "250", every step holds 250
								// and the double 250 is what gets formatted. The path is evaluated
								// only at this third MoveNext, never in the constructor.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}

					// Returned once all three items have been yielded, or after Reset.
					return false;
				}

				/// <summary>
				/// This sequence holds no inner enumerator, so Dispose has nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				/// <summary>
				/// As with the filters, state 0 makes later MoveNext calls return false; it does
				/// not restart the three items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}
		}

		/// <summary>
		/// Outermost stage of the second chain: pulls from seq3343_filter and keeps candidates
		/// whose first ScheduleDOA's first Ships child has Rate20.
		/// </summary>
		private class seq3342_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3342_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3342_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3342_filter closure)
				{
					this.closure = closure;
				}

				public object Current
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
								// Building the inner chain here, on the first call, keeps
								// construction free of any reading.
								var2_filter = new seq3343_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Candidates lacking Rate20 are skipped and the loop pulls again;
								// the First calls rely on the inner stages having checked for
								// ScheduleDOA and Ships.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									continue;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releases the whole inner chain as soon as it is exhausted.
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

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}
		}

		/// <summary>
		/// Middle stage of the second chain: wraps seq3344_filter and keeps candidates whose first
		/// ScheduleDOA child has a Ships child.
		/// </summary>
		private class seq3343_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3343_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3343_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3343_filter closure)
				{
					this.closure = closure;
				}

				public object Current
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
								// The inner stage shares this stage's source sequence, not a copy
								// of its items.
								var2_filter = new seq3344_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// seq3344_filter guarantees a ScheduleDOA child, so only the Ships
								// test can reject a candidate here.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									continue;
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

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}
		}

		/// <summary>
		/// Innermost stage of the second chain: ITR4 children of the source's first item that
		/// contain ScheduleDOA.
		/// </summary>
		private class seq3344_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3344_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3344_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3344_filter closure)
				{
					this.closure = closure;
				}

				public object Current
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
								// Later items of the source are never read; only the first one's
								// ITR4 children are listed.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// An ITR4 element without ScheduleDOA is dropped, and the loop
								// pulls the next one without returning.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									continue;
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

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq3341_seq_, but the third value is read from
		/// RealizationTotalPeriod under the same Rate20/DepreciationDetail path.
		/// </summary>
		private class seq3345_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose path is read lazily, on the third MoveNext only.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3345_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3345_seq_ closure;
				private int state = 1;

				public Enumerator(seq3345_seq_ closure)
				{
					this.closure = closure;
				}

				public object Current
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
								// Same conversion chain as the AdditionsGrThan180Days value: first
								// node at each step, its text parsed as a decimal, then integer,
								// unsigned long, decimal and double before DoubleToString. The
								// text "75" yields the double 75 for formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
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
			}
		}

		/// <summary>
		/// Outermost stage of the third chain, over seq3347_filter, with the same Rate20 test as
		/// the other outer stages.
		/// </summary>
		private class seq3346_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3346_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3346_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3346_filter closure)
				{
					this.closure = closure;
				}

				public object Current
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
								// Created on the first MoveNext only; a second enumerator from
								// GetEnumerator builds its own independent inner chain.
								var2_filter = new seq3347_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A candidate passes only if Rate20 exists under its first
								// ScheduleDOA's first Ships child; otherwise the loop pulls again
								// in state 2.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									continue;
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

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}
		}

		/// <summary>
		/// Middle stage of the third chain: wraps seq3348_filter and keeps candidates having Ships
		/// under their first ScheduleDOA.
		/// </summary>
		private class seq3347_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3347_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3347_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3347_filter closure)
				{
					this.closure = closure;
				}

				public object Current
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
								var2_filter = new seq3348_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The ScheduleDOA list is non-empty for every candidate, because
								// the innermost stage has already filtered on it.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									continue;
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

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}
		}

		/// <summary>
		/// Innermost stage of the third chain: ITR4 children of the source's first item that
		/// contain ScheduleDOA.
		/// </summary>
		private class seq3348_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3348_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3348_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3348_filter closure)
				{
					this.closure = closure;
				}

				public object Current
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
								// Uses only the first source item; its ITR4 child list is computed
								// once and walked lazily.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Skips ITR4 elements without ScheduleDOA and keeps pulling in the
								// same call.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									continue;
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

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
			}
		}

		private partial class seq3349_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First of the two attribute nodes this sequence is built around.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node kept for reading the third item's value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the arguments; nothing is read until enumeration.
			/// </summary>
			public seq3349_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq3349_seq_ closure;
				/// <summary>
				/// Starts at 1, meaning nothing has been yielded yet.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3349_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so enumeration ends rather than restarting; a fresh pass needs
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, and 0 before the first MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Last item yielded, or null before the first one.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
