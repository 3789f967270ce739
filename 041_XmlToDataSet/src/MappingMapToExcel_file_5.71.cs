/*
 * Builds lazy, pull-driven sequences over input XML. The filter classes take the first node of a
 * source sequence and pass on its ITR5 child elements that hold a ScheduleOS element. Two of them
 * narrow this further to elements whose first ScheduleOS has an IncFromOwnHorse child. The seq_
 * classes each emit three items: a supplied attribute node, a new attribute with value "n", and a
 * number read from under ScheduleOS and rewritten as text. Every enumerator is a switch-based
 * state machine (1 sets up, 2 scans or yields, 3 releases, 0 ends) that reads constructor-captured
 * values through its closure reference.
 */
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq765_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 makes the first MoveNext build the ITR5 child enumerator. State 2 scans
				/// it, state 3 disposes it, and state 0 ends the sequence.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Keeps the owning sequence so MoveNext can read its captured source on the first
				/// call rather than at construction, which keeps the work lazy.
				/// </summary>
				public Enumerator(seq765_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the matches yielded so far: 1 after the first MoveNext that returns true,
				/// 2 after the second, and so on.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the last yielded ITR5 element; state 3 does not clear it, so it keeps that
				/// value after MoveNext returns false.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// The loop lets steps that do not yield (setup, a rejected candidate, entering
					// cleanup) run on to the next step within one call; state 0 stops it.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Takes only the first item of the source sequence and lists its ITR5
							// children in the ITR5 namespace; later source items are never looked
							// at.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							// Running out of ITR5 children goes to state 3 instead of returning at
							// once, so the inner enumerator is released before false comes back.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Keeps an ITR5 element only if it has at least one ScheduleOS child;
							// that child name is qualified with the Corpmaster namespace, not the
							// ITR5 one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							// A rejected candidate leaves state at 2, so the while loop tries the
							// next ITR5 child within the same MoveNext call.
							break;

						case 3:
							// Setting state 0 first means any later MoveNext skips the loop and
							// returns false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							// Drops the reference to the released enumerator so the later Dispose
							// passes null rather than it.
							var2_filter_elements_qname = null;
							return false;

						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops early, before state 3 has released the inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields a three-item sequence built from the WinLottRacePuzz element under ScheduleOS of
		/// a given node. The constructor only stores its arguments, so no XML is read until
		/// enumeration.
		/// </summary>
		private class seq766_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item, whose value is always "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose first ScheduleOS child supplies the number yielded third.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq766_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator starting at state 1, so the sequence can be
				// walked again and re-reads var3_current each time.
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq766_seq_ closure;

				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance, so a new enumerator yields
				/// exactly three items before state 0 ends it.
				/// </summary>
				int state = 1;
				public Enumerator(seq766_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Every case returns, so the loop only serves to stop at state 0; the fourth
					// MoveNext returns false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The stored node itself is yielded; no new node is made here.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

						case 2:
							state = 3;
							// Boxes the literal "n" as the attribute value; a new attribute node
							// is created on each enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Reads the text of the first WinLottRacePuzz under the first
							// ScheduleOS, parses it as decimal, then passes it through integer,
							// long, decimal and double before DoubleToString. For text 2500 the
							// value stays 2500 at every step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WinLottRacePuzz", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;

						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Narrows the ITR5 elements from seq768 to those whose first ScheduleOS child contains an
		/// IncFromOwnHorse element.
		/// </summary>
		private class seq767_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence whose first node is searched for ITR5 children; it is handed on
			/// unchanged to seq768.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq767_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Keeps the inner filter enumerator between calls, so each MoveNext resumes scanning
			/// after the last match.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq767_filter closure;
				/// <summary>
				/// Enumerator over seq768's output; it is null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq767_filter closure)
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
							// Chains the two filters lazily: the ScheduleOS check runs first in
							// seq768, and the IncFromOwnHorse check runs here.
							var2_filter = new seq768_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 2:
							// An exhausted inner stream leads to cleanup rather than an immediate
							// false, so the seq768 enumerator is released.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Tests only the first ScheduleOS child; an IncFromOwnHorse under a
							// second ScheduleOS would not make the element pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							// Failing elements keep state 2, so the loop pulls the next one from
							// seq768 in the same call.
							break;

						case 3:
							state = 0;
							// Releases the seq768 enumerator once it is exhausted; the state was
							// set to 0 just before, so later calls return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;

						}
					}
					return false;
				}

				public void Dispose()
				{
					// Used on an early stop; it passes the seq768 enumerator, or null if state 3
					// already released it.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Applies the same ITR5-with-ScheduleOS filter as seq765 and serves as the input stage of
		/// seq767.
		/// </summary>
		private class seq768_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq768_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq768_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children of the first source node; it is kept across
				/// calls while scanning.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq768_filter closure)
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
							// First() picks one node from the source, and ITR5 elements are looked
							// for only under that node.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// The test passes when at least one ScheduleOS child exists in the
							// Corpmaster namespace.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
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
		/// Three-item sequence for the Receipts value under ScheduleOS and then IncFromOwnHorse of
		/// the given node. It has the same shape as seq766, but the path is one level deeper.
		/// </summary>
		private class seq769_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq769_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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

				seq769_seq_ closure;

				int state = 1;
				public Enumerator(seq769_seq_ closure)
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
							// First item: the supplied attribute node, yielded as is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

						case 2:
							state = 3;
							// Second item: a new attribute named by var2_create_qname with value
							// "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Follows the first ScheduleOS, then the first IncFromOwnHorse, then
							// the first Receipts. Its text goes through decimal, integer and
							// ulong, back to decimal, then to double. For text 1200 the value
							// stays 1200 at every step before DoubleToString.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Receipts", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;

						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since only captured fields are read.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Applies the same IncFromOwnHorse narrowing as seq767, built on its own seq771 stage.
		/// </summary>
		private class seq770_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq770_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq770_filter closure;
				System.Collections.IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq770_filter closure)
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
							// Creates the ITR5 filter stage only on the first MoveNext, using the
							// stored source sequence.
							var2_filter = new seq771_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// As in seq767, only the first ScheduleOS child is checked for an
							// IncFromOwnHorse element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;

						case 3:
							state = 0;
							// Releases the seq771 enumerator after exhaustion, before returning
							// false.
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
		/// Applies the ITR5-with-ScheduleOS filter again and serves as the input stage of seq770.
		/// </summary>
		private class seq771_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq771_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq771_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq771_filter closure)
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
							// Uses only the first source item as the node to search for ITR5
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Elements without a Corpmaster-namespace ScheduleOS child are skipped
							// and the loop continues.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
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
		/// Three-item sequence for DeductSec57 under ScheduleOS and then IncFromOwnHorse. It
		/// follows the same path and conversions as seq769 but reads a different final element.
		/// </summary>
		private class seq772_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq772_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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

				seq772_seq_ closure;

				int state = 1;
				public Enumerator(seq772_seq_ closure)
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
							// Second item: an attribute named by var2_create_qname with value "n",
							// created anew on each enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Reads the first DeductSec57 text along the path ScheduleOS,
							// IncFromOwnHorse, DeductSec57, and converts it via decimal, integer,
							// ulong, decimal and double. For text 300 the value stays 300 at every
							// step before DoubleToString.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec57", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
		/// A further copy of the ITR5-with-ScheduleOS filter, taking the same kind of source
		/// sequence.
		/// </summary>
		private class seq773_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq773_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				seq773_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq773_filter closure)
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
							// Looks for ITR5 elements only under the first item of the stored
							// source.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Passes an ITR5 element only when a ScheduleOS child in the
							// Corpmaster namespace exists.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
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
		/// Three-item sequence for IncChargeableFrmOthSrc directly under ScheduleOS. It uses the
		/// signed long conversion path, like seq766.
		/// </summary>
		private class seq774_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq774_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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

				seq774_seq_ closure;

				int state = 1;
				public Enumerator(seq774_seq_ closure)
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
							// Second item: an attribute named by var2_create_qname with value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Reads the first IncChargeableFrmOthSrc under the first ScheduleOS
							// and converts its text via decimal, integer, long, decimal and
							// double. For text 800 the value stays 800 at every step before
							// DoubleToString.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChargeableFrmOthSrc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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

        private partial class seq775_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captured values for this sequence: var1, var3, var4 and var54 are qualified names,
            /// and var2 is an element node.
            /// </summary>
            Altova.Types.QName var1_create_qname;
            Altova.Mapforce.IMFNode var2_create_element_qname;
            Altova.Types.QName var3_create_qname;
            Altova.Types.QName var4_create_qname;
            /// <summary>
            /// var5 through var52 are attribute nodes of the same type as the first item the seq_
            /// classes yield.
            /// </summary>
            Altova.Mapforce.IMFNode var5_create_attribute_qname;
            Altova.Mapforce.IMFNode var6_create_attribute_qname;
            Altova.Mapforce.IMFNode var7_create_attribute_qname;
            Altova.Mapforce.IMFNode var8_create_attribute_qname;
            Altova.Mapforce.IMFNode var9_create_attribute_qname;
            Altova.Mapforce.IMFNode var10_create_attribute_qname;
            Altova.Mapforce.IMFNode var11_create_attribute_qname;
            Altova.Mapforce.IMFNode var12_create_attribute_qname;
            Altova.Mapforce.IMFNode var13_create_attribute_qname;
            Altova.Mapforce.IMFNode var14_create_attribute_qname;
            Altova.Mapforce.IMFNode var15_create_attribute_qname;
            Altova.Mapforce.IMFNode var16_create_attribute_qname;
            Altova.Mapforce.IMFNode var17_create_attribute_qname;
            Altova.Mapforce.IMFNode var18_create_attribute_qname;
            Altova.Mapforce.IMFNode var19_create_attribute_qname;
            Altova.Mapforce.IMFNode var20_create_attribute_qname;
            Altova.Mapforce.IMFNode var21_create_attribute_qname;
            Altova.Mapforce.IMFNode var22_create_attribute_qname;
            Altova.Mapforce.IMFNode var23_create_attribute_qname;
            Altova.Mapforce.IMFNode var24_create_attribute_qname;
            Altova.Mapforce.IMFNode var25_create_attribute_qname;
            Altova.Mapforce.IMFNode var26_create_attribute_qname;
            Altova.Mapforce.IMFNode var27_create_attribute_qname;
            Altova.Mapforce.IMFNode var28_create_attribute_qname;
            Altova.Mapforce.IMFNode var29_create_attribute_qname;
            Altova.Mapforce.IMFNode var30_create_attribute_qname;
            Altova.Mapforce.IMFNode var31_create_attribute_qname;
            Altova.Mapforce.IMFNode var32_create_attribute_qname;
            Altova.Mapforce.IMFNode var33_create_attribute_qname;
            Altova.Mapforce.IMFNode var34_create_attribute_qname;
            Altova.Mapforce.IMFNode var35_create_attribute_qname;
            Altova.Mapforce.IMFNode var36_create_attribute_qname;
            Altova.Mapforce.IMFNode var37_create_attribute_qname;
            Altova.Mapforce.IMFNode var38_create_attribute_qname;
            Altova.Mapforce.IMFNode var39_create_attribute_qname;
            Altova.Mapforce.IMFNode var40_create_attribute_qname;
            Altova.Mapforce.IMFNode var41_create_attribute_qname;
            Altova.Mapforce.IMFNode var42_create_attribute_qname;
            Altova.Mapforce.IMFNode var43_create_attribute_qname;
            Altova.Mapforce.IMFNode var44_create_attribute_qname;
            Altova.Mapforce.IMFNode var45_create_attribute_qname;
            Altova.Mapforce.IMFNode var46_create_attribute_qname;
            Altova.Mapforce.IMFNode var47_create_attribute_qname;
            Altova.Mapforce.IMFNode var48_create_attribute_qname;
            Altova.Mapforce.IMFNode var49_create_attribute_qname;
            Altova.Mapforce.IMFNode var50_create_attribute_qname;
            Altova.Mapforce.IMFNode var51_create_attribute_qname;
            Altova.Mapforce.IMFNode var52_create_attribute_qname;
            /// <summary>
            /// Of the same IEnumerable type that the filter constructors accept as their source.
            /// </summary>
            System.Collections.IEnumerable var53_filter_elements_qname;
            Altova.Types.QName var54_create_qname;
        }
    }
}
