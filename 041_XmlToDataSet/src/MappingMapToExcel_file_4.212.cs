/*
 * Builds lazily evaluated sequences over XML nodes, each driven by a small state-machine
 * enumerator whose state field resumes work between MoveNext calls (1 means not started, 0 means
 * finished). The filter sequences take the first item of an input sequence, walk its ITR4 child
 * elements and yield only those that hold a PARTA_OI child. seq2440_filter instead screens what
 * seq2441_filter yields, keeping nodes with a UnionExciseDuty element four levels down. The _seq_
 * sequences yield three items: two nodes passed to the constructor, then one numeric leaf under
 * PARTA_OI/AmtDisall43B/AmtUs43B of a third node, reformatted as text. A sequence object only
 * stores its constructor arguments and hands itself as closure to each new enumerator.
 */
using System;
using System.Xml.Serialization;
using Altova.Mapforce;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2430_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Resumes through state: 1 builds the child walk, 2 continues it, 3 releases it, 0
				/// means done. For example, with three ITR4 children where only the second holds
				/// PARTA_OI, the first call skips the first child and returns true with the second
				/// as Current and pos 1. The next call skips the third child, reaches the end,
				/// disposes the walk and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop is left only through the returns inside the cases; once state is 0,
					// every later call falls through to return false.
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The child enumeration is opened on the first MoveNext rather
								// than in the constructor, so nothing is read until the sequence
								// is walked; only the first item of the input sequence is
								// searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							// Falls straight into state 2 within the same call, so the first call
							// can already return a match.
							goto case 2;
							case 2:
							{
								// Skips children that lack a PARTA_OI child; state is set back to
								// 2 on each turn so that a call returning from inside this loop
								// resumes here next time.
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										// When the child walk runs out, control jumps to state 3
										// within the same call, so the enumerator is released and
										// false is returned without needing another call.
										goto case 3;
									}
									// Exists only asks whether FilterElements found at least one
									// PARTA_OI element; the ITR4 element itself, not its PARTA_OI
									// child, becomes Current.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								// pos counts matches handed out so far, so after the first match
								// Position reads 1.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Disposing and nulling the child walk before returning, with
								// state already 0, means later MoveNext calls return false without
								// touching it again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Reached only when MoveNext is entered with state 0, after the sequence ended
					// or after Reset.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the child walk; after exhaustion
				/// it only sees the null left by state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields three items in a fixed order: the two constructor nodes, then the EmpBonusComm
		/// value found under PARTA_OI/AmtDisall43B/AmtUs43B of var3_current, as a string.
		/// </summary>
		private class seq2431_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Keeps the owning sequence so that each step reads the stored nodes from it at
				/// the moment that step runs.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq2431_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, and clears pos; a MoveNext after this
				/// returns false instead of yielding the three items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items produced so far, from 0 up to 3.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Call one yields var1 with pos 1, call two yields var2 with pos 2, and call three
				/// computes the string with pos 3 and sets state 0. Call four returns false. The
				/// XML under var3_current is read only on the third call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// State is advanced before returning so that the next call
								// continues with the second item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the first matching child at each level (PARTA_OI, then
								// AmtDisall43B, then AmtUs43B, then EmpBonusComm), reads the
								// leaf's text and parses it as a decimal. The value then passes
								// through integer, unsigned long, decimal and double conversions,
								// so the text produced comes from DoubleToString, not from the
								// node's original text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmpBonusComm", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because this enumerator opens no child enumeration; it only reads fields
				/// of its closure.
				/// </summary>
				public void Dispose()
				{
				}
				/// <summary>
				/// Last item produced, returned by Current; it is null before the first MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2431_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
			}

			/// <summary>
			/// A new enumerator per call gives each pass its own state and position over the same
			/// three stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Only stores the nodes; no XML is read until the third MoveNext of an enumerator.
			/// </summary>
			public seq2431_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Handed out unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Handed out unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the PARTA_OI path for the third item is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Selects the same elements as seq2430_filter: the ITR4 children of the first input item
		/// that contain a PARTA_OI child.
		/// </summary>
		private class seq2432_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the sequence so that the input is read from it when the walk starts, not
				/// when the enumerator is made.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq2432_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves var2_filter_elements_qname as it is and makes state 0, so a later
				/// MoveNext returns false.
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
				/// Yields the next qualifying ITR4 child, or releases the child walk and returns
				/// false when none remain.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Built from the first item of the input only; further items of
								// var1_filter_elements_qname are never visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// A child qualifies when it has at least one PARTA_OI element
									// beneath it at the first level.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// Clearing the field after disposal keeps a later Dispose from
								// acting on an enumerator already released here.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Covers callers that stop early, while the child walk is still open in state 2.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2432_filter closure;
				/// <summary>
				/// Open only between the first MoveNext and exhaustion or Dispose; null otherwise.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// 1 until the first MoveNext, 2 while walking, 0 once finished.
				/// </summary>
				private int state = 1;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Keeps the input sequence unevaluated; the walk starts with the first MoveNext.
			/// </summary>
			public seq2432_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Same three-item pattern as seq2431_seq_, with IntPayaleToFI as the leaf that supplies
		/// the third item.
		/// </summary>
		private class seq2433_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The closure supplies the two pass-through nodes and the context node.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq2433_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the enumerator finished rather than restarted, because state 0 ends
				/// MoveNext at once.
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
				/// Yields var1, then var2, then the converted leaf value; the fourth call returns
				/// false because state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Each step takes only the first matching child, so if several
								// AmtDisall43B or AmtUs43B elements exist, only the first of each
								// is used.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntPayaleToFI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release; this enumerator holds no child enumeration.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2433_seq_ closure;
				/// <summary>
				/// Initial state 1 means the first call yields the first constructor node.
				/// </summary>
				private int state = 1;
			}

			/// <summary>
			/// Each call starts an independent pass with pos 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// The first two arguments are yielded unchanged; var3_current is used only for the
			/// third item.
			/// </summary>
			public seq2433_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// The same ITR4/PARTA_OI selection as seq2430_filter, kept as a separate class with its
		/// own input.
		/// </summary>
		private class seq2434_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq2434_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Makes state 0, so MoveNext afterwards returns false; the child walk is not
				/// released here.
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
				/// Produces qualifying ITR4 children one per call and closes the walk on
				/// exhaustion.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the input sequence is searched for ITR4
								// children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Children without a PARTA_OI element are skipped inside the
									// same call.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Released as soon as the walk is exhausted, not left for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2434_filter closure;
				/// <summary>
				/// Holds the open walk over ITR4 children between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Only stores the input; nothing is read until enumeration.
			/// </summary>
			public seq2434_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item sequence whose third item is the IntPayaleToFISchBank value under
		/// PARTA_OI/AmtDisall43B/AmtUs43B of var3_current.
		/// </summary>
		private class seq2435_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq2435_seq_ closure)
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
				/// The fixed sequence state 1 → 2 → 3 → 0 yields three items, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The node's text is parsed as a decimal and converted through
								// integer, unsigned long and double before becoming a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntPayaleToFISchBank", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2435_seq_ closure;
				/// <summary>
				/// 1 at construction; each yield advances it by one until the third yield sets it
				/// to 0.
				/// </summary>
				private int state = 1;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Stores two nodes to pass through and one context node to read from.
			/// </summary>
			public seq2435_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Another ITR4 filter with PARTA_OI as its condition, over its own input sequence.
		/// </summary>
		private class seq2436_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq2436_filter closure)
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
				/// Walks the ITR4 children of the first input item and returns each one that
				/// contains PARTA_OI.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The walk is opened once per enumerator, on its first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Releases the walk on exhaustion before returning false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Covers callers that abandon the walk early; after exhaustion the field is
				/// already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2436_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Only stores the input sequence; nothing is evaluated here.
			/// </summary>
			public seq2436_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item sequence whose third item is the LeaveEncashPayable value under
		/// PARTA_OI/AmtDisall43B/AmtUs43B of var3_current.
		/// </summary>
		private class seq2437_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq2437_seq_ closure)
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
				/// Yields the first constructor node, then the second, then the converted leaf,
				/// then reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Only the first match at each of the four levels is followed, and
								// only on the third call.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LeaveEncashPayable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2437_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first call yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// The three nodes are kept as references for later MoveNext calls.
			/// </summary>
			public seq2437_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// ITR4 filter with the same PARTA_OI test as seq2430_filter.
		/// </summary>
		private class seq2438_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq2438_filter closure)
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
				/// Returns true with each ITR4 child of the first input item that holds PARTA_OI,
				/// and false after the last one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								for (;;)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Only the presence of PARTA_OI is tested; its content plays
									// no part in the choice.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The walk is released once and nulled so that Dispose later has
								// nothing left to release.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2438_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// 1 means the walk is not yet opened.
				/// </summary>
				private int state = 1;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Stores the input for lazy use.
			/// </summary>
			public seq2438_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item sequence whose third item is read from a leaf spelled TotAmtUs43b; element
		/// names are matched with their case, so this name selects only an element written exactly
		/// that way.
		/// </summary>
		private class seq2439_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq2439_seq_ closure)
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
				/// Yields var1 with pos 1, var2 with pos 2 and the converted TotAmtUs43b value with
				/// pos 3, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The same four-level path and conversion chain as the other
								// three-item sequences, ending in TotAmtUs43b.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtUs43b", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2439_seq_ closure;
				/// <summary>
				/// Set to 0 by the third yield, after which MoveNext returns false.
				/// </summary>
				private int state = 1;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Only stores the three nodes.
			/// </summary>
			public seq2439_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Screens the items yielded by a seq2441_filter built over the same input, keeping those
		/// that hold a UnionExciseDuty element under
		/// PARTA_OI/AmtExciseCustomsVATOutstanding/ExciseCustomsVAT.
		/// </summary>
		private class seq2440_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq2440_filter closure)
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
				/// Pulls items from a seq2441_filter enumerator and returns the first one that
				/// passes the UnionExciseDuty test; when that enumerator ends, it disposes of it
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// A fresh seq2441_filter enumerator is created per pass, so this
								// enumerator owns it and must release it.
								var2_filter = new MappingMapToExcel_file_4.seq2441_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								for (;;)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Follows the first PARTA_OI, then the first
									// AmtExciseCustomsVATOutstanding, then the first
									// ExciseCustomsVAT, and asks whether any UnionExciseDuty child
									// exists there; the item from seq2441_filter is what becomes
									// Current.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
										break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Disposing the inner enumerator here also runs its own cleanup
								// before this one reports the end.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the caller stops before exhaustion.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2440_filter closure;
				/// <summary>
				/// The inner seq2441_filter enumerator; it is open only while this enumerator is in
				/// state 2.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// The same input is passed on to seq2441_filter when the walk starts.
			/// </summary>
			public seq2440_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		private partial class seq2441_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Keeps the owning sequence so the enumeration can read its input when it starts.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq2441_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state 0 and clears pos without touching var2_filter_elements_qname.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items handed out so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Last item produced, or null before the first one.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2441_filter closure;
				/// <summary>
				/// Starts null; Reset leaves it as it is.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Starts at 1, the not-yet-started state.
				/// </summary>
				private int state = 1;
			}

			/// <summary>
			/// Each call yields an enumerator with its own state, starting from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Stores the input sequence that seq2440_filter also passes in.
			/// </summary>
			public seq2441_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Input whose first item is the starting point for the enumeration.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
