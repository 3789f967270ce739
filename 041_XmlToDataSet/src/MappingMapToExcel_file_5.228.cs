/*
 * Builds a fixed run of sixteen elements, produced lazily one per MoveNext. The seq2661 enumerator
 * calls Core.CreateElement with the same element qname (closure.var1_create_qname) and a new child
 * sequence for each element. Each child sequence class, seq2662 through seq2677, stores two
 * IMFNode values. Its enumerator yields those two values and then its own constant string label.
 * Each enumerator walks an integer state from 1 upward, where 0 means finished, and counts
 * delivered items in pos. Nothing is created until MoveNext reaches the matching case.
 */
using System.Collections;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{

		partial class seq2661_seq_: IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Each call runs exactly one case. It moves state to the next case, builds one
				/// element, increments pos and returns true. Sixteen calls yield sixteen elements
				/// in a fixed order. For example, the first call in state 1 yields the element
				/// whose content ends with "Rate" and leaves pos at 1. Case 16 sets state to 0, so
				/// the seventeenth call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only checks for the finished state. Every case returns, so one call
					// never runs more than one case.
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							// Every element here gets closure.var2_create_attribute_qname as the
							// first item of its content. Only the second IMFNode (var3 through
							// var18) and the label inside the child class change from case to
							// case.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2662_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++; return true;
						case 2:
							state = 3;
							// The second element pairs var4 with seq2663, whose label is
							// "WDVFirstDay". The child object is created only when this case runs.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2663_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++; return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2664_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++; return true;
						case 4:
							state = 5;
							// The content object is not enumerated here. Core.CreateElement
							// receives it as it stands, with its enumerator still unstarted.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2665_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++; return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2666_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++; return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2667_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++; return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2668_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++; return true;
						case 8:
							state = 9;
							// The eighth element; var10 goes with seq2669 and its
							// "HalfRateDeprAmt" label. Reordering these cases changes the order of
							// the elements in the output.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2669_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++; return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2670_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++; return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2671_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++; return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2672_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++; return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2673_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++; return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2674_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++; return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2675_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++; return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2676_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++; return true;
						case 16:
							state = 0;
							// The last case sets state to 0 before returning true, so this
							// sixteenth element is still delivered. Only the following call
							// reports the end.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2677_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++; return true;
					}
					// Reached only with state 0, either after case 16 or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing is held apart from references, so Dispose has nothing to release.
				/// </summary>
				public void Dispose()
				{
					return;
				}
			}

		}

		/// <summary>
		/// Content for the first element: its enumerator yields the two stored nodes, then the
		/// string "Rate". Each GetEnumerator call returns a separate enumerator, so the same
		/// content can be walked more than once.
		/// </summary>
		class seq2662_seq_: IEnumerable
		{
			/// <summary>
			/// Yielded first. seq2661 passes its shared closure.var2_create_attribute_qname into
			/// this slot.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. seq2661 passes closure.var3_create_attribute_qname into this slot.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the arguments as given. A null argument is kept and later yielded as a null
			/// Current while MoveNext still returns true.
			/// </summary>
			public seq2662_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			/// <summary>
			/// The new enumerator starts in state 1 and reads this instance's fields on each
			/// MoveNext, so it sees the values stored here.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2662_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded. It is null before the first MoveNext and keeps the
				/// third item after the sequence ends.
				/// </summary>
				object current = null;
				/// <summary>
				/// Counts successful MoveNext calls; it reads 1, 2 and 3 after successive items.
				/// </summary>
				int pos = 0;
				MappingMapToExcel_file_5.seq2662_seq_ closure;
				/// <summary>
				/// State 1 means the first node is next, 2 means the second node, 3 means the
				/// label, and 0 means done.
				/// </summary>
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2662_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state and zeroes Position while leaving current unchanged. A
				/// fresh walk comes from GetEnumerator.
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
					get { return current; }
				}

				/// <summary>
				/// Trace: the first call yields var1 with pos 1, the second yields var2 with pos 2,
				/// and the third yields "Rate", sets pos to 3 and sets state to 0. The fourth call
				/// returns false. The items mix IMFNode and string, so readers of Current must
				/// handle both.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// The label is a string, not an IMFNode, which is why current is typed
							// object.
							current = "Rate";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the second element. Case 2 of seq2661 builds it from var2 and var4, and it
		/// yields those nodes followed by "WDVFirstDay".
		/// </summary>
		class seq2663_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2663_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2663_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				/// <summary>
				/// Refers back to the owning sequence. The enumerator reads both node fields from
				/// it on demand rather than copying them up front.
				/// </summary>
				MappingMapToExcel_file_5.seq2663_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2663_seq_ closure)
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

				/// <summary>
				/// Makes three successful calls and then returns false, in the same order as
				/// seq2662; only the final literal differs.
				/// </summary>
				public bool MoveNext()
				{
					// Once state is 0, further calls return false and leave pos at 3, because pos
					// only rises inside a case.
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "WDVFirstDay";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the third element, built from var2 and var5 and ending with
		/// "AdditionsGrThan180Days".
		/// </summary>
		class seq2664_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2664_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2664_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2664_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext lands on the first stored node.
				/// </summary>
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2664_seq_ closure)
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

				/// <summary>
				/// Yields the stored nodes in constructor order, so swapping the arguments at the
				/// call site swaps the output order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "AdditionsGrThan180Days";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the fourth element, built from var2 and var6 and ending with
		/// "RealizationTotalPeriod".
		/// </summary>
		class seq2665_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2665_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2665_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2665_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2665_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// After this, Current still returns the last item until a new enumerator is
					// used.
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "RealizationTotalPeriod";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the fifth element, built from var2 and var7 and ending with
		/// "FullRateDeprAmt".
		/// </summary>
		class seq2666_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2666_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2666_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2666_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2666_seq_ closure)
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

				/// <summary>
				/// Adding a fourth item would need a case 4, with case 3 setting state to 4 instead
				/// of 0; otherwise the new item is never reached.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "FullRateDeprAmt";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the sixth element, built from var2 and var8 and ending with
		/// "AdditionsLessThan180Days".
		/// </summary>
		class seq2667_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2667_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2667_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2667_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2667_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;

					pos = 0;
				}

				/// <summary>
				/// Equals the number of items delivered, so it reads 0 until the first successful
				/// MoveNext.
				/// </summary>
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "AdditionsLessThan180Days";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the seventh element, built from var2 and var9 and ending with
		/// "RealizationPeriodLessThan180days", with the lowercase d kept exactly as written.
		/// </summary>
		class seq2668_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2668_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2668_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2668_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2668_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// The literal is matched character for character wherever it is
							// consumed, so its case must stay exactly as written.
							current = "RealizationPeriodLessThan180days";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the eighth element, built from var2 and var10 and ending with
		/// "HalfRateDeprAmt".
		/// </summary>
		class seq2669_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2669_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2669_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2669_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2669_seq_ closure)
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

				/// <summary>
				/// Each successful call moves state one step along 1, 2, 3, 0. The enumerator does
				/// not rewind by itself.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "HalfRateDeprAmt";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the ninth element, built from var2 and var11 and ending with
		/// "DepreciationAtFullRate".
		/// </summary>
		class seq2670_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2670_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2670_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2670_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2670_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "DepreciationAtFullRate";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the tenth element, built from var2 and var12 and ending with
		/// "DepreciationAtHalfRate".
		/// </summary>
		class seq2671_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2671_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2671_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2671_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2671_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "DepreciationAtHalfRate";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the eleventh element, built from var2 and var13 and ending with
		/// "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		class seq2672_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2672_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2672_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2672_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2672_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "AddlnDeprOnGT180DayAdditions";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the twelfth element, built from var2 and var14 and ending with
		/// "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		class seq2673_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2673_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2673_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2673_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2673_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "AddlnDeprOnLessThan180DayAdditions";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the thirteenth element, built from var2 and var15 and ending with
		/// "TotalDepreciation".
		/// </summary>
		class seq2674_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2674_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2674_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2674_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2674_seq_ closure)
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

				/// <summary>
				/// As in the other child sequences, the third successful call yields the label and
				/// ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "TotalDepreciation";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the fourteenth element, built from var2 and var16 and ending with
		/// "ExpdrOnTrforSaleAsset".
		/// </summary>
		class seq2675_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2675_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2675_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2675_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2675_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "ExpdrOnTrforSaleAsset";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		/// <summary>
		/// Content for the fifteenth element, built from var2 and var17 and ending with
		/// "CapGainUs50".
		/// </summary>
		class seq2676_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2676_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2676_seq_.Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				MappingMapToExcel_file_5.seq2676_seq_ closure;
				int state=1;

				public Enumerator(MappingMapToExcel_file_5.seq2676_seq_ closure)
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
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							current = "CapGainUs50";
							pos++; return true;
					}
					return false;
				}

				public void Dispose()
				{
                    return;
				}
			}
		}

		partial class seq2677_seq_: IEnumerable
		{
			/// <summary>
			/// Receives the shared closure.var2_create_attribute_qname from the last case of
			/// seq2661, like the first slot of every other child sequence.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives closure.var18_create_attribute_qname, the last of the per-element nodes.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Built only once, in case 16 of seq2661, which is the step that also sets that
			/// enumerator's state to 0.
			/// </summary>
			public seq2677_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			/// <summary>
			/// Hands out a new seq2677_seq_.Enumerator over this instance, which is the content
			/// given to the sixteenth element.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2677_seq_.Enumerator(this);
			}
		}

	}

}
