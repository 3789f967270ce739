/*
 * Turns XML input into short three-item sequences: each item is one of two node values passed in,
 * or a number read from the input. There are two kinds of class, and both are lazy enumerables
 * driven by an integer state machine inside a nested Enumerator. Each "_filter" class takes an
 * input sequence and yields those ITR4 children of its first node that contain a PARTA_OI element.
 * Each "_seq_" class is built around one such node (var3_current). It yields two caller-supplied
 * nodes, then a numeric text read from a fixed element path under PARTA_OI. Nothing is evaluated
 * until MoveNext runs, so a failing lookup or parse only surfaces while the sequence is being
 * iterated.
 */
using System.Collections;
using System.Xml.Schema;
using System.Collections.Generic;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq2385_seq_: IEnumerable
		{
			/// <summary>
			/// Stores the two leading nodes and the context node for later. Nothing is read from
			/// var3_current until the enumerator reaches its third step.
			/// </summary>
			public seq2385_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new Enumerator with its own state and position. Several
			/// enumerations of the same instance therefore do not interfere, and each one
			/// recomputes the third value.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// A hand-written iterator: state 1 yields the first node, state 2 the second, state 3
			/// the computed value, and state 0 means finished. Exactly three items come out, then
			/// MoveNext returns false.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2385_seq_ closure;
				public Enumerator(seq2385_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starting at 1 rather than 0 is what lets the first MoveNext run. State 0 is the
				/// end marker that stops the while loop.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Reset puts the machine into the finished state, so a following MoveNext returns
				/// false at once instead of starting over. To iterate again, ask GetEnumerator for
				/// a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far: after the three MoveNext calls of a full run it
				/// reads 1, 2 and then 3, and Reset sets it back to 0.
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
				/// Each case sets the next state before it returns, so the following call resumes
				/// at the next item. The loop only matters when a case breaks instead of returning,
				/// which none of the three cases here do.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The first item is the stored node itself, passed through unchanged.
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
							// State goes to 0 before the value is built. If building it throws,
							// the enumerator is already marked finished.
							case 3:
								state = 0;
								// Reads the text of TotAmtDisallUs37 under AmtDisallUs37 under
								// PARTA_OI, taking the first match at each level. It then chains
								// conversions (decimal, integer, unsigned long, back to decimal,
								// double) and turns the result into a string. For example, the
								// text "1500" passes through as 1500 at each step and comes out as
								// "1500".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotAmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Selects ITR4 children of the first node in the input sequence, keeping only those that
		/// have at least one PARTA_OI child. The input is stored and not read until enumeration
		/// starts.
		/// </summary>
		private class seq2386_filter: IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is used. Any further nodes it holds are
			/// ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2386_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State 1 opens the child scan, state 2 tests and yields matching children one per
			/// call, and state 3 releases the scan and ends.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2386_filter closure;
				public Enumerator(seq2386_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// The live scan over ITR4 children. It is owned by this enumerator and must be
				/// disposed, either in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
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
				/// The while loop lets states 1 and 2 break and continue in the same call. So one
				/// MoveNext may skip many non-matching children before it returns a match or false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Setting up the scan yields nothing. The break goes straight on to
							// state 2 within the same MoveNext call.
							case 1:
								state = 2;
								// The input sequence is read here, on the first MoveNext, not in
								// the constructor. If the first input node has no ITR4 children,
								// state 2 moves to state 3 at once and the enumeration is empty.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							// Once the child scan is exhausted, the state moves to 3 so the next
							// loop pass can clean up and return false.
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A child that fails this test is skipped by the break, and the
								// loop tries the next child. For example, among three ITR4
								// children where only the second has a PARTA_OI, a single call
								// yields the second and the next call ends the sequence.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							// Disposes the child scan and clears the field, so a later Dispose
							// call does not work on the same enumerator again.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the child scan. After a normal end the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-step pattern as seq2385_seq_: two stored nodes, then one derived string. Only
		/// the element path read in the third step differs.
		/// </summary>
		private class seq2387_seq_: IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node that the element path of the third item starts from. It is not touched
			/// until that step runs.
			/// </summary>
			private IMFNode var3_current;
			public seq2387_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2387_seq_ closure;
				public Enumerator(seq2387_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Begins at 1, so the first MoveNext yields the first node.
				/// </summary>
				private int state = 1;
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads NonCompChapXVIIBAmt under AmtDisallUs40 under PARTA_OI,
								// then applies the same conversion chain as the other sequences.
								// For example, the text "0" comes out as "0".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("NonCompChapXVIIBAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Same selection as seq2386_filter: ITR4 children of the first input node that contain
		/// PARTA_OI. It is kept as a separate class with its own enumerator.
		/// </summary>
		private class seq2388_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2388_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2388_filter closure;
				public Enumerator(seq2388_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// The child scan owned by this enumerator, released in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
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
								// Opens the child scan on the first MoveNext, then falls through
								// to state 2 in the same call.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Non-matching children are passed over inside the loop, so
								// callers only ever see nodes that have a PARTA_OI child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							// Ends the sequence for good: with state 0, every later MoveNext
							// returns false without touching the input.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then the TaxAmtOnProfits value from the AmtDisallUs40
		/// group.
		/// </summary>
		private class seq2389_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq2389_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2389_seq_ closure;
				public Enumerator(seq2389_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other sequences, state 1 is the entry point and state 0 the end.
				/// </summary>
				private int state = 1;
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The lookup goes through PARTA_OI, then AmtDisallUs40, then
								// TaxAmtOnProfits, using the first match at each level. The text
								// then goes through the same parse-and-convert chain before
								// becoming the third item.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TaxAmtOnProfits", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator opens no inner enumerators, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Another copy of the ITR4/PARTA_OI filter with identical behaviour and its own enumerator
		/// type.
		/// </summary>
		private class seq2390_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2390_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2390_filter closure;
				public Enumerator(seq2390_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Null until the first MoveNext, and null again once the scan ends or is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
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
								// Only the first element of the input enumerable is used as the
								// parent whose ITR4 children are scanned.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Yields the ITR4 node itself, not its PARTA_OI child. The
								// PARTA_OI test only decides whether the node is kept.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the scan before returning false, so a fully iterated
								// filter holds no open enumerator.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then the WTAmt value under AmtDisallUs40.
		/// </summary>
		private class seq2391_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq2391_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2391_seq_ closure;
				public Enumerator(seq2391_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// State moves 1, 2, 3, then 0, one step per MoveNext call.
				/// </summary>
				private int state = 1;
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: WTAmt text converted through decimal, integer,
								// unsigned long and double, then back to a string. For example,
								// "250" comes out as "250".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("WTAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Another copy of the ITR4 filter, applied to whatever sequence the caller passes in.
		/// </summary>
		private class seq2392_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2392_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2392_filter closure;
				public Enumerator(seq2392_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Owned by this enumerator. Both the end-of-scan state and Dispose release it and
				/// set it to null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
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
								// A new child scan is opened for each enumerator, so separate
								// enumerations each walk the children from the start.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The PARTA_OI test is evaluated anew for every ITR4 child
								// scanned.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Safe to reach after the sequence has ended, because state 3 has already set the
				/// field to null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then the IntSalBonPartner value under AmtDisallUs40.
		/// </summary>
		private class seq2393_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq2393_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2393_seq_ closure;
				public Enumerator(seq2393_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Entry state, advanced by each MoveNext until it reaches 0.
				/// </summary>
				private int state = 1;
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: the first IntSalBonPartner under the first
								// AmtDisallUs40 under the first PARTA_OI of the context node,
								// taken through the shared conversion chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IntSalBonPartner", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Another ITR4 filter that keeps only children containing PARTA_OI.
		/// </summary>
		private class seq2394_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2394_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2394_filter closure;
				public Enumerator(seq2394_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// The live child scan. It stays open between MoveNext calls while matches are
				/// still being yielded.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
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
								// The first call builds the child scan here, and the loop then
								// continues straight into the test in state 2.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A match is returned immediately with state still at 2, so the
								// next call carries on with the following child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							// Reached only after the scan is exhausted. It is the single place
							// where a normal run ends.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// The last three-item sequence here: two stored nodes, then the OthDisallow value under
		/// AmtDisallUs40.
		/// </summary>
		private class seq2395_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq2395_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2395_seq_ closure;
				public Enumerator(seq2395_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Initial state 1, so the first call yields the first stored node.
				/// </summary>
				private int state = 1;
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: the OthDisallow text from the AmtDisallUs40 group
								// under PARTA_OI, converted through the same decimal, integer,
								// unsigned long and double steps into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("OthDisallow", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		private partial class seq2396_filter: IEnumerable
		{
			/// <summary>
			/// The input sequence whose first node is the parent for the ITR4 child scan.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2396_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2396_filter closure;
				public Enumerator(seq2396_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// The child scan this enumerator owns once enumeration begins.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Enumeration starts in state 1, as in the other filter enumerators.
				/// </summary>
				private int state = 1;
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
			}
		}
	}
}
