/*
 * Builds short fixed sequences, plus the stored state of a larger join, for an XML mapping. Each
 * seqNN_seq_ class takes two IMFNode values in its constructor and hands out enumerators that
 * yield the first node, then the second node, then one constant string label, counting positions
 * as they go. Every enumerator keeps its own state and pos and reads the nodes through its closure
 * reference, so several walks over one sequence do not disturb each other. seq33_join stores a
 * source enumerable, two QName values and many IMFNode values, and its enumerator keeps one
 * IEnumerator field per nested source beside the same state/pos counters.
 */
using Altova.Types;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System;
using Altova.Mapforce;
using System.Web;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
			private partial class seq18_seq_ : System.Collections.IEnumerable
			{
				private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					/// <summary>
					/// Advances seq18's three-step sequence. State 1 yields
					/// closure.var1_create_attribute_qname, state 2 yields
					/// closure.var2_create_attribute_qname, state 3 yields the label "Dob", and
					/// state 0 means the sequence is finished.
					/// </summary>
					public bool MoveNext()
					{
						// Every case returns, so one call runs at most one pass of this loop. Once
						// state reaches 0 the loop is skipped and the call falls through to return
						// false.
						while (state != 0)
						{
							switch (state)
							{
								// State is set to the next step before the item is stored, so the
								// next call resumes at step 2. pos becomes 1 and matches the
								// 1-based position of the item in Current.
								case 1:
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								// The second captured node comes out in the same way. A null node
								// is still yielded and counted, because nothing here checks the
								// value.
								case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								// Setting state to 0 here makes this the last true result. Trace
								// from a fresh start: the calls return true, true, true, then
								// false, and pos reads 1, 2, 3, 3.
								case 3:
									state = 0;
									current = "Dob";
									pos++;
									return true;
							}
						}
						// This point is reached only when state is 0. current and pos are left
						// alone, so after the end Current still holds "Dob" and Position still
						// reads 3.
						return false;
					}
					/// <summary>
					/// The enumerator holds no unmanaged or disposable resources, so there is
					/// nothing to release.
					/// </summary>
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Yields the same two-node-plus-label pattern as seq18, with "PAN" as the label. The
			/// nodes are passed in by the caller and read only when an enumerator reaches them.
			/// </summary>
			private class seq19_seq_ : System.Collections.IEnumerable
			{
				/// <summary>
				/// These are set only in the constructor and are private, so every enumerator made
				/// from this instance sees the same pair of nodes.
				/// </summary>
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				/// <summary>
				/// The nodes are stored as given, null included. A null node is later yielded as a
				/// null item.
				/// </summary>
				public seq19_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				/// <summary>
				/// Each call builds a new enumerator that starts at state 1 and pos 0, so the
				/// sequence can be walked again by asking for a new enumerator.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				/// <summary>
				/// A hand-written iterator: state records which of the three items comes next, and
				/// current holds the last one yielded.
				/// </summary>
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					/// <summary>
					/// Back-reference to the owning sequence. The nodes are read from it at
					/// MoveNext time rather than copied into the enumerator.
					/// </summary>
					private seq19_seq_ closure;
					/// <summary>
					/// This is null until the first successful MoveNext, following the default for
					/// an object field.
					/// </summary>
					private object current;
					/// <summary>
					/// 1, 2 and 3 select the next item to yield, and 0 marks the end. Only MoveNext
					/// and Reset change this value.
					/// </summary>
					private int state = 1;
					/// <summary>
					/// Counts the items yielded so far. It is 0 before the first MoveNext and 3
					/// after the last.
					/// </summary>
					private int pos = 0;
					public Enumerator(seq19_seq_ closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					/// <summary>
					/// Gives the count of items yielded so far, which is also the 1-based index of
					/// Current while the walk is running.
					/// </summary>
					public int Position
					{
						get
						{
							return pos;
						}
					}
					/// <summary>
					/// Returns the last yielded item without advancing. Before the first MoveNext
					/// this is null.
					/// </summary>
					public object Current
					{
						get
						{
							return current;
						}
					}
					/// <summary>
					/// Trace for this sequence: the first call yields var1_create_attribute_qname
					/// with pos 1, the second yields var2_create_attribute_qname with pos 2, the
					/// third yields "PAN" with pos 3, and later calls return false.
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
								// This is the final step. state becomes 0, so the while loop will
								// not run again for this enumerator.
								case 3:
									state = 0;
									current = "PAN";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "EmpStatus" after the two captured
			/// nodes.
			/// </summary>
			private class seq20_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq20_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				/// <summary>
				/// The enumerator works like seq19's: its own state and pos, with the nodes read
				/// through closure when yielded.
				/// </summary>
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq20_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq20_seq_ closure)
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
					/// The first two calls yield the captured nodes, the third yields "EmpStatus",
					/// and any call after that returns false.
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
									current = "EmpStatus";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "Gender".
			/// </summary>
			private class seq21_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq21_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				/// <summary>
				/// Each enumerator made by GetEnumerator starts at state 1 and pos 0, independent
				/// of any other enumerator over the same instance.
				/// </summary>
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq21_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq21_seq_ closure)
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
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								// The label is a string, not an IMFNode, so anyone consuming
								// Current has to handle both object types in one sequence.
								case 3:
									state = 0;
									current = "Gender";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "Status".
			/// </summary>
			private class seq22_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq22_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq22_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq22_seq_ closure)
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
					/// The items come in a fixed order: node one, node two, "Status". Reordering
					/// the cases or the state assignments changes the order the consumer receives
					/// them in.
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
									current = "Status";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "Ward".
			/// </summary>
			private class seq23_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq23_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq23_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq23_seq_ closure)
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
					/// Trace from a fresh enumerator: pos goes 1, 2, 3 across the three true
					/// results, and the fourth call returns false with pos left at 3.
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
									current = "Ward";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "AsseseeRepFlg", kept exactly as
			/// spelled.
			/// </summary>
			private class seq24_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq24_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq24_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq24_seq_ closure)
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
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								// The label is emitted exactly as written, so any change to this
								// literal changes the value the consumer receives.
								case 3:
									state = 0;
									current = "AsseseeRepFlg";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "RepName".
			/// </summary>
			private class seq25_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq25_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq25_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq25_seq_ closure)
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
					/// Each call advances by one item and returns true until the label has been
					/// yielded. After that, state 0 ends the loop.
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
									current = "RepName";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "RepAddress".
			/// </summary>
			private class seq26_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq26_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq26_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq26_seq_ closure)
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
					/// The two nodes are read from closure when their step runs, so the enumerator
					/// yields whatever the owning instance holds at that moment.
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
									current = "RepAddress";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "RepPAN".
			/// </summary>
			private class seq27_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq27_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq27_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq27_seq_ closure)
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
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								// This is the last of the three items. pos reaches 3 here and
								// stays there.
								case 3:
									state = 0;
									current = "RepPAN";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "AssesseeVerName".
			/// </summary>
			private class seq28_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq28_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq28_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq28_seq_ closure)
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
					/// Yields var1_create_attribute_qname, then var2_create_attribute_qname, then
					/// "AssesseeVerName", one per call, and returns false afterwards.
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
									current = "AssesseeVerName";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "FatherName".
			/// </summary>
			private class seq29_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq29_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq29_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq29_seq_ closure)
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
					/// The state assignment comes before the return in each case, which is what
					/// makes the next call move on rather than repeat the same item.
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
									current = "FatherName";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "AssesseeVerPAN".
			/// </summary>
			private class seq30_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq30_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq30_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq30_seq_ closure)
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
									state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								// Final step: the label is yielded and state is set to 0 in the
								// same call.
								case 3:
									state = 0;
									current = "AssesseeVerPAN";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "AssetOutIndiaFlag".
			/// </summary>
			private class seq31_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq31_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq31_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq31_seq_ closure)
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
					/// A fresh enumerator returns exactly three true results here, the two captured
					/// nodes and then "AssetOutIndiaFlag".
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
									current = "AssetOutIndiaFlag";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			/// <summary>
			/// Same three-step pattern, ending with the label "ResidentialStatus". It is the last
			/// of the fixed three-item sequences in this file.
			/// </summary>
			private class seq32_seq_ : System.Collections.IEnumerable
			{
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
				public seq32_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					private seq32_seq_ closure;
					private object current;
					private int state = 1;
					private int pos = 0;
					public Enumerator(seq32_seq_ closure)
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
					/// Same state machine as the sequences above: step 1 yields node one, step 2
					/// node two, step 3 "ResidentialStatus", and step 0 returns false.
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
									current = "ResidentialStatus";
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose()
					{}
				}
				
			}
			private partial class seq33_join : System.Collections.IEnumerable
			{
				/// <summary>
				/// The source sequence that this join walks. It is stored as a plain IEnumerable,
				/// so each enumeration can ask it for a fresh enumerator.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				/// <summary>
				/// Two QName values and many IMFNode values are captured here next to the source.
				/// Only the odd-numbered names appear as enumerator fields below, and the
				/// even-numbered ones are held here on the sequence.
				/// </summary>
				private QName var3_create_qname;
				private IMFNode var4_create_attribute_qname;
				private IMFNode var5_create_attribute_qname;
				private IMFNode var7_create_attribute_qname;
				private QName var8_create_qname;
				private IMFNode var10_create_attribute_qname;
				private IMFNode var12_create_attribute_qname;
				private IMFNode var14_create_attribute_qname;
				private IMFNode var16_create_attribute_qname;
				private IMFNode var18_create_attribute_qname;
				private IMFNode var20_create_attribute_qname;
				private IMFNode var22_create_attribute_qname;
				private IMFNode var24_create_attribute_qname;
				private IMFNode var26_create_attribute_qname;
				private IMFNode var28_create_attribute_qname;
				private IMFNode var30_create_attribute_qname;
				private IMFNode var32_create_attribute_qname;
				private IMFNode var34_create_attribute_qname;
				private IMFNode var36_create_attribute_qname;
				private IMFNode var38_create_attribute_qname;
				private IMFNode var40_create_attribute_qname;
				private IMFNode var42_create_attribute_qname;
				private IMFNode var44_create_attribute_qname;
				/// <summary>
				/// Stores every argument unchanged, null included. Nothing is computed or checked
				/// until an enumerator reads these fields.
				/// </summary>
				public seq33_join(System.Collections.IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, QName var8_create_qname, IMFNode var10_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var44_create_attribute_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
					this.var3_create_qname = var3_create_qname;
					this.var4_create_attribute_qname = var4_create_attribute_qname;
					this.var5_create_attribute_qname = var5_create_attribute_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_qname = var8_create_qname;
					this.var10_create_attribute_qname = var10_create_attribute_qname;
					this.var12_create_attribute_qname = var12_create_attribute_qname;
					this.var14_create_attribute_qname = var14_create_attribute_qname;
					this.var16_create_attribute_qname = var16_create_attribute_qname;
					this.var18_create_attribute_qname = var18_create_attribute_qname;
					this.var20_create_attribute_qname = var20_create_attribute_qname;
					this.var22_create_attribute_qname = var22_create_attribute_qname;
					this.var24_create_attribute_qname = var24_create_attribute_qname;
					this.var26_create_attribute_qname = var26_create_attribute_qname;
					this.var28_create_attribute_qname = var28_create_attribute_qname;
					this.var30_create_attribute_qname = var30_create_attribute_qname;
					this.var32_create_attribute_qname = var32_create_attribute_qname;
					this.var34_create_attribute_qname = var34_create_attribute_qname;
					this.var36_create_attribute_qname = var36_create_attribute_qname;
					this.var38_create_attribute_qname = var38_create_attribute_qname;
					this.var40_create_attribute_qname = var40_create_attribute_qname;
					this.var42_create_attribute_qname = var42_create_attribute_qname;
					this.var44_create_attribute_qname = var44_create_attribute_qname;
				}
				/// <summary>
				/// Each call returns a new enumerator with its own nested enumerator fields, so
				/// separate walks over one join do not share progress.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
				{
					/// <summary>
					/// Back-reference to the join instance. The source enumerable, QNames and nodes
					/// are read through it.
					/// </summary>
					private seq33_join closure;
					private object current;
					/// <summary>
					/// One IEnumerator field for each nested source the join steps through. They
					/// start as null and belong to this enumerator alone, so two enumerators over
					/// the same join never share them.
					/// </summary>
					private System.Collections.IEnumerator var2_filter_elements_qname;
					private System.Collections.IEnumerator var6_filter_elements_qname;
					/// <summary>
					/// Fields named with _filter sit beside the _filter_elements_qname ones. Each
					/// is a separate enumerator slot held for the walk.
					/// </summary>
					private System.Collections.IEnumerator var9_filter;
					private System.Collections.IEnumerator var11_filter;
					private System.Collections.IEnumerator var13_filter_elements_qname;
					private System.Collections.IEnumerator var15_filter_elements_qname;
					private System.Collections.IEnumerator var17_filter_elements_qname;
					private System.Collections.IEnumerator var19_filter_elements_qname;
					private System.Collections.IEnumerator var21_filter_elements_qname;
					private System.Collections.IEnumerator var23_filter_elements_qname;
					private System.Collections.IEnumerator var25_filter;
					private System.Collections.IEnumerator var27_filter;
					private System.Collections.IEnumerator var29_filter;
					private System.Collections.IEnumerator var31_filter;
					private System.Collections.IEnumerator var33_filter;
					private System.Collections.IEnumerator var35_filter_elements_qname;
					private System.Collections.IEnumerator var37_filter_elements_qname;
					private System.Collections.IEnumerator var39_filter_elements_qname;
					private System.Collections.IEnumerator var41_filter_elements_qname;
					private System.Collections.IEnumerator var43_filter_elements_qname;
					/// <summary>
					/// As in the small sequences, state starts at 1 for a fresh enumerator, and
					/// Reset sets it to 0.
					/// </summary>
					private int state = 1;
					/// <summary>
					/// Counts the items this enumerator has yielded. It is 0 before the first one.
					/// </summary>
					private int pos = 0;
					public Enumerator(seq33_join closure)
					{
						this.closure = closure;
					}
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					/// <summary>
					/// Returns pos, the number of items yielded so far.
					/// </summary>
					public int Position
					{
						get
						{
							return pos;
						}
					}
					/// <summary>
					/// Returns the last stored item without advancing. It is null before any item
					/// has been produced.
					/// </summary>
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
