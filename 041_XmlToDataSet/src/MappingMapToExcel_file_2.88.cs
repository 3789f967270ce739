/*
 * Lazy sequence objects that pick ITR2 elements out of an XML input and build three-item
 * attribute-and-value groups from them. Each filter class enumerates the ITR2 children of the
 * first item of its input sequence. It yields only those whose first ScheduleCYLA child contains a
 * given child element; seq972_filter and seq975_filter add a deeper test on top of what
 * seq973_filter and seq976_filter yield. Each seq_ class captures an attribute node, a QName and a
 * context node, and yields the given attribute, a new attribute of that name with value "n", and a
 * number read from a nested element path and rendered as text. All enumerators are state machines
 * whose MoveNext resumes from a stored state; the filters own an inner enumerator that they
 * dispose when it runs out or when they are disposed.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq966_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so several
			/// passes over the same sequence do not disturb each other; the inputs are read through
			/// the closure reference.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// The state values mean: 1 not started, 2 inside the scan of ITR2 candidates, 3
			/// candidates exhausted and cleanup due, 0 finished. MoveNext jumps to the label that
			/// matches the stored state.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded and keeps it after the sequence ends, because the
				/// end path never clears it.
				/// </summary>
				private object current = default(object);
				/// <summary>
				/// Counts the items yielded so far, so Position is the 1-based index of Current
				/// after a successful MoveNext and 0 before the first one.
				/// </summary>
				private int pos = 0;
				private int state;

				private seq966_filter closure;
				public Enumerator(seq966_filter closure)
				{
					this.closure = closure;
					// Starting in state 1 makes the first MoveNext go to L1 and build the inner
					// enumerator there, not here, so constructing the enumerator does no XML work.
					state = 1;
				}

				/// <summary>
				/// Enumerator over the ITR2 candidates. It is created on the first MoveNext and
				/// owned by this object, which disposes it at the end of the scan or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				public void Reset()
				{
					// State 0 ends the MoveNext loop at once, so after Reset every MoveNext
					// returns false rather than starting a new scan; pos goes back to 0.
					state = 0; pos=0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Advances through the candidates until one passes the test, and returns true with
				/// that candidate in Current, or false once none are left.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
						}
						continue;
L1:
						state = 2;
						// Only the first item of the captured input is searched, and its ITR2
						// children become the candidates. State 2 is set before this line so that
						// later calls jump straight to L2 and keep using the same inner enumerator
						// instead of rebuilding it.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L2:
						while(true)
						{
							state = 2;
							// When the candidates run out, control moves to L3, which releases the
							// inner enumerator and reports the end.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L3;
							}
							// A candidate passes when its first ScheduleCYLA child has at least
							// one LTCG child. Later ScheduleCYLA siblings are never examined, and
							// the cast requires each candidate to be a node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}
						// State stays 2 after a match, so the next call resumes the inner loop at
						// the following candidate. Example: with candidates A (no LTCG) and B (has
						// LTCG), the first call skips A and returns B with Position 1, and the
						// second call finds no more candidates and returns false.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L3:
						state = 0;
						// Releasing and clearing the inner enumerator as soon as it is exhausted
						// frees it even when the caller never calls Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					// Reached only when MoveNext is entered with state already 0, that is after
					// the end or after Reset.
					return false;
				}
				public void Dispose()
				{
					// Lets a caller that stops partway through release the inner enumerator; after
					// a normal end the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items for one context node, in a fixed order: the captured
		/// attribute node, a new attribute named by the captured QName with the text "n", and a
		/// text value computed from the context node.
		/// </summary>
		private class seq967_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Set once by the constructor and only read afterwards, so every enumeration sees the
			/// same three inputs.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq967_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq967_seq_ closure;
				public Enumerator(seq967_seq_ closure)
				{
					this.closure = closure;
					// State 1 yields the first of the three items; each later state yields the
					// next one.
					state = 1;
				}
				public void Reset()
				{
					state = 0; pos=0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each case sets the next state, stores one item, advances pos and returns, so the
				/// loop body runs at most once per call. Trace: calls one, two and three return
				/// true with Position 1, 2 and 3, and the fourth finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The captured attribute node is yielded unchanged as the first
								// item.
								current = (Altova.Mapforce.IMFNode) closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute node is created each time this state is reached,
								// so its value is the constant "n" on every pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first OthSrcLossNoRaceHorseSetoff under
								// the first IncCYLA under the first LTCG under the first
								// ScheduleCYLA of the context node. It parses that text as a
								// decimal, passes it through integer, unsigned long, decimal and
								// double, and yields the double as a string. How each conversion
								// treats fractions, negative values or a missing element decides
								// the result. This value is recomputed on every enumeration.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same scan and test as seq966_filter: it yields the ITR2 children of the input's first
		/// item whose first ScheduleCYLA child contains an LTCG element.
		/// </summary>
		private class seq968_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence whose first item is the parent searched for ITR2 children; the items
			/// after the first are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq968_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq968_filter closure;
				public Enumerator(seq968_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				public void Reset()
				{
					state = 0; pos=0;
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
						}
						continue;
L1:
						state = 2;
						// Built once on the first MoveNext; state 2 makes later calls resume at L2
						// with this same enumerator.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L2:
						while(true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L3;
							}
							// Only the first ScheduleCYLA of each candidate is checked for an LTCG
							// child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}
						// The matching candidate is yielded and the scan keeps its place for the
						// next call.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L3:
						state = 0;
						// End of candidates: the inner enumerator is released and cleared before
						// false is returned.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner enumerator if enumeration stopped before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the captured attribute, a new attribute with value "n", and a number read from
		/// the context node, in that order and exactly once each per enumeration.
		/// </summary>
		private class seq969_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq969_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq969_seq_ closure;
				public Enumerator(seq969_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset()
				{
					state = 0; pos=0;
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
								current = (Altova.Mapforce.IMFNode) closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Unlike seq967_seq_, the third item comes from
								// IncOfCurYrAfterSetOff under the first IncCYLA of the first LTCG
								// of the first ScheduleCYLA. It goes through the same decimal,
								// integer, unsigned long and double conversions before being
								// turned into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Yields the ITR2 children of the input's first item whose first ScheduleCYLA child
		/// contains an OthSrcExclRaceHorse element, instead of the LTCG test used by seq966_filter
		/// and seq968_filter.
		/// </summary>
		private class seq970_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq970_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq970_filter closure;
				public Enumerator(seq970_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				public void Reset()
				{
					state = 0; pos=0;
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
						}
						continue;
L1:
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L2:
						while(true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L3;
							}
							// The test looks only under the first ScheduleCYLA of each candidate;
							// any OthSrcExclRaceHorse child there is enough to pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Three-item group whose third item is read through the OthSrcExclRaceHorse branch rather
		/// than the LTCG branch used by seq967_seq_ and seq969_seq_.
		/// </summary>
		private class seq971_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq971_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq971_seq_ closure;
				public Enumerator(seq971_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset()
				{
					state = 0; pos=0;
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
								current = (Altova.Mapforce.IMFNode) closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads IncOfCurYrUnderThatHead under the first IncCYLA of the
								// first OthSrcExclRaceHorse of the first ScheduleCYLA of the
								// context node, then applies the same decimal, integer, unsigned
								// long and double conversion chain before producing text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter: seq973_filter first keeps ITR2 elements with an OthSrcExclRaceHorse
		/// under their first ScheduleCYLA. This class then keeps only those whose first IncCYLA
		/// beneath that branch contains HPlossCurYrSetoff.
		/// </summary>
		private class seq972_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq972_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq972_filter closure;
				public Enumerator(seq972_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				/// <summary>
				/// Holds a seq973_filter enumerator rather than a raw element enumerator, so each
				/// candidate has already passed the first-stage test.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				public void Reset()
				{
					state = 0; pos=0;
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
						}
						continue;
L1:
						state = 2;
						// The nested filter receives the same input sequence. Its own inner
						// enumerator is created when this enumerator first calls MoveNext on it.
						var2_filter = new seq973_filter(closure.var1_filter_elements_qname).GetEnumerator();
L2:
						while(true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L3;
							}
							// Because seq973_filter has already required an OthSrcExclRaceHorse
							// under the first ScheduleCYLA, this deeper test only adds the
							// conditions that IncCYLA is present there and contains at least one
							// HPlossCurYrSetoff element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// Yields the ITR2 element itself, not the HPlossCurYrSetoff node that made
						// it pass.
						current = var2_filter.Current;
						pos++;
						return true;
L3:
						state = 0;
						// Disposing the nested filter enumerator in turn releases the element
						// enumerator it owns.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// First stage of seq972_filter: it yields the ITR2 children of the input's first item
		/// whose first ScheduleCYLA contains OthSrcExclRaceHorse, using the same test as
		/// seq970_filter.
		/// </summary>
		private class seq973_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq973_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq973_filter closure;
				public Enumerator(seq973_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				public void Reset()
				{
					state = 0; pos=0;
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
						}
						continue;
L1:
						state = 2;
						// The candidate list is built once per enumerator; an outer filter that
						// pulls items one at a time causes only as much scanning as it consumes.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L2:
						while(true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L3;
							}
							// A candidate fails when its first ScheduleCYLA has no
							// OthSrcExclRaceHorse child, and the loop then moves straight on to
							// the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Three-item group whose third item is the HPlossCurYrSetoff value that seq972_filter
		/// tests for, so the two classes follow the same element path.
		/// </summary>
		private class seq974_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq974_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq974_seq_ closure;
				public Enumerator(seq974_seq_ closure)
				{
					this.closure = closure;
					state = 1;
				}
				public void Reset()
				{
					state = 0; pos=0;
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
								current = (Altova.Mapforce.IMFNode) closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads HPlossCurYrSetoff under the first IncCYLA of the first
								// OthSrcExclRaceHorse of the first ScheduleCYLA of the context
								// node, then converts it to text through decimal, integer,
								// unsigned long and double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter like seq972_filter, built on seq976_filter. The deeper test here
		/// requires a BusLossSetoff element instead of HPlossCurYrSetoff.
		/// </summary>
		private class seq975_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq975_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq975_filter closure;
				public Enumerator(seq975_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				private System.Collections.IEnumerator var2_filter = null;
				public void Reset()
				{
					state = 0; pos=0;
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
						}
						continue;
L1:
						state = 2;
						// The nested filter gets the same captured input, and its scan starts only
						// when this enumerator first advances it.
						var2_filter = new seq976_filter(closure.var1_filter_elements_qname).GetEnumerator();
L2:
						while(true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L3;
							}
							// Passes when the first IncCYLA under the first OthSrcExclRaceHorse of
							// the first ScheduleCYLA has at least one BusLossSetoff child; only
							// these first matches at each level are examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// Yields the ITR2 element; state stays 2 so the next call asks the nested
						// filter for its following candidate.
						current = var2_filter.Current;
						pos++;
						return true;
L3:
						state = 0;
						// Releasing the nested enumerator here also ends the element scan it
						// holds.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Lets a caller that stops early release the nested enumerator together with
					// the element enumerator it owns.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		private partial class seq976_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence whose first item is searched for ITR2 children; it is shared by every
			/// enumerator this object creates.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq976_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = default(object);
				private int pos = 0;
				private int state;

				private seq976_filter closure;
				public Enumerator(seq976_filter closure)
				{
					this.closure = closure;
					state = 1;
				}

				/// <summary>
				/// Element enumerator created on the first MoveNext and owned by this enumerator
				/// until the scan ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				public void Reset()
				{
					// Moves to the finished state, so later MoveNext calls return false instead of
					// scanning again; Position reads 0 afterwards.
					state = 0; pos=0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
