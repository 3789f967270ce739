/*
 * Builds lazily evaluated node sequences for a mapping from income-tax return XML. Filter
 * enumerators pick ITR4 elements under the first input item whose ScheduleBFLA section holds a
 * given child path. Sequence enumerators emit three values: two supplied attribute nodes, then a
 * number read from a ScheduleBFLA path and turned back into text. The filters can nest: seq1240
 * and seq1243 each wrap a fresh ITR4 filter (seq1241, seq1244) and narrow its results by requiring
 * a deeper IncBFLA child. The enumerators are small state machines whose state field decides, on
 * each MoveNext, whether to start, resume or finish, and nothing is read from the XML until a
 * caller enumerates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1240_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence without evaluating it. Each new enumerator hands it to a
			/// fresh seq1241_filter, so every enumeration reads it again.
			/// </summary>
			public seq1240_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator starting in state 1, so two loops over
			/// the same instance do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State values: 1 means not started, 2 means the inner enumerator is open and being
			/// advanced, 3 means the inner sequence ran out and must be released, and 0 means
			/// finished.
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext creates the inner enumerator.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts items yielded so far, not candidates examined; rejected candidates leave
				/// it unchanged.
				/// </summary>
				private int pos = 0;

				private seq1240_filter closure;

				public Enumerator(seq1240_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Inner enumerator over seq1241_filter results. It is open only while state is 2,
				/// and it is null before the first MoveNext and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Moves straight to state 0 and zeroes the count. A later MoveNext returns false
				/// instead of starting over, and an open inner enumerator is left for Dispose to
				/// release.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Number of items returned by MoveNext so far; 0 before the first call.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				/// <summary>
				/// Holds the last accepted ITR4 element and keeps that value after MoveNext returns
				/// false.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Resumes where the previous call stopped. State 1 falls out of the switch to open
				/// the inner filter, state 2 jumps back into the loop to fetch the next candidate,
				/// and state 3 jumps to cleanup. Returns true once per accepted element and false
				/// once the inner sequence is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_0;
						case 3:
							goto label_1;
						default:
							continue;
						}

						// State is set to 2 before the inner enumerator exists, and the enumerator
						// is created only on this first pass.
						this.state = 2;
						// Candidates come from seq1241_filter, so each one already has
						// OthSrcExclRaceHorse inside its first ScheduleBFLA. This loop adds the
						// deeper IncBFLA/BFUnabsorbedDeprSetoff test.
						this.var2_filter = new seq1241_filter (closure.var1_filter_elements_qname).GetEnumerator();
				label_0:
						while (true)
						{
							this.state = 2;
							// Running out of candidates sets state 3 and jumps to cleanup, so the
							// inner enumerator is released in the same call that returns false.
							if (!var2_filter.MoveNext())
							{
								this.state = 3;
								goto label_1;
							}
							
							// Only the first match at each level is tested: the first
							// ScheduleBFLA, its first OthSrcExclRaceHorse, then that one's first
							// IncBFLA. A BFUnabsorbedDeprSetoff under a second IncBFLA is not
							// seen. Example: an ITR4 whose first IncBFLA lacks that child fails
							// the test, and the loop fetches the next candidate.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
							break;
							this.state = 2;
						}
						// State stays 2, so the next call jumps to label_0 and goes on with the
						// following candidate.
						this.current = var2_filter.Current;
						this.pos++;
						return true;
						
					label_1:
						this.state = 0;
						// Releases the inner enumerator and clears the field. With state now 0,
						// later MoveNext calls return false without touching it.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;

						return false;
					}

					// Reached when MoveNext is called in state 0, that is after completion or
					// after Reset.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; state is not
				/// changed.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;

				}

			}
		}

		/// <summary>
		/// Selects ITR4 elements from the ITR4 namespace that are children of the first item of the
		/// input sequence and that have an OthSrcExclRaceHorse element inside their first
		/// ScheduleBFLA child. Each GetEnumerator call starts a new search, driven by the same
		/// state scheme as seq1240_filter: 1 start, 2 iterating, 3 cleanup, 0 finished.
		/// </summary>
		private class seq1241_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. It is read only through First, so any items after the first are
			/// ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1241_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1241_filter closure;

				public Enumerator(seq1241_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over the ITR4 children of the first input item, created on the first
				/// MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Moves straight to the finished state, so later MoveNext calls return false; the
				/// ITR4 enumerator is not rewound.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Same resume logic as the wrapping filter: each true return leaves state 2 so the
				/// next call continues the child scan.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_0;
						case 3:
							goto label_1;
						default:
							continue;
						}

						this.state = 2;
						// Only the first input item is searched. Example: with two root nodes in
						// the input, ITR4 elements under the second are never produced.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				label_0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								this.state = 3;
								goto label_1;
							}
							
							// Tests only the first ScheduleBFLA child, so an OthSrcExclRaceHorse
							// under a later ScheduleBFLA does not qualify the candidate.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))
							break;
							this.state = 2;
						}
						// Yields the ITR4 element itself, not the nested node that matched, so
						// consumers navigate from the return element again.
						this.current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						
					label_1:
						this.state = 0;
						// Disposal happens here on normal completion; Dispose below covers callers
						// that stop before the end.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;

				}

			}
		}

		/// <summary>
		/// Produces exactly three items in order. These are the first constructor node, the second
		/// constructor node, and then the BFUnabsorbedDeprSetoff value found under var3_current,
		/// returned as a string.
		/// </summary>
		private class seq1242_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three nodes; the numeric value is read from var3_current on the
			/// third MoveNext.
			/// </summary>
			public seq1242_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Values 1, 2 and 3 pick which of the three items the next MoveNext returns; 0
				/// means all three have been returned.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1242_seq_ closure;

				public Enumerator(seq1242_seq_ closure)
				{
					this.closure = closure;
				}

				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Each call handles one state and returns at once, with no input loop. After the
				/// third item, state 0 makes further calls return false. Position reads 1, 2 and 3
				/// after the successive calls.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							// The first two items are returned exactly as passed in, null
							// included.
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Reads the text of
							// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/BFUnabsorbedDeprSetoff,
							// taking the first element at each step. It parses the text as a
							// decimal and passes it through integer, unsigned-long, decimal and
							// double forms before DoubleToString. Example: the text 5000 stays
							// 5000 at every step. A fractional part cannot survive the integer
							// step, and a negative value cannot be held as an unsigned long.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Two-stage filter with the same structure as seq1240_filter. Here the extra condition is
		/// a BFAllUs35Cl4Setoff element under the first IncBFLA, and candidates come from
		/// seq1244_filter.
		/// </summary>
		private class seq1243_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1243_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1243_filter closure;

				public Enumerator(seq1243_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Inner seq1244_filter enumerator, open only while state is 2.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Same control flow as seq1240_filter's MoveNext. State 1 opens the inner filter,
				/// state 2 resumes it, and state 3 releases it.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_0;
						case 3:
							goto label_1;
						default:
							continue;
						}

						this.state = 2;
						// Each start builds a new seq1244_filter over the stored input, so the
						// ITR4 search runs again for every enumeration.
						this.var2_filter = new seq1244_filter (closure.var1_filter_elements_qname).GetEnumerator();
				label_0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter.MoveNext())
							{
								this.state = 3;
								goto label_1;
							}
							
							// A candidate is kept only if
							// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/BFAllUs35Cl4Setoff exists,
							// following the first element at each step. The first two steps repeat
							// the inner filter's test, and the last two add the new condition.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
							break;
							this.state = 2;
						}
						// Leaves state 2 so the next call resumes the candidate loop.
						this.current = var2_filter.Current;
						this.pos++;
						return true;
						
					label_1:
						this.state = 0;
						// Releases the inner filter once its candidates are exhausted.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;

						return false;
					}

					return false;
				}

				/// <summary>
				/// Covers callers that abandon enumeration before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;

				}

			}
		}

		/// <summary>
		/// Same selection as seq1241_filter: ITR4 children of the first input item that contain
		/// OthSrcExclRaceHorse in their first ScheduleBFLA.
		/// </summary>
		private class seq1244_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1244_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1244_filter closure;

				public Enumerator(seq1244_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over the ITR4 children, created on the first MoveNext and cleared
				/// after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_0;
						case 3:
							goto label_1;
						default:
							continue;
						}

						this.state = 2;
						// Only the first item of the input sequence is searched for ITR4 children.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				label_0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								this.state = 3;
								goto label_1;
							}
							
							// The test looks only at the first ScheduleBFLA child of each
							// candidate.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))
							break;
							this.state = 2;
						}
						// Yields the ITR4 element, which seq1243_filter then tests further.
						this.current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						
					label_1:
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;

				}

			}
		}

		/// <summary>
		/// Three-item sequence like seq1242_seq_: two given nodes, then the BFAllUs35Cl4Setoff
		/// value as text.
		/// </summary>
		private class seq1245_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1245_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Values 1, 2 and 3 select the item returned next; 0 ends the sequence.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1245_seq_ closure;

				public Enumerator(seq1245_seq_ closure)
				{
					this.closure = closure;
				}

				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// One item per call; after the third, state 0 makes MoveNext return false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Same parse-and-convert chain as seq1242_seq_, with only the final
							// element name changed. A change to the conversion has to be repeated
							// in each copy. Example: the text 250 comes out of each step as 250.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							this.pos++;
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
		/// Same ITR4 selection as seq1241_filter and seq1244_filter: ITR4 children of the first
		/// input item whose first ScheduleBFLA contains OthSrcExclRaceHorse.
		/// </summary>
		private class seq1246_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1246_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1246_filter closure;

				public Enumerator(seq1246_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over the candidate ITR4 children; null before the first MoveNext and
				/// after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// State 1 opens the child scan, state 2 resumes it, and state 3 releases it before
				/// returning false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_0;
						case 3:
							goto label_1;
						default:
							continue;
						}

						this.state = 2;
						// A new FilterElements scan is built on every enumeration, taken from the
						// first input item only.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				label_0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								this.state = 3;
								goto label_1;
							}
							
							// Accepts a candidate when its first ScheduleBFLA has any
							// OthSrcExclRaceHorse child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))
							break;
							this.state = 2;
						}
						// State stays 2 so the following call continues after this candidate.
						this.current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						
					label_1:
						this.state = 0;
						// Normal-completion cleanup; Dispose handles early exit.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;

				}

			}
		}

		/// <summary>
		/// Three-item sequence whose third value is IncOfCurYrAfterSetOffBFLosses under the first
		/// OthSrcExclRaceHorse's first IncBFLA in the first ScheduleBFLA of var3_current.
		/// </summary>
		private class seq1247_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1247_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Values 1, 2 and 3 pick the next item; 0 means the sequence is done.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1247_seq_ closure;

				public Enumerator(seq1247_seq_ closure)
				{
					this.closure = closure;
				}

				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Returns the two stored nodes on the first two calls and the converted number on
				/// the third.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The value passes through decimal, integer, unsigned long, decimal
							// and double before becoming text. Only whole, non-negative amounts
							// can pass through every step unchanged; for example, 1200 stays 1200.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release here.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Selects ITR4 children of the first input item whose first ScheduleBFLA contains an
		/// OthSrcRaceHorse element instead of OthSrcExclRaceHorse.
		/// </summary>
		private class seq1248_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1248_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1248_filter closure;

				public Enumerator(seq1248_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Enumerator over the candidate ITR4 children, opened on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Same state handling as the other single-stage filters: 1 start, 2 resume, 3
				/// cleanup, 0 finished.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_0;
						case 3:
							goto label_1;
						default:
							continue;
						}

						this.state = 2;
						// Candidates are the ITR4 children of the first input item only.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				label_0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								this.state = 3;
								goto label_1;
							}
							
							// Only the first ScheduleBFLA child is checked for OthSrcRaceHorse.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))))
							break;
							this.state = 2;
						}
						// Yields the ITR4 element and keeps state 2 for resumption.
						this.current = var2_filter_elements_qname.Current;
						this.pos++;
						return true;
						
					label_1:
						this.state = 0;
						// Releases the child scan once no candidates remain.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;

				}

			}
		}

		/// <summary>
		/// Three-item sequence whose third value is IncOfCurYrUndHeadFromCYLA, read under the
		/// OthSrcRaceHorse branch of ScheduleBFLA/IncBFLA.
		/// </summary>
		private class seq1249_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1249_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Values 1, 2 and 3 choose the next item; 0 ends the sequence.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;

				private seq1249_seq_ closure;

				public Enumerator(seq1249_seq_ closure)
				{
					this.closure = closure;
				}

				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// One item per call: the two stored nodes, then the converted amount.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The path here runs through OthSrcRaceHorse, unlike the earlier
							// sequences. The conversion chain is the same, so a fractional or
							// negative amount cannot keep its value through the integer and
							// unsigned-long steps.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName ("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// No inner enumerator is opened, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}

		private partial class seq1250_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, stored unevaluated and read again by each enumerator through its
			/// closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only captures the input; filtering is deferred until enumeration.
			/// </summary>
			public seq1250_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a fresh enumerator in state 1 on each call, so enumerations are independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Begins at 1, the not-started state used by the other filters; Reset moves it to
				/// 0.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Count of items returned so far, exposed through Position.
				/// </summary>
				private int pos = 0;

				private seq1250_filter closure;

				public Enumerator(seq1250_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Inner enumerator slot used by this filter's MoveNext and released with
				/// MFEnumerator.Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Sets the finished state and zeroes the count rather than rewinding the inner
				/// enumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Reports how many items have been yielded, 0 before any.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				/// <summary>
				/// The last yielded item; it keeps its value after the sequence ends.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}
	}
}
