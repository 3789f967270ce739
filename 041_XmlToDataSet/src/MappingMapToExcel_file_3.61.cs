/*
 * Builds small sequence objects nested in the mapping class, each of which enumerates exactly
 * three items: a first IMFNode, a second IMFNode, then one fixed string that differs from class to
 * class. From seq643_seq_ on, each class takes the two nodes in its constructor and keeps them.
 * Each GetEnumerator call creates a fresh Enumerator that reads the nodes back through a closure
 * reference to the owning sequence. An integer state drives every MoveNext: 1 yields the first
 * node, 2 the second, 3 the constant, and 0 means finished. Position counts the items yielded so
 * far, so a full pass ends with Position at 3.
 */
using System.Data.Odbc;
using System.Collections;

using System.Collections.Generic;
using Altova.Mapforce;


namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq642_seq_ : System.Collections.IEnumerable
		{

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances the three-step sequence kept in state. Each call that returns true sets
				/// current and raises pos by one, so after n successful calls Position is n. The
				/// two nodes are read from closure when the call runs, not when the enumerator is
				/// created.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the finished state. Once it is reached, the loop is skipped and
					// every later call returns false without changing current or pos.
					while (state != 0)
					{
						switch (state)
						{
							// Case 1 is the starting step and hands out the first node before
							// arming case 2. Each case returns from inside the switch, so the
							// while loop never makes a second pass when a case matches.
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
							// The last item is a string, not a node, so code reading Current gets
							// both IMFNode and string values from one sequence. Setting state to 0
							// here is what ends the sequence after three items.
							case 3: 
								state = 0;
								current = "FullConsideration";
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, for example on a fourth call: pos stays at 3
					// and current still holds "FullConsideration".
					return false;
				}

				/// <summary>
				/// Nothing is held here that needs releasing, so the body is empty.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Holds two node references and yields them, followed by the constant "NRIAssetSec48". The
		/// class does nothing else beyond keeping those references for its enumerators.
		/// </summary>
		private class seq643_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two node fields are assigned only in the constructor and are read by the
			/// enumerator through its closure field. A null passed in is stored as is and is later
			/// yielded as a null item with MoveNext still returning true.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Argument order decides output order: the first argument becomes item one and the
			/// second becomes item two.
			/// </summary>
			public seq643_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Creates a new enumerator on every call. Two loops over the same instance therefore
			/// each start at state 1 and do not disturb each other, while both see the same two
			/// node references.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// A hand-written state machine over three fixed steps. Together, state, pos and
			/// current describe how far enumeration has progressed.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item handed out. It is null until the first successful MoveNext
				/// and keeps the final constant after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, from 0 before the first MoveNext up to 3 after
				/// the last one.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence, and the only way this enumerator reaches
				/// the two nodes.
				/// </summary>
				private MappingMapToExcel_file_3.seq643_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node. Values 1 to 3 mean
				/// items remain; 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq643_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, not back to 1. After Reset, MoveNext
				/// returns false and Position reads 0, so another pass over the items needs a new
				/// GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Exposes pos, which while items remain is the one-based index of Current. For
				/// example, after the second MoveNext it is 2 and Current is the second node.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Returns the stored item without any check, so reading it before the first
				/// MoveNext gives null instead of throwing.
				/// </summary>
				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Each call moves one step through states 1, 2 and 3, then to 0. A true result
				/// always comes with a new current and a pos one higher.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First step: yields the first constructor argument and arms step 2.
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
							// Final step: yields the constant string and drops to state 0, so the
							// fourth call falls through to return false.
							case 3: 
								state = 0;
								current = "NRIAssetSec48";
								pos++;
								return true;
						}
					}
					// Reached only with state 0, either because all three items were already
					// yielded or because Reset was called.
					return false;
				}

				/// <summary>
				/// Empty, because the enumerator owns nothing beyond references to the sequence and
				/// to its current item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Has the same three-item shape as the classes above and differs only in the closing
		/// constant "AquisitCost". The two parameter names match across these classes, so only the
		/// order of the constructor arguments decides which node comes first.
		/// </summary>
		private class seq644_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq644_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq644_seq_ closure;
				/// <summary>
				/// The start value 1 is what makes the first node come out first. With 2 the first
				/// node would be skipped, and with 0 the sequence would be empty.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq644_seq_ closure)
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
					get { return this.current; }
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
								// Third and last item. After this step Position is 3 and state is
								// 0.
								current = "AquisitCost";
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
		/// Yields the first node, then the second, then "ImproveCost". Two instances built from the
		/// same nodes yield equal items.
		/// </summary>
		private class seq645_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq645_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq645_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq645_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Leaves this enumerator finished rather than rewound, in the same way as the
					// other Reset methods shown.
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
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
								// The literal is returned as a string object, so consumers must
								// not assume every item is an IMFNode.
								current = "ImproveCost";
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
		/// Holds its nodes for any number of enumerators, since it keeps no per-enumeration state
		/// of its own.
		/// </summary>
		private class seq646_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq646_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq646_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq646_seq_ closure)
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
					// Trace: a fresh enumerator reads 0 here, then 1, 2 and 3 after three true
					// MoveNext calls, and stays at 3 afterwards.
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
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
								// Closing item "ExpOnTrans". The switch sets state before current,
								// but both happen before the return, so the order has no visible
								// effect.
								current = "ExpOnTrans";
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
		/// Sequence of the two given nodes followed by "LossSec94of7Or94of8".
		/// </summary>
		private class seq647_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq647_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq647_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq647_seq_ closure)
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
					get { return this.current; }
				}

				/// <summary>
				/// After three true results, every further call returns false and leaves Current on
				/// the constant.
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
								current = "LossSec94of7Or94of8";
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
		/// Sequence of the two given nodes followed by "ExemptionOrDednUs54s". Its enumerator
		/// differs from the others only in that literal.
		/// </summary>
		private class seq648_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq648_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq648_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq648_seq_ closure)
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
					get { return this.current; }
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
								// Incrementing pos only on a successful step keeps Position equal
								// to the number of items actually yielded.
								pos++;
								return true;
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: 
								state = 0;
								current = "ExemptionOrDednUs54s";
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
		/// Sequence of the two given nodes followed by "AmtDeemedCGSec54".
		/// </summary>
		private class seq649_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq649_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq649_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq649_seq_ closure)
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
					get { return this.current; }
				}

				/// <summary>
				/// A consumer that calls MoveNext four times sees true, true, true and false, with
				/// Current being the first node, the second node and the string in turn.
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
								current = "AmtDeemedCGSec54";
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
		/// Sequence of the two given nodes followed by "TotalSTCG".
		/// </summary>
		private class seq650_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq650_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq650_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq650_seq_ closure)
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
					get { return this.current; }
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
								current = "TotalSTCG";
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
		/// Sequence of the two given nodes followed by "STCGSec111A".
		/// </summary>
		private class seq651_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq651_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq651_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq651_seq_ closure)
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
					get { return this.current; }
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
								current = "STCGSec111A";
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
		/// Sequence of the two given nodes followed by "STCGNotSec111A".
		/// </summary>
		private class seq652_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq652_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq652_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq652_seq_ closure)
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
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								// Moves to step 2 before returning, so the next call yields the
								// second node.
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
								current = "STCGNotSec111A";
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
		/// Sequence of the two given nodes followed by "STT1". The classes from here to seq656_seq_
		/// differ only in the trailing digit of that constant.
		/// </summary>
		private class seq653_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq653_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq653_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq653_seq_ closure)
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
					get { return this.current; }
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
								// Third item of this sequence. It is the same literal instance on
								// every pass, since C# string literals are interned.
								current = "STT1";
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
		/// Sequence of the two given nodes followed by "STT2".
		/// </summary>
		private class seq654_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq654_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq654_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq654_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Once called, this enumerator yields nothing more; Position drops to 0 even
					// if items had already been read.
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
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
								current = "STT2";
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
		/// Sequence of the two given nodes followed by "STT3".
		/// </summary>
		private class seq655_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq655_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq655_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq655_seq_ closure)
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
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The node is read through closure at this moment, so it reflects
								// whatever the sequence holds in that field now.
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
								current = "STT3";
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
		/// Sequence of the two given nodes followed by "STT4".
		/// </summary>
		private class seq656_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq656_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq656_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq656_seq_ closure)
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
					get { return this.current; }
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
							// Middle step: yields the second constructor argument and arms the
							// constant step.
							case 2: 
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: 
								state = 0;
								current = "STT4";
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
		/// Sequence of the two given nodes followed by "SG1". This class and the next three differ
		/// only in that constant's digit.
		/// </summary>
		private class seq657_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq657_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq657_seq_ closure;
				private int state = 1;

				/// <summary>
				/// Each enumerator gets its own state, pos and current, so several can run over one
				/// sequence at once on a single thread.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_3.seq657_seq_ closure)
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
					get { return this.current; }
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
								current = "SG1";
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
		/// Sequence of the two given nodes followed by "SG2".
		/// </summary>
		private class seq658_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq658_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq658_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq658_seq_ closure)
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
					get { return this.current; }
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
								// Closing constant for this sequence. After it, state 0 makes the
								// loop condition false on the next call.
								current = "SG2";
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
		/// Sequence of the two given nodes followed by "SG3".
		/// </summary>
		private class seq659_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq659_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq659_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq659_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Only Position and state change here. Current keeps its last item until a new
					// enumerator is used.
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return this.current; }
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
								current = "SG3";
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
		/// Sequence of the two given nodes followed by "SG4", the last of these three-item
		/// sequences.
		/// </summary>
		private class seq660_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq660_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq660_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq660_seq_ closure)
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
					get { return this.current; }
				}

				/// <summary>
				/// Trace for this class: calls one to three yield the first node, the second node
				/// and "SG4" with Position at 1, 2 and 3; the fourth call returns false.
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
								current = "SG4";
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
	}
}
