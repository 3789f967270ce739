/*XML=DataSet*/

using System.Collections;
using System.Data;
using System.Data.OleDb;
using Altova.Mapforce;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		private partial class seq302_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call builds a fresh Enumerator bound to this instance. Separate foreach loops
			/// over the same sequence therefore keep separate state and position, while all of them
			/// read the same two node fields through the closure reference.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// This is a hand-written state machine that yields exactly three items in a fixed
			/// order: the first node, then the second node, then a string literal. After the third
			/// item, MoveNext returns false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext. It is null before the first
				/// call. It keeps the final literal after the sequence ends, because the finished
				/// state never overwrites it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. It reads 1 after the first successful MoveNext
				/// and stops at 3, so Position works as a 1-based index of Current.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// This is the sequence object this enumerator reads its two nodes from. Only the
				/// reference is held, so every enumerator of one sequence shares the same node
				/// fields.
				/// </summary>
				private seq302_seq_ closure;
				
				/// <summary>
				/// States 1, 2 and 3 each name the next item to yield, and 0 means finished.
				/// Starting at 1 makes the first MoveNext yield the first node without any setup
				/// call.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq302_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the finished state rather than the start state. MoveNext after Reset
				/// therefore returns false at once, and a new pass needs a new enumerator from
				/// GetEnumerator. Position reads 0 afterwards, but Current still holds the last
				/// item.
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
				/// Each case sets the following state before it returns true, so one call yields
				/// exactly one item. Trace: calls one, two and three yield var1, var2 and the
				/// literal, with pos at 1, 2 and 3. The fourth call finds state 0, skips the loop
				/// and returns false with pos still 3.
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
								// A null node here is still yielded as an item, because MoveNext
								// returns true without looking at the value.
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
								// Moving to 0 before returning is what ends the sequence: the loop
								// guard fails on the next call, and the method falls through to
								// false.
								state = 0;
								current = @"Don100T";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// The enumerator holds no resources of its own, so there is nothing to release.
				/// Dropping it without calling Dispose has no effect on the sequence.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// This has the same three-item shape as seq302_seq_: the two nodes come first, then the
		/// literal "Don100E". Both nodes are fixed when the object is constructed.
		/// </summary>
		private class seq303_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores both node references as given, with no null check. A null argument does not
			/// fail here; it simply comes out of the enumerator as a null item.
			/// </summary>
			public seq303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Hands out an independent enumerator on every call. Enumerating this sequence twice
			/// yields the same three items twice.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// These fields are read only by the nested Enumerator, through its closure. Nothing in
			/// this class reassigns them after the constructor, so every pass sees the same nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq303_seq_ closure;
				
				/// <summary>
				/// The counter starts at 1, so a new enumerator begins at the first node.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq303_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Like the other seq enumerators, Reset marks the sequence finished instead of
				/// rewinding it.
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
				/// This method is line for line the same as seq302_seq_'s MoveNext, except for the
				/// literal yielded in state 3.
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
								current = @"Don100E";
								pos++;
								return true;
							}
						}
					}
					// Control reaches this line only when state is 0, either after the third item
					// or after Reset.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// This repeats the three-item pattern, ending with the literal "Don50T" after the two
		/// constructor nodes.
		/// </summary>
		private class seq304_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The nodes are kept exactly as passed. Their order here sets their yield order: var1
			/// first, var2 second.
			/// </summary>
			public seq304_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq304_seq_ closure;
				
				/// <summary>
				/// State 1 is the start; 0 is reached only after the literal has been yielded.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq304_seq_ closure)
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
				/// Trace: three calls return true with Current set to var1, var2 and "Don50T" in
				/// turn. Every later call returns false.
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
								current = @"Don50T";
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
			}
		}
		
		/// <summary>
		/// This is another three-item sequence: the first node, the second node, then "Don50E".
		/// </summary>
		private class seq305_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// No validation is done; both references are stored for the enumerator to yield later.
			/// </summary>
			public seq305_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq305_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq305_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Resetting leaves the enumerator finished, so Current keeps "Don50E" if the
					// sequence had run to its end.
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
				/// One item is produced per call, with state advancing 1 to 2 to 3 to 0 and pos
				/// rising by one each time.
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
								current = @"Don50E";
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
			}
		}
		
		/// <summary>
		/// This yields the two constructor nodes and then "Don100RT", with the same enumerator
		/// logic as the sequences above.
		/// </summary>
		private class seq306_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both node arguments go straight into fields. The enumerator later reads them through
			/// its closure reference.
			/// </summary>
			public seq306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq306_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq306_seq_ closure)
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
				/// Returns true three times and then false; the third item is always the literal,
				/// whatever the nodes are.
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
								current = @"Don100RT";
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
			}
		}
		
		/// <summary>
		/// This is the three-item sequence whose final item is "Don100RE".
		/// </summary>
		private class seq307_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This stores the pair of nodes that the enumerator yields as its first and second
			/// items.
			/// </summary>
			public seq307_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq307_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq307_seq_ closure)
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
				/// The state guard and the three cases match the sibling classes; only the literal
				/// in state 3 differs.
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
								current = @"Don100RE";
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
			}
		}
		
		/// <summary>
		/// This sequence yields the two nodes and then "Don50RT".
		/// </summary>
		private class seq308_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Arguments are stored by reference with no checks. A null node becomes a null Current
			/// rather than an error.
			/// </summary>
			public seq308_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq308_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq308_seq_ closure)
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
				/// Trace: pos goes 1, 2, 3 across the three successful calls; the fourth call
				/// leaves pos at 3 and returns false.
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
								current = @"Don50RT";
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
			}
		}
		
		/// <summary>
		/// This is the last of the literal-ending sequences. It yields the two nodes and then
		/// "Don50RE".
		/// </summary>
		private class seq309_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor takes the same two node parameters as its siblings and keeps them
			/// unchanged for the enumerator.
			/// </summary>
			public seq309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq309_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq309_seq_ closure)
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
				/// Each successful call advances state by one step. Once state is 0, the while loop
				/// is skipped and the result is false.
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
								current = @"Don50RE";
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
			}
		}
		
		private partial class seq310_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the filter source sequence, two QName values and the remaining node
			/// arguments into fields of the same names, with no checks. Nothing is enumerated here,
			/// so all traversal of the source waits until GetEnumerator is called and its result is
			/// advanced.
			/// </summary>
			public seq310_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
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
			}
			
			/// <summary>
			/// Every call creates a separate Enumerator with its own filter slots and state. Two
			/// passes over this join do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// This is the only enumerable input held by the join. The other fields are single
			/// QName values or nodes, read through the enumerator's closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The QName value is stored exactly as passed into the constructor.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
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
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// This holds the last produced item and stays null until an item has been
				/// produced.
				/// </summary>
				private object current;
				private int pos;
				
				/// <summary>
				/// Through this reference the enumerator reads the source sequence, the QName
				/// values and the nodes captured by the constructor.
				/// </summary>
				private seq310_join closure;
				
				/// <summary>
				/// These are per-enumerator slots for IEnumerator instances. They all start as
				/// null, and Reset does not clear them; it touches only state and pos.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;
				private System.Collections.IEnumerator var32_filter;
				private System.Collections.IEnumerator var34_filter;
				private System.Collections.IEnumerator var36_filter;
				private System.Collections.IEnumerator var38_filter;
				private System.Collections.IEnumerator var40_filter;
				private System.Collections.IEnumerator var42_filter;
				private System.Collections.IEnumerator var44_filter;
				private System.Collections.IEnumerator var46_filter;
				private System.Collections.IEnumerator var48_filter;
				private System.Collections.IEnumerator var50_filter;
				private System.Collections.IEnumerator var52_filter;
				private System.Collections.IEnumerator var54_filter;
				private System.Collections.IEnumerator var56_filter;
				private System.Collections.IEnumerator var58_filter;
				private System.Collections.IEnumerator var60_filter;
				private System.Collections.IEnumerator var62_filter;
				
				/// <summary>
				/// This starts at 1, the same convention the seq enumerators use for their first
				/// step.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq310_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and pos to 0, marking this enumerator finished rather than
				/// rewound. The filter slots keep whatever they held.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// This reports the count kept in pos, and Reset sets it back to 0.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// This returns whatever was last stored in current, without advancing the
				/// enumerator.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
