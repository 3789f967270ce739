/*
 * Supplies short, fixed sequences of items to the rest of this Altova.TraceProvider class. Seven
 * enumerable types each yield two Altova.Mapforce.IMFNode values given to their constructor, then
 * one literal string. A join type captures an element sequence, a QName and 69 attribute nodes for
 * its own enumerator. Every GetEnumerator returns a new Enumerator that reads those values through
 * a closure reference to its enumerable, so separate enumerations keep separate state. Each
 * Enumerator is a small state machine: state picks the next item, current holds it for Current,
 * and pos counts items handed out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2604_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the two nodes the enumerator yields first and second. They are stored as
			/// references and read only when MoveNext reaches them, so every enumeration of this
			/// object returns the same node objects.
			/// </summary>
			public seq2604_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call builds a new enumerator starting at state 1 and position 0. Nested or
			/// repeated foreach loops over one seq2604_seq_ therefore each see all three items from
			/// the start, without disturbing one another.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Walks the three-item sequence of its enclosing seq2604_seq_. It also implements
			/// IDisposable, which lets foreach dispose it, and exposes Position in addition to the
			/// IEnumerator members.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Item from the last successful MoveNext. It is null until the first call, and it
				/// keeps the string item after the sequence ends, because the end path never clears
				/// it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items handed out so far: 1, 2 and 3 after the first, second and third
				/// call that returns true.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Selects the branch MoveNext runs next. Values 1, 2 and 3 pick the three items in
				/// order, and 0 means no items remain.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Back-reference through which each case reads the captured node at the moment it
				/// is yielded.
				/// </summary>
				private seq2604_seq_ closure;
				
				public Enumerator(seq2604_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Equals the one-based index of Current once MoveNext has returned true, and 0
				/// before the first item.
				/// </summary>
				public int Position
				{
	        		get { return pos;   }
				}
				
				/// <summary>
				/// Only meaningful after MoveNext has returned true; callers must not read it first
				/// and expect an item.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Produces one item per call by storing the following state before it returns. A
				/// fresh enumerator goes from state 1 to 2 to 3 to 0 and yields the first node, the
				/// second node, then the string, returning true three times with Position 1, 2, 3.
				/// The fourth call finds state 0, skips the loop and returns false, and so does
				/// every later call.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the
					// condition only keeps an ended enumerator from entering the switch.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// Advancing the state before returning is what lets the next call
								// resume at the second item instead of repeating the first.
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							}
							case 3:
							{
								// State 0 makes this the final item. Later calls fall through to
								// the closing return false and change neither current nor pos.
								state = 0;
								current = ("AdditionUs28to44DA");
								pos++;
								return true;
							}
							// Ends enumeration for any state other than 1, 2 or 3.
							default:
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				/// <summary>
				/// Empty: the enumerator holds only references and has nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
	
				#endregion
			}
		}

		/// <summary>
		/// Same three-step enumerable as seq2604_seq_. Only the final literal differs.
		/// </summary>
		private class seq2605_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded first, by state 1. It is assigned once here and never reassigned.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Node yielded second, by state 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps the caller's node references as given. A null argument is stored as-is and
			/// later comes out of Current as a null item.
			/// </summary>
			public seq2605_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Hands out an independent enumerator, so its state and position are never shared
			/// between loops.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the last yielded item: null before the first MoveNext, and the literal
				/// after the last.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				private seq2605_seq_ closure;
				
				public Enumerator(seq2605_seq_ closure)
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
	        		get { return pos;   }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// A full run returns true three times, yielding the two nodes and then
				/// "DeductUs28to44DA" with Position 3. After that it returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							}
							case 3:
							{
								// Final step; the enumerator is exhausted from here on.
								state = 0;
								current = ("DeductUs28to44DA");
								pos++;
								return true;
							}
							default:
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				/// <summary>
				/// Nothing to release; the method exists so foreach can dispose the enumerator.
				/// </summary>
				public void Dispose()
				{
				}
	
				#endregion
			}
		}

		/// <summary>
		/// Three-item enumerable shaped like the ones above, ending with "AdjustedPLFrmSpecuBus".
		/// </summary>
		private class seq2606_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first of the two captured nodes; state 1 copies it into current.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes without checking them, so whatever the caller passes is exactly
			/// what the enumeration yields.
			/// </summary>
			public seq2606_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A new enumerator per call; enumerating twice gives the same three items twice.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Starting value 1 sends the first MoveNext to the first node; the state then
				/// steps through 2 and 3 to 0.
				/// </summary>
				private int state = 1;
				private seq2606_seq_ closure;
				
				public Enumerator(seq2606_seq_ closure)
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
	        		get { return pos;   }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Yields var1, then var2, then the literal, advancing state and pos on each true
				/// result. From state 0 it returns false without changing anything.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							}
							case 3:
							{
								// Marks the end before returning the third item, so this item is
								// still delivered with a true result.
								state = 0;
								current = ("AdjustedPLFrmSpecuBus");
								pos++;
								return true;
							}
							default:
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
	
				#endregion
			}
		}

		/// <summary>
		/// Another three-item enumerable of the same shape. Its last item is the literal
		/// "NetPLFrmSpecifiedBus".
		/// </summary>
		private class seq2607_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The order of the two arguments is the order of the output: the first is yielded
			/// first.
			/// </summary>
			public seq2607_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// 1, 2 and 3 pick the first node, the second node and the literal; 0 ends the
				/// sequence.
				/// </summary>
				private int state = 1;
				private seq2607_seq_ closure;
				
				public Enumerator(seq2607_seq_ closure)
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
	        		get { return pos;   }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Three calls return true and leave pos at 3. The fourth and later calls return
				/// false, and Current keeps "NetPLFrmSpecifiedBus".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = ("NetPLFrmSpecifiedBus");
								pos++;
								return true;
							}
							default:
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
	
				#endregion
			}
		}

		/// <summary>
		/// Same structure again, with "DeductionUs35AD" as the third item.
		/// </summary>
		private class seq2608_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Retains both node references for the lifetime of this enumerable and every
			/// enumerator created from it.
			/// </summary>
			public seq2608_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				/// <summary>
				/// Advances by exactly one per successful MoveNext and never on a false result, so
				/// a finished run reports 3.
				/// </summary>
				private int pos = 0;
				private int state = 1;
				private seq2608_seq_ closure;
				
				public Enumerator(seq2608_seq_ closure)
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
	        		get { return pos;   }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Each case sets the next state, stores the item and bumps pos before returning
				/// true. Consumers therefore see the nodes in constructor order, followed by the
				/// string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							}
							case 3:
							{
								// After this, state 0 stops the while loop at entry on any further
								// call.
								state = 0;
								current = ("DeductionUs35AD");
								pos++;
								return true;
							}
							default:
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
	
				#endregion
			}
		}

		/// <summary>
		/// Three-step sequence yielding the two captured nodes followed by "PLFrmSpecifiedBus".
		/// </summary>
		private class seq2609_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Captures the nodes for later. No copying or validation takes place here.
			/// </summary>
			public seq2609_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Initial state 1 means a new enumerator has not yet produced anything; Current is
				/// null until MoveNext runs.
				/// </summary>
				private int state = 1;
				private seq2609_seq_ closure;
				
				public Enumerator(seq2609_seq_ closure)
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
	        		get { return pos;   }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Steps through the two nodes and then "PLFrmSpecifiedBus". Every state it sets is
				/// 0, 1, 2 or 3, so the default branch handles only any other value.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = ("PLFrmSpecifiedBus");
								pos++;
								return true;
							}
							default:
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
	
				#endregion
			}
		}

		/// <summary>
		/// Final enumerable of the seven, ending its sequence with "IncChrgUnHdProftGain".
		/// </summary>
		private class seq2610_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the first and second items of the sequence. The third is fixed in the
			/// enumerator and needs no argument.
			/// </summary>
			public seq2610_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// State machine cursor: 1, then 2, then 3, then 0 once the literal has been
				/// returned.
				/// </summary>
				private int state = 1;
				private seq2610_seq_ closure;
				
				public Enumerator(seq2610_seq_ closure)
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
	        		get { return pos;   }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Returns true for the first node, the second node and "IncChrgUnHdProftGain",
				/// with Position 1, 2 and 3. It returns false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = (closure.var2_create_attribute_qname);
								pos++;
								return true;
							}
							case 3:
							{
								// Last of the three items; later calls return false.
								state = 0;
								current = ("IncChrgUnHdProftGain");
								pos++;
								return true;
							}
							default:
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
	
				#endregion
			}
		}

		private partial class seq2611_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Kept as an IEnumerable rather than an enumerator. The IEnumerator fields, which
			/// start as null, are declared on each Enumerator, so every enumeration has its own
			/// set.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The single Altova.Types.QName among the captured values; all other captured values
			/// are attribute nodes.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// First of 69 captured attribute nodes: var4 and var5, then every odd number from var7
			/// through var139. None is modified after construction.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private Altova.Mapforce.IMFNode var85_create_attribute_qname;
			private Altova.Mapforce.IMFNode var87_create_attribute_qname;
			private Altova.Mapforce.IMFNode var89_create_attribute_qname;
			private Altova.Mapforce.IMFNode var91_create_attribute_qname;
			private Altova.Mapforce.IMFNode var93_create_attribute_qname;
			private Altova.Mapforce.IMFNode var95_create_attribute_qname;
			private Altova.Mapforce.IMFNode var97_create_attribute_qname;
			private Altova.Mapforce.IMFNode var99_create_attribute_qname;
			private Altova.Mapforce.IMFNode var101_create_attribute_qname;
			private Altova.Mapforce.IMFNode var103_create_attribute_qname;
			private Altova.Mapforce.IMFNode var105_create_attribute_qname;
			private Altova.Mapforce.IMFNode var107_create_attribute_qname;
			private Altova.Mapforce.IMFNode var109_create_attribute_qname;
			private Altova.Mapforce.IMFNode var111_create_attribute_qname;
			private Altova.Mapforce.IMFNode var113_create_attribute_qname;
			private Altova.Mapforce.IMFNode var115_create_attribute_qname;
			private Altova.Mapforce.IMFNode var117_create_attribute_qname;
			private Altova.Mapforce.IMFNode var119_create_attribute_qname;
			private Altova.Mapforce.IMFNode var121_create_attribute_qname;
			private Altova.Mapforce.IMFNode var123_create_attribute_qname;
			private Altova.Mapforce.IMFNode var125_create_attribute_qname;
			private Altova.Mapforce.IMFNode var127_create_attribute_qname;
			private Altova.Mapforce.IMFNode var129_create_attribute_qname;
			private Altova.Mapforce.IMFNode var131_create_attribute_qname;
			private Altova.Mapforce.IMFNode var133_create_attribute_qname;
			private Altova.Mapforce.IMFNode var135_create_attribute_qname;
			private Altova.Mapforce.IMFNode var137_create_attribute_qname;
			private Altova.Mapforce.IMFNode var139_create_attribute_qname;

			/// <summary>
			/// Takes 71 positional arguments: the element sequence, the QName, then the 69
			/// attribute nodes in field order. All nodes share one type, so two swapped arguments
			/// still compile but land in the wrong fields.
			/// </summary>
			public seq2611_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var117_create_attribute_qname, Altova.Mapforce.IMFNode var119_create_attribute_qname, Altova.Mapforce.IMFNode var121_create_attribute_qname, Altova.Mapforce.IMFNode var123_create_attribute_qname, Altova.Mapforce.IMFNode var125_create_attribute_qname, Altova.Mapforce.IMFNode var127_create_attribute_qname, Altova.Mapforce.IMFNode var129_create_attribute_qname, Altova.Mapforce.IMFNode var131_create_attribute_qname, Altova.Mapforce.IMFNode var133_create_attribute_qname, Altova.Mapforce.IMFNode var135_create_attribute_qname, Altova.Mapforce.IMFNode var137_create_attribute_qname, Altova.Mapforce.IMFNode var139_create_attribute_qname)
			{
				// Only references are stored; the element sequence is not enumerated or copied at
				// construction.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
				this.var99_create_attribute_qname = var99_create_attribute_qname;
				this.var101_create_attribute_qname = var101_create_attribute_qname;
				this.var103_create_attribute_qname = var103_create_attribute_qname;
				this.var105_create_attribute_qname = var105_create_attribute_qname;
				this.var107_create_attribute_qname = var107_create_attribute_qname;
				this.var109_create_attribute_qname = var109_create_attribute_qname;
				this.var111_create_attribute_qname = var111_create_attribute_qname;
				this.var113_create_attribute_qname = var113_create_attribute_qname;
				this.var115_create_attribute_qname = var115_create_attribute_qname;
				this.var117_create_attribute_qname = var117_create_attribute_qname;
				this.var119_create_attribute_qname = var119_create_attribute_qname;
				this.var121_create_attribute_qname = var121_create_attribute_qname;
				this.var123_create_attribute_qname = var123_create_attribute_qname;
				this.var125_create_attribute_qname = var125_create_attribute_qname;
				this.var127_create_attribute_qname = var127_create_attribute_qname;
				this.var129_create_attribute_qname = var129_create_attribute_qname;
				this.var131_create_attribute_qname = var131_create_attribute_qname;
				this.var133_create_attribute_qname = var133_create_attribute_qname;
				this.var135_create_attribute_qname = var135_create_attribute_qname;
				this.var137_create_attribute_qname = var137_create_attribute_qname;
				this.var139_create_attribute_qname = var139_create_attribute_qname;
			}

			/// <summary>
			/// Each call yields a new Enumerator whose cursor fields all start null, so one join
			/// can be enumerated more than once without carrying state over.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the most recent item; null until an item has been produced.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items handed out so far, reported through Position.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Starts at 1, as in the three-item enumerators.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// First of 68 enumerator fields: var2, then every even number from var6 through
				/// var138, all starting as null. They belong to this enumerator instance, not to
				/// the shared seq2611_join.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private System.Collections.IEnumerator var6_filter_elements_qname = null;
				private System.Collections.IEnumerator var8_filter_elements_qname = null;
				private System.Collections.IEnumerator var10_filter_elements_qname = null;
				private System.Collections.IEnumerator var12_filter_elements_qname = null;
				private System.Collections.IEnumerator var14_filter_elements_qname = null;
				private System.Collections.IEnumerator var16_filter_elements_qname = null;
				private System.Collections.IEnumerator var18_filter_elements_qname = null;
				private System.Collections.IEnumerator var20_filter_elements_qname = null;
				private System.Collections.IEnumerator var22_filter_elements_qname = null;
				private System.Collections.IEnumerator var24_filter_elements_qname = null;
				private System.Collections.IEnumerator var26_filter_elements_qname = null;
				private System.Collections.IEnumerator var28_filter_elements_qname = null;
				private System.Collections.IEnumerator var30_filter_elements_qname = null;
				private System.Collections.IEnumerator var32_filter_elements_qname = null;
				private System.Collections.IEnumerator var34_filter_elements_qname = null;
				private System.Collections.IEnumerator var36_filter_elements_qname = null;
				private System.Collections.IEnumerator var38_filter_elements_qname = null;
				private System.Collections.IEnumerator var40_filter_elements_qname = null;
				private System.Collections.IEnumerator var42_filter_elements_qname = null;
				private System.Collections.IEnumerator var44_filter_elements_qname = null;
				private System.Collections.IEnumerator var46_filter_elements_qname = null;
				private System.Collections.IEnumerator var48_filter_elements_qname = null;
				private System.Collections.IEnumerator var50_filter_elements_qname = null;
				private System.Collections.IEnumerator var52_filter_elements_qname = null;
				private System.Collections.IEnumerator var54_filter_elements_qname = null;
				private System.Collections.IEnumerator var56_filter_elements_qname = null;
				private System.Collections.IEnumerator var58_filter_elements_qname = null;
				private System.Collections.IEnumerator var60_filter_elements_qname = null;
				private System.Collections.IEnumerator var62_filter_elements_qname = null;
				private System.Collections.IEnumerator var64_filter_elements_qname = null;
				private System.Collections.IEnumerator var66_filter_elements_qname = null;
				private System.Collections.IEnumerator var68_filter_elements_qname = null;
				private System.Collections.IEnumerator var70_filter_elements_qname = null;
				private System.Collections.IEnumerator var72_filter_elements_qname = null;
				private System.Collections.IEnumerator var74_filter_elements_qname = null;
				private System.Collections.IEnumerator var76_filter_elements_qname = null;
				private System.Collections.IEnumerator var78_filter_elements_qname = null;
				private System.Collections.IEnumerator var80_filter_elements_qname = null;
				private System.Collections.IEnumerator var82_filter_elements_qname = null;
				private System.Collections.IEnumerator var84_filter_elements_qname = null;
				private System.Collections.IEnumerator var86_filter_elements_qname = null;
				private System.Collections.IEnumerator var88_filter_elements_qname = null;
				private System.Collections.IEnumerator var90_filter_elements_qname = null;
				private System.Collections.IEnumerator var92_filter_elements_qname = null;
				private System.Collections.IEnumerator var94_filter_elements_qname = null;
				private System.Collections.IEnumerator var96_filter_elements_qname = null;
				private System.Collections.IEnumerator var98_filter_elements_qname = null;
				private System.Collections.IEnumerator var100_filter_elements_qname = null;
				private System.Collections.IEnumerator var102_filter_elements_qname = null;
				private System.Collections.IEnumerator var104_filter_elements_qname = null;
				private System.Collections.IEnumerator var106_filter_elements_qname = null;
				private System.Collections.IEnumerator var108_filter_elements_qname = null;
				private System.Collections.IEnumerator var110_filter_elements_qname = null;
				private System.Collections.IEnumerator var112_filter_elements_qname = null;
				private System.Collections.IEnumerator var114_filter_elements_qname = null;
				private System.Collections.IEnumerator var116_filter_elements_qname = null;
				private System.Collections.IEnumerator var118_filter_elements_qname = null;
				private System.Collections.IEnumerator var120_filter_elements_qname = null;
				private System.Collections.IEnumerator var122_filter_elements_qname = null;
				private System.Collections.IEnumerator var124_filter_elements_qname = null;
				private System.Collections.IEnumerator var126_filter_elements_qname = null;
				private System.Collections.IEnumerator var128_filter_elements_qname = null;
				private System.Collections.IEnumerator var130_filter_elements_qname = null;
				private System.Collections.IEnumerator var132_filter_elements_qname = null;
				private System.Collections.IEnumerator var134_filter_elements_qname = null;
				private System.Collections.IEnumerator var136_filter_elements_qname = null;
				private System.Collections.IEnumerator var138_filter_elements_qname = null;
				/// <summary>
				/// Gives access to the element sequence, QName and attribute nodes captured by the
				/// join that created this enumerator.
				/// </summary>
				private seq2611_join closure;
				
				/// <summary>
				/// Only records the closure; no input sequence is read until enumeration begins.
				/// </summary>
				public Enumerator(seq2611_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns pos, the count of items handed out so far, and 0 on a new enumerator.
				/// </summary>
				public int Position
				{
	        		get { return pos;   }
				}
				
				/// <summary>
				/// Returns the stored item without advancing; before any item is produced it is
				/// null.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
