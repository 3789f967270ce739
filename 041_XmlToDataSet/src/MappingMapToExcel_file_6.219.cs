/*
 * Builds lazy node sequences that select return records from income-tax XML and pull capital-gain
 * figures out of them. The filter classes work in pairs. The inner one takes the first node of its
 * input, walks that node's ITR6 children and keeps those that have a ScheduleCG child. The outer
 * one drains the inner enumerator and keeps only items whose first ScheduleCG holds a
 * LongTermCapGain element. The filter enumerators use state 1 for not started, 2 for looping, 3
 * for cleanup and 0 for finished. seq2464_seq_, seq2467_seq_ and seq2470_seq_ instead step 1→2→3→0
 * and yield a node, an attribute with value "n" and one numeric field as a string.
 */
using System;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		private partial class seq2462_filter : IEnumerable
		{

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds whatever the last successful MoveNext stored, so read it only after
				/// MoveNext has returned true.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Pulls items from a seq2463_filter over the same input and returns true for each
				/// one whose first ScheduleCG child contains at least one LongTermCapGain element.
				/// When the inner source runs dry, it releases that source and finishes.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						// State 0 is the terminal state, reached after cleanup or Reset, and every
						// call here returns false.
						case 0:


							return false;
						case 1:
							state = 2;
							// The inner enumerator is created only on the first MoveNext, so no
							// XML is walked before iteration begins.
							var2_filter = new seq2463_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							// After a match returns true, the next call resumes this loop from the
							// same inner position, so each inner item is tested exactly once.
							while (var2_filter.MoveNext())
							{
								state = 2;
								// Only the first ScheduleCG child is examined. If an item has
								// several, a LongTermCapGain under a later one does not make it
								// pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
								{
									current = var2_filter.Current;
									// pos counts matches only, not every inner item inspected.
									pos++;
									return true;
								}
								state = 2;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as it is exhausted rather
							// than waiting for Dispose, and the field is cleared so the finished
							// enumerator no longer references it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;


							return false;
						default:
							// Only states 0 to 3 are ever assigned, so reaching this branch means
							// the state field was corrupted.
							throw new InvalidOperationException("Invalid State");
					}
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator before the sequence
				/// ends.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Keeps the ITR6 children of the first input node that contain a ScheduleCG element. The
		/// input is stored unevaluated, and each GetEnumerator call starts an independent pass over
		/// it.
		/// </summary>
		private class seq2463_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first node is ever used.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq2463_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator in state 1, so two loops over the same
				// instance do not share position.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;

				/// <summary>
				/// Gives the enumerator access to the input stored by the enclosing sequence.
				/// </summary>
				private seq2463_filter closure;

				/// <summary>
				/// Enumerator over the ITR6 children; it is null before the first MoveNext and
				/// again after cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1 so the first MoveNext performs setup.
				/// </summary>
				int state = 1;

				public Enumerator(seq2463_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset does not rewind. It jumps to state 0, so later MoveNext calls return
				/// false, and it zeroes Position without releasing the child enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gives the 1-based index of the current item: 0 before any match, 1 after the
				/// first true MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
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
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							// Only the first node of the input is searched, and any further nodes
							// are ignored. The QName pairs a local name with a namespace, so an
							// ITR6 element in a different namespace does not match.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							while (var2_filter_elements_qname.MoveNext())
							{
								state = 2;
								// For example, if the first input node has ITR6 children A, B and
								// C and only A and C contain ScheduleCG, the calls return A with
								// Position 1, then C with Position 2, then false.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// Cleanup runs once on exhaustion and then state 0 makes further calls
							// return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;


							return false;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				public void Dispose()
				{
					// Releases the child enumerator if the caller abandons the loop early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items and then stops. They are the node passed in, a new attribute
		/// named by var2_create_qname, and the NetWorthOfUTDivn figure as text.
		/// </summary>
		private class seq2464_seq_ : IEnumerable
		{
			/// <summary>
			/// Node returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name used for the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Context node from which ScheduleCG/LongTermCapGain/CapGainSlumpSale/NetWorthOfUTDivn
			/// is read for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2464_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2464_seq_ closure;

				int state = 1;

				public Enumerator(seq2464_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each state produces one item and advances to the next state, so the output order
				/// is fixed: the node, the attribute, the number.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is created each time this step runs, so separate
							// enumerations get separate attribute objects.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Along the path, First picks the first element at every level. The
							// text is parsed as a decimal, converted to an integer, passed through
							// an unsigned 64-bit value and back to decimal, then to double and
							// finally to a string. A whole-number text such as 1500 keeps the
							// value 1500 through every step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetWorthOfUTDivn", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;
							return true;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				/// <summary>
				/// Nothing to release, because this enumerator computes its items directly and
				/// holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer half of the next filter pair: the same LongTermCapGain test as seq2462_filter,
		/// applied to items from seq2466_filter.
		/// </summary>
		private class seq2465_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2465_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2465_filter closure;

				/// <summary>
				/// Enumerator from seq2466_filter; it exists only between the first MoveNext and
				/// cleanup.
				/// </summary>
				private IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq2465_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset, the enumerator yields nothing more, and the inner enumerator stays
				/// allocated until Dispose.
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
				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							// The inner filter receives the same unevaluated input, so both levels
							// work from the first node of that sequence.
							var2_filter = new seq2466_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							while (var2_filter.MoveNext())
							{
								state = 2;
								// An item passes only if its first ScheduleCG has at least one
								// LongTermCapGain child. Given inner results A and C where only C
								// qualifies, this returns C with Position 1.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// The inner enumerator is released immediately on exhaustion.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;


							return false;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner half of this pair: the ITR6 children of the first input node that contain
		/// ScheduleCG.
		/// </summary>
		private class seq2466_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2466_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2466_filter closure;

				/// <summary>
				/// Enumerator over ITR6 children, set up by the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq2466_filter closure)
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
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							// The ITR6 lookup is evaluated lazily here, at the first MoveNext, not
							// in the constructor.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							while (var2_filter_elements_qname.MoveNext())
							{
								state = 2;
								// Children without a ScheduleCG element are skipped silently, and
								// the loop keeps going until one matches or the children run out.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// Finishing through state 3 guarantees the release happens exactly
							// once on normal exhaustion.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;


							return false;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq2464_seq_, but the third item is the CGSlumpSale figure
		/// under CapGainSlumpSale.
		/// </summary>
		private class seq2467_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Context node whose ScheduleCG path supplies the CGSlumpSale value.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2467_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2467_seq_ closure;

				int state = 1;

				public Enumerator(seq2467_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// The state walks 1→2→3→0, one item per call, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							// First item: the node supplied to the constructor.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: an attribute with the stored name and value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Unlike the NetWorthOfUTDivn and DednUs54s steps, the integer here
							// passes through a signed 64-bit conversion before going back to
							// decimal, then double, then string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CGSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;
							return true;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				/// <summary>
				/// This enumerator holds no resources, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Third filter pair, outer half: it keeps items from seq2469_filter whose first ScheduleCG
		/// contains LongTermCapGain.
		/// </summary>
		private class seq2468_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2468_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2468_filter closure;

				private IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq2468_filter closure)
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
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							// The inner filter is built from the stored input on the first call
							// only.
							var2_filter = new seq2469_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							while (var2_filter.MoveNext())
							{
								state = 2;
								// The same test as the other outer filters: the first ScheduleCG
								// must have a LongTermCapGain child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as it reports no more
							// items.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;


							return false;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner half of the third pair; it yields ITR6 elements that have a ScheduleCG child.
		/// </summary>
		private class seq2469_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2469_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2469_filter closure;

				private IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq2469_filter closure)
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
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							// Only the first node of the stored input is searched for ITR6
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							while (var2_filter_elements_qname.MoveNext())
							{
								state = 2;
								// Matching items keep document order, because the children are
								// walked in the order the inner enumerator returns them.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;


							return false;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose last item is the DednUs54s figure under CapGainSlumpSale.
		/// </summary>
		private class seq2470_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Context node for the DednUs54s lookup.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2470_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2470_seq_ closure;

				int state = 1;

				public Enumerator(seq2470_seq_ closure)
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
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute named var2_create_qname with value "n" is created on
							// every pass through this state.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The conversion chain matches the NetWorthOfUTDivn step, including
							// the unsigned 64-bit stage, but it reads DednUs54s instead.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DednUs54s", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
							pos++;
							return true;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				/// <summary>
				/// No inner enumerator exists, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Fourth filter pair, outer half: it applies the LongTermCapGain test to the results of
		/// seq2472_filter.
		/// </summary>
		private class seq2471_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2471_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2471_filter closure;

				private IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq2471_filter closure)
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
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							// Setup happens once, when the first MoveNext moves the state from 1
							// to 2.
							var2_filter = new seq2472_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							while (var2_filter.MoveNext())
							{
								state = 2;
								// Items that fail the test are skipped without incrementing pos,
								// so Position counts only returned items.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// Cleanup releases the inner enumerator and leaves state 0, so further
							// calls return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;


							return false;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner half of the fourth pair, selecting ITR6 children that contain ScheduleCG.
		/// </summary>
		private class seq2472_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq2472_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				private seq2472_filter closure;

				private IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq2472_filter closure)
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
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					switch (state)
					{
						case 0:


							return false;
						case 1:
							state = 2;
							// The ITR6 children come from the first node of the stored input only.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							while (var2_filter_elements_qname.MoveNext())
							{
								state = 2;
								// ITR6 elements without a ScheduleCG child are skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							state = 3;
							goto case 3;
						case 3:
							state = 0;
							// The child enumerator is released once it is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;


							return false;
						default:
							throw new InvalidOperationException("Invalid State");
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq2473_seq_ : IEnumerable
		{
			/// <summary>
			/// Node returned as the first item of this sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name for the attribute created by this sequence.
			/// </summary>
			Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Context node from which this sequence reads its values.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2473_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator that starts in state 1.
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;

				private int pos;

				/// <summary>
				/// Link back to the sequence whose stored values the enumerator reads.
				/// </summary>
				private seq2473_seq_ closure;

				/// <summary>
				/// State 1 marks an enumerator that has not yet produced an item.
				/// </summary>
				int state = 1;

				public Enumerator(seq2473_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset moves to the terminal state rather than the starting state, so MoveNext
				/// yields nothing more afterward.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far; it is zeroed by Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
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
