/*
 * Supplies lazy node sequences for the MappingMapToExcel_file_5 mapping, which is built on
 * Altova's library. The filter classes pick, from the first node of an input sequence, each ITR5
 * child element that holds at least one ITRScheduleAMTC child. The three-item classes yield a
 * given node, then a new attribute whose value is "n", then a whole-number string read from one
 * element below a given node. Each sequence class stores its inputs at construction and passes
 * itself to a nested Enumerator as closure, so every GetEnumerator call starts an independent
 * pass. Each enumerator is a state machine: an int state marks where the next MoveNext resumes,
 * pos counts yielded items, and state 0 means finished. Nothing is computed until MoveNext runs,
 * so exceptions from the node functions or from number parsing surface during enumeration.
 */
using Altova;

using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq3449_seq_: IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call: state 1 gives the stored node, state 2 a new
				/// attribute, and state 3 the converted number. Each case sets the next state
				/// before returning true, so the following call resumes at the right step. Once
				/// state is 0 the while loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the node captured at construction, returned as it
								// is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								// Second item: an attribute named by the captured QName, with the
								// boxed string "n" as its value; it is built again on every pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								// Setting state to 0 before returning makes this the last item, so
								// the next MoveNext call falls straight through to return false.
								state = 0;
								// Reads the first TaxOthProvisions child of the first
								// ITRScheduleAMTC child of the current node and takes its text.
								// The text is parsed as a decimal, then converted to integer,
								// unsigned long, decimal and double before it becomes a string
								// again. The chain reads from the inside out, and any fraction is
								// lost at the integer step. For the text "1500", every step keeps
								// the value 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxOthProvisions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, which happens after the third item or after
					// Reset.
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
		/// Lazy filter over the ITR5 elements under the first node of the input sequence, keeping
		/// only those that contain an ITRScheduleAMTC element.
		/// </summary>
		private class seq3450_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is read, once per enumeration pass.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3450_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state and count, so separate passes
			/// do not share progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Besides Current and MoveNext, this enumerator exposes Position and Reset.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last matched ITR5 element; it keeps that value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of elements yielded so far, exposed through Position; skipped elements
				/// are not counted.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning filter, which gives access to the input sequence.
				/// </summary>
				private MappingMapToExcel_file_5.seq3450_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR5 children. It is created on the first MoveNext and
				/// released at the end of the scan or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means inside the scan of ITR5 children, 3 means the scan
				/// ended and needs cleanup, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3450_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Clears the count and sets the finished state; a fresh pass comes from calling
				/// GetEnumerator again.
				/// </summary>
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
				/// On the first call (state 1) the switch breaks out to build the inner enumerator.
				/// Later calls jump back into the scan (state 2) or go to cleanup (state 3).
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
								goto L0;

							case 3:
								goto L1;

							default:
								continue;
						}
						// Marked as scanning before the inner enumerator is built, so the next
						// call resumes the loop instead of rebuilding it.
						state = 2;
						// Gets the ITR5 children of the first item of the input sequence; the cast
						// requires that item to be a node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))
.GetEnumerator();
						L0:
						while (true)
						{
							// Set on every turn, so a call that returned from inside the loop
							// resumes here through goto L0.
							state = 2;
							// When the inner sequence is exhausted, the state moves to 3 and
							// control jumps to cleanup.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps the element only if it has at least one ITRScheduleAMTC child;
							// otherwise the loop moves on to the next ITR5 element. For children A
							// (no match), B (match) and C (match), successive calls yield B, then
							// C, then false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;

							state = 2;
						}
							// State is still 2 here, so the next call continues with the element
							// after this one.
							current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						// Cleanup: mark the enumerator finished, release the inner enumerator and
						// drop the reference, so a later Dispose is passed null instead of the
						// spent enumerator.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					// Reached only once state is 0.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the caller stops before the end.
				/// MFEnumerator.Dispose receives null if the scan already finished or never
				/// started.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence: the captured node, a new attribute with the value "n", then the
		/// AmtTaxCreditAvailable value read under ITRScheduleAMTC.
		/// </summary>
		private class seq3451_seq_: IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node below which the element for the third item is looked up.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3451_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each pass gets its own enumerator, starting at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3451_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 select the next item; 0 means all three have been yielded.
				/// </summary>
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3451_seq_ closure)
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
				/// One item per call for states 1 to 3, then false on every later call.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Uses the same conversion chain as the other numeric items,
								// reading the first AmtTaxCreditAvailable child of the first
								// ITRScheduleAMTC child of the current node.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtTaxCreditAvailable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() 
				{
				}

			}

		}

		/// <summary>
		/// Filter with the same logic as seq3450_filter: it yields the ITR5 children of the first
		/// input node that contain ITRScheduleAMTC, one per MoveNext.
		/// </summary>
		private class seq3452_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3452_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3452_filter closure;
				/// <summary>
				/// Live only between the first MoveNext and the end of the scan or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3452_filter closure)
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
				/// State 1 builds the scan, state 2 resumes it and state 3 cleans up; 0 ends
				/// enumeration.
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
								goto L0;

							case 3:
								goto L1;

							default:
								continue;
						}
						state = 2;
						// Built on the first call only; state 2 keeps later calls inside the loop.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))
.GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// ITR5 elements without an ITRScheduleAMTC child are skipped, neither
							// yielded nor counted in pos.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;

							state = 2;
						}
							current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						// End of scan: the state is set to finished, then the inner enumerator is
						// released and dropped.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Covers a scan that the caller abandons early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose value comes from an AmtCredit element directly under the
		/// current node, with no ITRScheduleAMTC step in between.
		/// </summary>
		private class seq3453_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Expected to be the element that directly holds AmtCredit.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3453_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3453_seq_ closure;
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3453_seq_ closure)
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
				/// Node, then attribute, then number; after the third item, false is returned.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Looks only one level down, at the first AmtCredit child of the
								// current node, then applies the decimal-to-integer-to-string
								// chain. If the element held "250.75", the fraction would be lost
								// at the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtCredit", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Filter over the ITR5 children of the first input node, keeping those with an
		/// ITRScheduleAMTC child.
		/// </summary>
		private class seq3454_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3454_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3454_filter closure;
				/// <summary>
				/// Inner scan state, shared across MoveNext calls until cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3454_filter closure)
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
								break;

							case 2:
								goto L0;

							case 3:
								goto L1;

							default:
								continue;
						}
						state = 2;
						// Only the first item of the input sequence is used as the parent for ITR5
						// lookup.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))
.GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The match test looks only for the presence of ITRScheduleAMTC, not
							// at its content.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;

							state = 2;
						}
							current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						// Finishes the scan and releases the inner enumerator exactly at the end
						// of the sequence.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose value comes from a BalAmtCreditCarryFwd element directly under
		/// the current node.
		/// </summary>
		private class seq3455_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node that holds BalAmtCreditCarryFwd as a direct child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3455_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3455_seq_ closure;
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3455_seq_ closure)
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
				/// Three calls yield node, attribute and value; from then on, false.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Reads the first BalAmtCreditCarryFwd child of the current node
								// and converts its text through decimal, integer, unsigned long,
								// decimal and double into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalAmtCreditCarryFwd", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Filter yielding the ITR5 children of the first input node that contain ITRScheduleAMTC.
		/// </summary>
		private class seq3456_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3456_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3456_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3456_filter closure)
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
				/// Resumable scan: the stored state decides between starting, continuing and
				/// cleaning up.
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
								goto L0;

							case 3:
								goto L1;

							default:
								continue;
						}
						state = 2;
						// Creates the inner ITR5 enumerator once per pass.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))
.GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Non-matching elements are passed over inside the loop without
							// returning.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;

							state = 2;
						}
							current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						// Marks the pass finished and releases the inner enumerator.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator for a pass that did not reach the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose value is read from TaxSection115JD under ITRScheduleAMTC.
		/// </summary>
		private class seq3457_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Parent whose ITRScheduleAMTC child holds TaxSection115JD.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3457_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3457_seq_ closure;
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3457_seq_ closure)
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
				/// Same three-step pattern: node, attribute, then number.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Reads the first TaxSection115JD child of the first
								// ITRScheduleAMTC child of the current node, then applies the
								// integer-then-string conversion chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxSection115JD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Filter yielding the ITR5 children of the first input node that contain ITRScheduleAMTC.
		/// </summary>
		private class seq3458_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3458_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3458_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3458_filter closure)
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
				/// Start, resume or clean up, depending on the stored state.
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
								goto L0;

							case 3:
								goto L1;

							default:
								continue;
						}
						state = 2;
						// The ITR5 children of the first input item form the scanned sequence.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))
.GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Yields only ITR5 elements that have an ITRScheduleAMTC child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;

							state = 2;
						}
							current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						// Closes the pass and releases the inner enumerator.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the pass ended early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose value is read from AmtLiabilityAvailable under
		/// ITRScheduleAMTC.
		/// </summary>
		private class seq3459_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Parent whose ITRScheduleAMTC child holds AmtLiabilityAvailable.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3459_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq3459_seq_ closure;
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3459_seq_ closure)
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
				/// Node, attribute and number on three successive calls; false afterwards.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Reads the first AmtLiabilityAvailable child of the first
								// ITRScheduleAMTC child of the current node and converts it to a
								// whole-number string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtLiabilityAvailable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleAMTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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

		private partial class seq3460_seq_: IEnumerable
		{
			/// <summary>
			/// Thirteen captured inputs (QNames, element and attribute nodes, and one input
			/// sequence), all set once by the constructor.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// The only sequence-typed input; all the other fields hold a single QName or node.
			/// </summary>
			private IEnumerable var12_filter_elements_qname;
			private Altova.Types.QName var13_create_qname;
			/// <summary>
			/// Stores every argument unchanged without checking it, so null values are kept as
			/// given.
			/// </summary>
			public seq3460_seq_ (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, IEnumerable var12_filter_elements_qname, Altova.Types.QName var13_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var13_create_qname = var13_create_qname;
			}
			/// <summary>
			/// The enumerator receives this instance as closure and so can reach all thirteen
			/// fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Owning sequence that holds the captured inputs.
				/// </summary>
				private MappingMapToExcel_file_5.seq3460_seq_ closure;
				/// <summary>
				/// Starts at 1 like the other enumerators here; Reset sets it to 0.
				/// </summary>
				private int state = 1;
				public Enumerator (MappingMapToExcel_file_5.seq3460_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Clears the count and sets the finished state.
				/// </summary>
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
