/*
 * Builds lazy, pull-driven sequences over XML nodes for one mapping into a spreadsheet. Three
 * chains of filters each start from the first node of an input sequence and take its ITR6
 * children. They keep those with a ScheduleBFLA child, then those whose first ScheduleBFLA has an
 * STCG child, and then those whose first STCG has an IncBFLA holding a given setoff element:
 * BFlossPrevYrUndSameHeadSetoff, BFUnabsorbedDeprSetoff or BFAllUs35Cl4Setoff. Each outer filter
 * creates its inner filter's enumerator on its first MoveNext and pulls from it one node at a
 * time, so nothing is read until a caller enumerates. Each seq_ class yields a fixed run of three
 * items: a given attribute, a new attribute with the literal value "n", and a setoff amount read
 * along the same element path and rewritten as number text.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;
	using Core = Altova.Functions.Core;
	using Altova.Types;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlTypes;
	using System.Web;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
	
		private partial class seq2840_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumable state machine. State 1 means not started, 2 means inside the pull
				/// loop, 3 means the inner sequence ran out, and 0 means finished. The first call
				/// builds a seq2841_filter enumerator over the same input. Each later call jumps
				/// back into the loop with goto, so the inner enumerator is advanced once more per
				/// call rather than restarted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						// Set before the inner enumerator is created, so a return from inside the
						// loop leaves the machine ready to resume there.
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq2841_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							// Each step takes only the first match. An ITR6 node passes only if
							// its first ScheduleBFLA, that element's first STCG and that element's
							// first IncBFLA lead to at least one BFlossPrevYrUndSameHeadSetoff
							// child. A setoff under a second ScheduleBFLA is not seen.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// A match is returned with state still 2, so the next call resumes at
						// _resume2 and asks the inner enumerator for its next node.
						current = var2_filter.Current;
						++pos;
						return true;
					// Reached when the inner sequence is exhausted. The inner enumerator is
					// released and the machine is parked at state 0, so every later MoveNext
					// returns false at once without touching it.
					_resume3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end. After normal
				/// exhaustion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		} // class filter

		/// <summary>
		/// Middle stage of the first chain. It passes through those nodes from seq2842_filter whose
		/// first ScheduleBFLA child has at least one STCG child. The same test appears in
		/// seq2845_filter and seq2849_filter.
		/// </summary>
		private class seq2841_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence handed on unchanged to the innermost stage; this stage never reads it
			/// itself.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq2841_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator at state 1, so the sequence can be walked more
			/// than once, and each walk rebuilds the inner chain.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Count of items returned so far; Position is 1 after the first successful
				/// MoveNext.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence, read for its input on the first MoveNext.
				/// </summary>
				MappingMapToExcel_file_6.seq2841_filter closure;
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, meaning not started; MoveNext uses 2, 3 and 0 for the other phases.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2841_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same four-state pattern as in seq2840_filter, here pulling from a new
				/// seq2842_filter enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq2842_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							// Example: suppose the inner stage yields A, whose first ScheduleBFLA
							// holds an STCG, and then B, whose first ScheduleBFLA holds none. The
							// first call returns A. The second call skips B, finds the inner
							// sequence empty and returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
					_resume3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		} // class filter

		/// <summary>
		/// Innermost stage of the first chain. It takes the first node of the input sequence, walks
		/// that node's ITR6 children and keeps those with at least one ScheduleBFLA child. Only the
		/// first input node is consulted, and further input nodes are ignored.
		/// </summary>
		private class seq2842_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2842_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2842_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2842_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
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
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						state = 2;
						// The child list is fetched once here and its enumerator kept, so ITR6
						// children are examined one per pull rather than collected up front.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							// Only existence is tested. The ScheduleBFLA nodes themselves are not
							// kept, so each stage above looks them up again.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
					_resume3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		} // class filter



		/// <summary>
		/// Yields exactly three items in order, then stops. The first is the attribute node passed
		/// in. The second is a new attribute named by the given QName with the boxed string "n".
		/// The third is the BFlossPrevYrUndSameHeadSetoff text of the current node, converted
		/// through number types. Nothing is computed until MoveNext reaches that item.
		/// </summary>
		private class seq2843_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleBFLA path supplies the third item. It is read during the third
			/// MoveNext call, not at construction.
			/// </summary>
			private IMFNode var3_current;

			public seq2843_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2843_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2843_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// No loop state is needed here. Each case returns its item and moves state on, and
				/// case 3 sets state to 0, so a fourth call leaves the while loop at once and
				/// returns false.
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
								// CreateAttribute is called again on every walk of this sequence,
								// not once per instance.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The path follows the first ScheduleBFLA, first STCG, first
								// IncBFLA and first BFlossPrevYrUndSameHeadSetoff. The element's
								// text is parsed as a decimal, converted to an integer and then to
								// an unsigned long, and passed back through decimal to double
								// before becoming text. The result is therefore the text form of a
								// whole number, not the decimal as written.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								// pos reaches 3 here, after the last item.
								++pos;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		} // class seq_

		/// <summary>
		/// Outer stage of the second chain, with the same shape as seq2840_filter. It keeps nodes
		/// whose first IncBFLA, under the first STCG of the first ScheduleBFLA, has a
		/// BFUnabsorbedDeprSetoff child.
		/// </summary>
		private class seq2844_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2844_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2844_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2844_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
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
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						state = 2;
						// The inner chain, seq2845_filter over seq2846_filter, is built only here
						// on the first pull, and again for each new enumerator.
						var2_filter = new MappingMapToExcel_file_6.seq2845_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							// Example: the inner stages yield A and B, and only A's first IncBFLA
							// holds BFUnabsorbedDeprSetoff. This enumerator yields A with Position
							// 1, and its next call returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
					_resume3:
						state = 0;
						// Released here so the inner chain is freed as soon as it is exhausted,
						// not only when Dispose is called.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		} // class filter

		/// <summary>
		/// Middle stage of the second chain. It applies the same STCG test as seq2841_filter and
		/// pulls from seq2846_filter.
		/// </summary>
		private class seq2845_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2845_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2845_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2845_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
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
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq2846_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							// As in seq2841_filter, only the first ScheduleBFLA child is searched
							// for STCG.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
					_resume3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		} // class filter

		/// <summary>
		/// Innermost stage of the second chain; it behaves the same as seq2842_filter.
		/// </summary>
		private class seq2846_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2846_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2846_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2846_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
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
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						state = 2;
						// First supplies only the head of the input, so the ITR6 children searched
						// are those of a single node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							// Nodes without any ScheduleBFLA child are skipped without being
							// returned, and the loop pulls the next child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
					_resume3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		} // class filter



		/// <summary>
		/// Same three-item sequence as seq2843_seq_, except that the third item comes from
		/// BFUnabsorbedDeprSetoff.
		/// </summary>
		private class seq2847_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2847_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2847_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2847_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each case yields one item and advances state, so Position runs 1, 2, 3 across
				/// the three calls.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Reads the same element path that seq2844_filter tests, using the
								// same chain of text-to-number conversions as seq2843_seq_.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		} // class seq_

		/// <summary>
		/// Outer stage of the third chain. It keeps nodes whose first IncBFLA, under the first STCG
		/// of the first ScheduleBFLA, has a BFAllUs35Cl4Setoff child.
		/// </summary>
		private class seq2848_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2848_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2848_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2848_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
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
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						state = 2;
						// Built on the first MoveNext only; state 2 afterwards keeps later calls
						// from rebuilding it.
						var2_filter = new MappingMapToExcel_file_6.seq2849_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							// The test walks again from ScheduleBFLA down for each candidate node,
							// separately from the matching checks done in the inner stages.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
					_resume3:
						state = 0;
						// Reaching state 0 here ends the sequence; the inner chain is disposed
						// once and the field cleared.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		} // class filter

		/// <summary>
		/// Middle stage of the third chain. It applies the same STCG test again and pulls from
		/// seq2850_filter.
		/// </summary>
		private class seq2849_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2849_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2849_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2849_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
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
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						state = 2;
						// A new seq2850_filter enumerator over the same input, created once per
						// enumeration of this stage.
						var2_filter = new MappingMapToExcel_file_6.seq2850_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
					_resume3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		} // class filter

		/// <summary>
		/// Innermost stage of the third chain; it matches seq2842_filter and seq2846_filter in
		/// behaviour.
		/// </summary>
		private class seq2850_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2850_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				MappingMapToExcel_file_6.seq2850_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2850_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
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
								break;
							case 2:
								goto _resume2;
							case 3:
								goto _resume3;
							default:
								continue;
						}
						state = 2;
						// Children are taken from the first input node only; the enumerator is
						// kept so each pull examines one more ITR6 child.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_resume2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _resume3;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
					_resume3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		} // class filter



		private partial class seq2851_seq_ : IEnumerable
		{
			/// <summary>
			/// Holds the same three values as the other seq_ classes: an attribute node to yield, a
			/// QName for a new attribute, and the node whose ScheduleBFLA path is read.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Only stores its arguments; no node is read until the sequence is enumerated.
			/// </summary>
			public seq2851_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Number of items handed out so far, exposed through Position.
				/// </summary>
				private int pos;
				MappingMapToExcel_file_6.seq2851_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2851_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}

		} // class seq_

	} // class MappingMapToExcel_file_6
} // namespace XmlToDataSet
