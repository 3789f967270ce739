/*
 * Provides lazily evaluated sequences over an XML document, built from two kinds of classes. The
 * filter classes search the ITR4 children of the first item of an input sequence and keep those
 * that have a PARTA_OI child. The outer filters wrap one of these and keep only items whose first
 * PARTA_OI contains a MethodOfValClgStk element. The three-item classes yield the two nodes passed
 * to their constructor, then a value read by following PARTA_OI and a further element under a
 * given node. Every enumerator is a small state machine in which state 1 means not started, higher
 * values mean in progress and 0 means finished; no work is done until the first MoveNext.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2315_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, the items from a seq2316_filter over the same input whose
				/// first PARTA_OI child holds at least one MethodOfValClgStk element. Items that
				/// fail the check are skipped inside the loop, so a single call may read several
				/// inner items before it returns.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						// The state moves to 2 before the inner filter is built, so this block
						// runs only on the first call and later calls continue the same inner
						// enumerator instead of starting it again.
						state = 2;
						var2_filter = new seq2316_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first PARTA_OI element is inspected, so a MethodOfValClgStk
							// that sits under a second PARTA_OI does not make the item pass.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								// pos counts yielded items, not inspected ones. If the inner
								// filter supplies three items and only the second passes, Position
								// is 1 after the single true result.
								pos++;
								return true;
							}
						}
						// Reaching this point means the inner sequence is exhausted. State 0 makes
						// every later call return false at once, and clearing the field means a
						// later Dispose no longer holds this enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Needed when the caller stops before exhaustion, while the inner enumerator is
				/// still held.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Stores the input sequence and yields the ITR4 children of its first item that have a
		/// PARTA_OI child. seq2315_filter adds its MethodOfValClgStk check on top of the items
		/// produced here.
		/// </summary>
		private class seq2316_filter : IEnumerable
		{
			/// <summary>
			/// The input is only stored here and is not read until an enumerator's first MoveNext.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2316_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that shares only the stored input, so each pass
			/// keeps its own position and state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2316_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 elements. It is null before the first MoveNext and
				/// again after exhaustion or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// 1 means not started, 2 means scanning ITR4 children, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq2316_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator into the finished state and zeroes Position, and leaves the
				/// child enumerator field as it is.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based index of the last item yielded; it reads 0 before the first item.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input is searched, so ITR4 elements under
						// later input items are never visited.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// An ITR4 element passes when it has at least one PARTA_OI child,
							// whatever that child contains.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// A fixed three-item sequence: the two constructor nodes in order, then the text of
		/// ValFinishedGoods reached through the first PARTA_OI and the first MethodOfValClgStk
		/// under var3_current.
		/// </summary>
		private class seq2317_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose PARTA_OI subtree supplies the third item. It is read only when the third
			/// item is requested.
			/// </summary>
			private IMFNode var3_current;
			public seq2317_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2317_seq_ closure;

				/// <summary>
				/// Values 1, 2 and 3 select which item the next MoveNext yields, and 0 means all
				/// three have been given.
				/// </summary>
				int state = 1;
				public Enumerator(seq2317_seq_ closure)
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
				/// Each call advances exactly one step. Four calls return true, true, true and then
				/// false, and Position reads 1, 2 and 3 and then stays at 3.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The document lookup runs only on the third call, and it takes
								// the first match at each of the three levels of the path.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ValFinishedGoods", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Has nothing to release, because this enumerator holds no child enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Applies the same test as seq2315_filter, but to a seq2319_filter: it passes items whose
		/// first PARTA_OI has a MethodOfValClgStk child.
		/// </summary>
		private class seq2318_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2318_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq2318_filter closure;
				/// <summary>
				/// Inner enumerator, created lazily on the first MoveNext and cleared when the
				/// sequence ends or is disposed.
				/// </summary>
				private IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq2318_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Built on the first call only; state 2 keeps later calls from building it
						// again.
						var2_filter = new seq2319_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The test runs once per candidate, so a failing item costs one lookup
							// and is dropped without being yielded.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The inner filter is exhausted, so the enumerator finishes and releases
						// it.
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR4 children of the first input item that contain PARTA_OI, and serves as
		/// the source for seq2318_filter.
		/// </summary>
		private class seq2319_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2319_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq2319_filter closure;
				private IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq2319_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Only the first input item is searched.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// The only condition is the presence of a PARTA_OI child; what that
							// child contains is not checked at this level.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// After the last ITR4 child the enumerator finishes and releases its child
						// enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three items as in seq2317_seq_, except that the third is the text of ChngStockValMetFlg
		/// under the first PARTA_OI and first MethodOfValClgStk of var3_current.
		/// </summary>
		private class seq2320_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq2320_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2320_seq_ closure;

				int state = 1;
				public Enumerator(seq2320_seq_ closure)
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
				/// After the third true result the state is 0, so the loop is skipped and every
				/// later call returns false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The node text is yielded as a string with no numeric parsing,
								// unlike the conversions used in seq2323_seq_.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ChngStockValMetFlg", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Outer filter over seq2322_filter that applies the MethodOfValClgStk test to the first
		/// PARTA_OI of each candidate.
		/// </summary>
		private class seq2321_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2321_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq2321_filter closure;
				private IEnumerator var2_filter;

				int state = 1;
				public Enumerator(seq2321_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Created once, on the first call, because state 2 bypasses this block
						// afterwards.
						var2_filter = new seq2322_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Candidates without MethodOfValClgStk under their first PARTA_OI are
							// skipped and do not advance pos.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Once the inner filter ends, the enumerator finishes and releases it.
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// ITR4-with-PARTA_OI filter that feeds seq2321_filter.
		/// </summary>
		private class seq2322_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2322_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq2322_filter closure;
				private IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq2322_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Searches only the ITR4 children of the first input item.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Exhaustion marks the enumerator finished and releases the child
						// enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three items whose third is the EffectOnPL value under the first PARTA_OI and first
		/// MethodOfValClgStk of var3_current, converted through numeric types.
		/// </summary>
		private class seq2323_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq2323_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2323_seq_ closure;

				int state = 1;
				public Enumerator(seq2323_seq_ closure)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The text is parsed as a decimal and then passed through
								// DecimalToInteger and the signed long conversions before becoming
								// a double and then a string. As a result, the yielded text holds
								// the whole-number value that those conversions produce, not the
								// parsed decimal.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EffectOnPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("MethodOfValClgStk", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Has nothing to release, because no child enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the ITR4 children of the first input item that contain PARTA_OI. It applies only
		/// this single PARTA_OI test.
		/// </summary>
		private class seq2324_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2324_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq2324_filter closure;
				private IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq2324_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// The child enumerator is built lazily on the first call, from the first
						// input item only.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Passing requires just one PARTA_OI child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// When the ITR4 children run out, the enumerator finishes and releases its
						// child enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three items whose third is the Section28Items value reached through the first PARTA_OI
		/// and first NoCredToPLAmt under var3_current.
		/// </summary>
		private class seq2325_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq2325_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2325_seq_ closure;

				int state = 1;
				public Enumerator(seq2325_seq_ closure)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same numeric chain as seq2323_seq_, except that the
								// middle step uses the unsigned conversions DecimalToULong and
								// ULongToDecimal instead of the signed long ones.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section28Items", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Another ITR4 filter that keeps the children of the first input item having a PARTA_OI
		/// child.
		/// </summary>
		private class seq2326_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2326_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq2326_filter closure;
				private IEnumerator var2_filter_elements_qname;

				int state = 1;
				public Enumerator(seq2326_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Built on the first MoveNext only, from the first input item.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Exhaustion moves the enumerator to state 0 and releases the child
						// enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq2327_seq_ : IEnumerable
		{
			/// <summary>
			/// Holds the same three constructor inputs as the other three-item sequences: two nodes
			/// and the node used for lookups.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq2327_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a fresh enumerator that starts in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2327_seq_ closure;

				/// <summary>
				/// Starts at 1, the not-started state.
				/// </summary>
				int state = 1;
				public Enumerator(seq2327_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator into the finished state and zeroes Position.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }
			}
		}
	}
}
