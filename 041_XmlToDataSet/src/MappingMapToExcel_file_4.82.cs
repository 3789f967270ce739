/*
 * Lazy sequence classes select XML nodes and assemble small three-item sequences for one mapping
 * step. The filter classes come in pairs. The inner one takes the first node of an input sequence,
 * walks its ITR4 children and keeps those with a ScheduleOS child. The outer one wraps it and
 * keeps only nodes whose first ScheduleOS has an IncOthThanOwnRaceHorse child. The three-item
 * classes yield two given nodes and then one amount read from ScheduleOS/IncOthThanOwnRaceHorse
 * below a third node, as text. Each enumerator is a small state machine that reads nothing until
 * MoveNext is first called.
 */
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq910_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call builds a fresh enumerator over the same closure, so two loops over one
			/// seq910_filter run independently and each re-reads the input sequence from its start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq910_filter.Enumerator(this);
			}

			/// <summary>
			/// State machine for the outer filter: state 1 means not started, 2 means scanning the
			/// inner filter, 3 means finished but still holding the inner enumerator, and 0 means
			/// done. The inner enumerator is created on the first MoveNext, not in the constructor.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded node; it keeps its value after MoveNext returns false, so read it
				/// only after a true result.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, raised just before each true return; after the
				/// first match Position is 1, after the second it is 2.
				/// </summary>
				int pos;
				private seq910_filter closure;

				/// <summary>
				/// Enumerator of the inner seq911_filter; it lives from the first MoveNext until
				/// the sequence ends or Dispose is called, and is set to null once released.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq910_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false at once
				/// without reading the input again; the inner enumerator is not touched here.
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
				/// Advances the inner seq911_filter until it yields a node that has an
				/// IncOthThanOwnRaceHorse element under its first ScheduleOS child, then returns
				/// that node. If the inner filter gives nodes A, B and C and only B passes, the
				/// first call skips A and returns true with B. The next call tests C, reaches the
				/// end and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
					case 2:
						// The inner enumerator is built only once; later calls arrive in state 2
						// and continue from where the inner sequence stopped.
						if (state == 1) {
						state = 2;
						// The outer filter hands its own input sequence to a new seq911_filter, so
						// both levels read the same input.
						var2_filter = new seq911_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						while (true)
						{
							state = 2;
							// Running out of inner items moves to state 3, whose clean-up disposes
							// the inner enumerator and reports that no more items follow.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Only the first ScheduleOS child is tested, so an
							// IncOthThanOwnRaceHorse element under a later ScheduleOS does not let
							// the node pass. The cast assumes each inner item is an IMFNode.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						// Still being in state 2 here means the loop left through a match, not
						// through exhaustion.
						if (state == 2)
						{
						current = var2_filter.Current;
						pos++;
						return true;
						}
						// Reached only when the inner sequence ran out, so the clean-up in state 3
						// runs within the same call.
						goto case 3;
					// After this state MoveNext keeps returning false, because the outer while
					// loop only runs while state is non-zero.
					case 3:
						state = 0;
						// The field is cleared after release so that a later Dispose call passes
						// null instead of the enumerator already released.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end; after a
				/// completed run the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter of the seq910 chain. From the first item of the given sequence it yields
		/// each ITR4 child that has at least one ScheduleOS child, in document order.
		/// </summary>
		private class seq911_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is ever read, through
			/// Altova.Functions.Core.First.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq911_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq911_filter.Enumerator(this);
			}

			/// <summary>
			/// Same state layout as the outer filter's enumerator, with the ITR4 child enumerator
			/// as the resource it holds and releases.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq911_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq911_filter closure)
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
				/// Walks the ITR4 children of the first input node and returns the next one that
				/// has a ScheduleOS child. With children X (no ScheduleOS) and Y (with one), the
				/// first call skips X and yields Y. The second call finds no more children,
				/// releases the child enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
					case 2:
						if (state == 1) {
						state = 2;
						// The ITR4 name is matched in its own namespace, separate from the one
						// used for ScheduleOS and the elements below it. A namespace change must
						// be made at every copy of these names in the file.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Only existence is tested here. The outer filter and the three-item
							// classes then each use the first ScheduleOS child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						if (state == 2)
						{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						}
						goto case 3;
					case 3:
						state = 0;
						// Released and cleared so that a later Dispose passes null rather than
						// this enumerator a second time.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the ITR4 child enumerator; Reset does not
				/// do this.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence: the two given nodes in order, then the DividendGross value found
		/// under ScheduleOS/IncOthThanOwnRaceHorse of the third node, as text.
		/// </summary>
		private class seq912_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first two fields are yielded unchanged as items one and two.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Read only when the third item is requested, so the number is computed lazily, not
			/// when the sequence is built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq912_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq912_seq_.Enumerator(this);
			}

			/// <summary>
			/// Holds no inner enumerator, so Dispose has nothing to release; state simply counts
			/// through the three items.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq912_seq_ closure;

				int state = 1;

				public Enumerator(seq912_seq_ closure)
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
				/// Each call returns the next of the three items and moves state one step. After
				/// the third item state is 0, so the fourth call returns false. Position reads 1, 2
				/// and 3 after the three true results.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Takes the first ScheduleOS child, its first IncOthThanOwnRaceHorse child
						// and that element's first DividendGross child, and reads the child's
						// text. The text is parsed as a decimal and passed through integer,
						// unsigned long, decimal and double before being formatted as text. A text
						// of 2500 keeps the value 2500 through each step.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DividendGross", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of a second chain, with the same test as seq910_filter, built on
		/// seq914_filter instead.
		/// </summary>
		private class seq913_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed on unchanged to the inner seq914_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq913_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq913_filter.Enumerator(this);
			}

			/// <summary>
			/// Four states as in the other outer filters: 1 not started, 2 scanning, 3 clean-up, 0
			/// done.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq913_filter closure;

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq913_filter closure)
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
				/// Returns the next node from seq914_filter whose first ScheduleOS child contains
				/// an IncOthThanOwnRaceHorse element. Nodes failing the test are skipped inside one
				/// call, so a single MoveNext may consume many inner items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
					case 2:
						if (state == 1) {
						state = 2;
						// Created on the first call only, so building seq913_filter reads nothing
						// from the input.
						var2_filter = new seq914_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// A node without any ScheduleOS child would give First nothing to
							// test. seq914_filter already drops such nodes, so here only the
							// IncOthThanOwnRaceHorse check decides.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						if (state == 2)
						{
						current = var2_filter.Current;
						pos++;
						return true;
						}
						// Exhaustion falls through to the clean-up state in the same call.
						goto case 3;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the seq914_filter enumerator if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter for seq913_filter: yields ITR4 children of the first input item that
		/// contain a ScheduleOS element.
		/// </summary>
		private class seq914_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq914_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq914_filter.Enumerator(this);
			}

			/// <summary>
			/// The child enumerator is created lazily in MoveNext and released either at the end of
			/// the sequence or by Dispose.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq914_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq914_filter closure)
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
				/// Scans ITR4 children in order and stops at the first one with a ScheduleOS child.
				/// The scan resumes from the next child on the following call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
					case 2:
						if (state == 1) {
						state = 2;
						// Only the first item of the input is used; any further items in the
						// sequence are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						if (state == 2)
						{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						}
						goto case 3;
					case 3:
						state = 0;
						// Releasing the child enumerator here means a fully consumed sequence
						// holds no enumerator afterwards.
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
		/// Three-item sequence like seq912_seq_, with the InterestGross value under
		/// ScheduleOS/IncOthThanOwnRaceHorse as the third item.
		/// </summary>
		private class seq915_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node below which ScheduleOS is looked up for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq915_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq915_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq915_seq_ closure;

				int state = 1;

				public Enumerator(seq915_seq_ closure)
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
				/// Yields the two stored nodes, then the converted amount, then reports the end.
				/// Because state reaches 0 together with the third item, no fourth item can appear.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Reads the first InterestGross child of the first IncOthThanOwnRaceHorse
						// child of the first ScheduleOS child of var3_current. The text is
						// converted along the same decimal, integer, unsigned long, decimal,
						// double and text chain as DividendGross, so a text of 700 stays 700 in
						// value.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("InterestGross", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				/// <summary>
				/// Empty because this sequence holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Third outer filter with the same IncOthThanOwnRaceHorse test, built on seq917_filter.
		/// </summary>
		private class seq916_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq916_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq916_filter.Enumerator(this);
			}

			/// <summary>
			/// The inner seq917_filter enumerator is created on the first MoveNext and released in
			/// state 3 or by Dispose.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq916_filter closure;

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq916_filter closure)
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
				/// Pulls nodes from seq917_filter until one has an IncOthThanOwnRaceHorse element
				/// under its first ScheduleOS child. If no node passes, the first call already
				/// returns false and releases the inner enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
					case 2:
						if (state == 1) {
						state = 2;
						// Passes this filter's input through, so the inner filter takes the first
						// item of the same sequence.
						var2_filter = new seq917_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Both element names are matched in the same namespace; only ITR4 uses
							// a different one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						if (state == 2)
						{
						current = var2_filter.Current;
						pos++;
						return true;
						}
						goto case 3;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter for seq916_filter: the ITR4 children of the first input item that have a
		/// ScheduleOS child.
		/// </summary>
		private class seq917_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq917_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq917_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq917_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq917_filter closure)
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
				/// Returns matching ITR4 children one per call, in document order. An ITR4 child
				/// without ScheduleOS is never returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
					case 2:
						if (state == 1) {
						state = 2;
						// The cast assumes the first input item is an IMFNode.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						if (state == 2)
						{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						}
						goto case 3;
					case 3:
						state = 0;
						// State 3 releases the child enumerator and sets state 0 so later calls
						// return false.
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
		/// Three-item sequence like seq912_seq_, with the RentFromMachPlantBldgs value under
		/// ScheduleOS/IncOthThanOwnRaceHorse as the third item.
		/// </summary>
		private class seq918_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Returned unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq918_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq918_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq918_seq_ closure;

				int state = 1;

				public Enumerator(seq918_seq_ closure)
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
				/// States 1, 2 and 3 each yield one item. State 0 ends the sequence, and Reset also
				/// sets it, so after Reset no items are produced.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Reads the first RentFromMachPlantBldgs child along the same
						// ScheduleOS/IncOthThanOwnRaceHorse path and converts its text along the
						// same numeric chain as the other amounts. A text of 1200 keeps the value
						// 1200 at each step.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentFromMachPlantBldgs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Fourth outer filter with the same test, built on seq920_filter.
		/// </summary>
		private class seq919_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq919_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq919_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq919_filter closure;

				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq919_filter closure)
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
				/// Skips inner nodes whose first ScheduleOS child lacks an IncOthThanOwnRaceHorse
				/// element and returns the next node that has one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
					case 2:
						if (state == 1) {
						state = 2;
						// The inner filter gets this filter's own input sequence, not a derived
						// one.
						var2_filter = new seq920_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						if (state == 2)
						{
						current = var2_filter.Current;
						pos++;
						return true;
						}
						// Only exhaustion of the inner sequence reaches this jump; a match returns
						// before it.
						goto case 3;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the seq920_filter enumerator when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter for seq919_filter: the ITR4 children of the first input item that contain a
		/// ScheduleOS element.
		/// </summary>
		private class seq920_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq920_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq920_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq920_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq920_filter closure)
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
				/// Continues the scan of ITR4 children from where the previous call stopped. It
				/// returns the next child with a ScheduleOS element, or releases the child
				/// enumerator and returns false at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
					case 2:
						if (state == 1) {
						state = 2;
						// Takes only the first item of the input sequence as the parent whose ITR4
						// children are scanned.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						if (state == 2)
						{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						}
						goto case 3;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq912_seq_, with the OthersGross value under
		/// ScheduleOS/IncOthThanOwnRaceHorse as the third item.
		/// </summary>
		private class seq921_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose first ScheduleOS/IncOthThanOwnRaceHorse/OthersGross path supplies the
			/// third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq921_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq921_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				private seq921_seq_ closure;

				int state = 1;

				public Enumerator(seq921_seq_ closure)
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
				/// Returns the two stored nodes and then the converted OthersGross amount, one per
				/// call. The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Reads the first OthersGross child along the same path and converts its
						// text along the same decimal, integer, unsigned long, decimal, double and
						// text chain. A text of 350 keeps the value 350 through each step.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthersGross", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		private partial class seq922_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence kept for enumeration, in the same role as the inputs of the other
			/// filter classes.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq922_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
