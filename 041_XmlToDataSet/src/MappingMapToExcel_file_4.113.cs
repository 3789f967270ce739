/*
 * Builds lazily evaluated node sequences for a mapping that reads an ITR4 return document and
 * pulls amounts out of its ScheduleBFLA section. The seq classes yield three items: two attribute
 * nodes handed in by the caller, then one amount read from a fixed element path under a context
 * node. The filter classes go through the ITR4 elements under the first item of a source sequence
 * and keep only those whose ScheduleBFLA has a given child, and seq1224_filter and seq1227_filter
 * stack a second test on the result of another filter. Each enumerator is a small state machine
 * that keeps its place in fields between MoveNext calls.
 */
using System.Collections;
using Altova;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq1219_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores its arguments, so nothing is read from the document until an enumerator
			/// reaches the third item.
			/// </summary>
			public seq1219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call makes a fresh Enumerator that begins at state 1 and shares this instance
			/// as its closure, so two passes over the same sequence do not disturb each other.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// current holds the item last returned and pos counts how many items have been
				/// returned; state records what the next MoveNext yields: 1 the first attribute, 2
				/// the second, 3 the computed amount, and 0 nothing more.
				/// </summary>
				object current;
				int pos;
				seq1219_seq_ closure;
				int state = 1;

				public Enumerator(seq1219_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Starting from state 1, calls one to three each return true with one item and
				/// move state forward; the fourth call finds state 0, skips the loop and returns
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Takes the first ScheduleBFLA under var3_current, then the first
							// STCG, IncBFLA and BFAllUs35Cl4Setoff in turn, and converts that
							// node's text from string to decimal, to integer, to ulong, back to
							// decimal, to double and finally to string. A whole non-negative
							// amount such as 1500 passes through the chain with the same value, so
							// the third item is the amount as text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					// Reached only when state is 0, after the third item or when state was already
					// 0 on entry.
					return false;
				}
				public void Dispose() {}
			}
		}

		private class seq1220_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; MoveNext reads only its first item, as the parent node whose ITR4
			/// children are filtered.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1220_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1220_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR4 elements, kept in a field so the scan can
				/// continue from the same place on the next MoveNext call.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq1220_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					// The switch jumps back into the code where the last call stopped: state 1
					// goes on to set up the scan, state 2 resumes the loop, and state 3 goes
					// straight to cleanup.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						// Leaving the switch for state 1 runs the one-time setup below; no later
						// call reaches it, because state is never set back to 1.
						break;
						case 2:
						goto var2_filter_loop1;
						case 3:
						goto var2_filter_end;
						}
						state = 2;

						// Opens the scan over the ITR4 elements under the first item of the source
						// sequence; if that item has none, the first MoveNext inside the loop
						// fails and the enumerator ends without yielding.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					var2_filter_loop1:
						while (true)
						{
							state = 2;
							// When the ITR4 elements run out, state 3 makes any later call skip
							// straight to cleanup.
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto var2_filter_end; }
							// Keeps an ITR4 element only if its first ScheduleBFLA child contains
							// at least one STCG element; elements that fail are skipped and the
							// loop moves to the next one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						// state is left at 2, so the next call jumps back into the loop and goes
						// on with the element after this one.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					// Disposes of the inner enumerator and sets it to null, so that a later
					// Dispose call does nothing more; because state is now 0, the outer while ends
					// and MoveNext returns false.
					var2_filter_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops early release the inner enumerator; after a normal
				/// run the field is already null.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;}
			}
		}

		private class seq1221_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Same three-item pattern as seq1219_seq_, except the third item comes from
			/// IncOfCurYrAfterSetOffBFLosses under ScheduleBFLA, STCG and IncBFLA.
			/// </summary>
			public seq1221_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1221_seq_ closure;
				int state = 1;

				public Enumerator(seq1221_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Same chain of numeric conversions as the other seq classes; only the
							// last element name in the path is different.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same ITR4 scan as seq1220_filter, but the test looks for LTCG instead of STCG under
		/// ScheduleBFLA.
		/// </summary>
		private class seq1222_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1222_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1222_filter closure;
				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq1222_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto var2_filter_loop1;
						case 3:
						goto var2_filter_end;
						}
						state = 2;

						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					var2_filter_loop1:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto var2_filter_end; }
							// An ITR4 element passes when its first ScheduleBFLA child has an LTCG
							// element; only the first ScheduleBFLA is checked, so an LTCG under a
							// later one does not count.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					var2_filter_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;}
			}
		}

		/// <summary>
		/// Three-item sequence whose amount is read from the LTCG branch rather than the STCG
		/// branch used by seq1219_seq_ and seq1221_seq_.
		/// </summary>
		private class seq1223_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1223_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1223_seq_ closure;
				int state = 1;

				public Enumerator(seq1223_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Path is ScheduleBFLA, LTCG, IncBFLA, IncOfCurYrUndHeadFromCYLA,
							// taking the first match at each step before the numeric conversions.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Two-stage filter: seq1225_filter first keeps ITR4 elements that have LTCG under
		/// ScheduleBFLA, and this class then keeps only those with a BFlossPrevYrUndSameHeadSetoff
		/// element deeper down.
		/// </summary>
		private class seq1224_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1224_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1224_filter closure;
				/// <summary>
				/// Holds an enumerator over another filter rather than over the document directly,
				/// so each item it returns has already passed the LTCG test.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq1224_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto var2_filter_loop1;
						case 3:
						goto var2_filter_end;
						}
						state = 2;

						// Hands the same source sequence to seq1225_filter, which in turn reads
						// only its first item.
						var2_filter = new seq1225_filter(closure.var1_filter_elements_qname).GetEnumerator();

					var2_filter_loop1:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto var2_filter_end; }
							// Walks ScheduleBFLA, LTCG and IncBFLA, taking the first match at each
							// step, and requires at least one BFlossPrevYrUndSameHeadSetoff under
							// that IncBFLA; this is the element seq1226_seq_ reads its amount
							// from.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;

					var2_filter_end:
						state = 0;
						// Disposing of the seq1225_filter enumerator also lets it release its own
						// inner scan through its Dispose method.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}

		/// <summary>
		/// Same test as seq1222_filter; it is used here as the first stage of seq1224_filter.
		/// </summary>
		private class seq1225_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1225_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1225_filter closure;
				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq1225_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto var2_filter_loop1;
						case 3:
						goto var2_filter_end;
						}
						state = 2;

						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					var2_filter_loop1:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto var2_filter_end; }
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					var2_filter_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;}
			}
		}

		/// <summary>
		/// Three-item sequence whose amount comes from BFlossPrevYrUndSameHeadSetoff under the LTCG
		/// branch of ScheduleBFLA.
		/// </summary>
		private class seq1226_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1226_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1226_seq_ closure;
				int state = 1;

				public Enumerator(seq1226_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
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
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Conversions match those in the other seq classes; the path is the
							// one that seq1224_filter tests for existence.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Two-stage filter like seq1224_filter, with seq1228_filter as the LTCG stage; here the
		/// second stage requires a BFUnabsorbedDeprSetoff element.
		/// </summary>
		private class seq1227_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1227_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1227_filter closure;
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq1227_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto var2_filter_loop1;
						case 3:
						goto var2_filter_end;
						}
						state = 2;

						// Builds a new seq1228_filter from the same source on the first call only;
						// later calls reuse the enumerator held in var2_filter.
						var2_filter = new seq1228_filter(closure.var1_filter_elements_qname).GetEnumerator();

					var2_filter_loop1:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto var2_filter_end; }
							// Passes an ITR4 element only if the first IncBFLA, under the first
							// LTCG of the first ScheduleBFLA, has at least one
							// BFUnabsorbedDeprSetoff child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;

					var2_filter_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;}
			}
		}

		/// <summary>
		/// Same LTCG test as seq1222_filter and seq1225_filter, serving as the first stage of
		/// seq1227_filter.
		/// </summary>
		private class seq1228_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1228_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1228_filter closure;
				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq1228_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto var2_filter_loop1;
						case 3:
						goto var2_filter_end;
						}
						state = 2;

						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					var2_filter_loop1:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto var2_filter_end; }
							// Only the existence of LTCG is checked here; nothing below it is read
							// at this stage.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					var2_filter_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;}
			}
		}

		private partial class seq1229_seq_ : IEnumerable
		{
			/// <summary>
			/// Nodes captured for the three-item pattern: two attribute nodes returned as they are,
			/// and the context node below which the amount is looked up.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes without reading them; document access is put off until enumeration.
			/// </summary>
			public seq1229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1229_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1_create_attribute_qname,
				/// following the same state numbering as the other seq enumerators.
				/// </summary>
				int state = 1;

				public Enumerator(seq1229_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset sets state to 0 rather than 1, and pos to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Position counts the items returned so far, starting from zero for a new
				/// enumerator.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
