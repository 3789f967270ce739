/*
 * Declares nested sequence types inside the partial MappingMapToExcel_file_5 class, and each one
 * replays exactly three values: two IMFNode values held by the sequence, in that order, followed
 * by one fixed string label. Each sequence class keeps its two nodes and hands a new Enumerator to
 * every GetEnumerator call. That enumerator reads the nodes back through its closure reference, so
 * passes over one sequence share the nodes but each keeps its own state, position and current
 * value. The enumerator is a small state machine that moves through states 1, 2, 3 and then 0,
 * returning true three times and false from then on. A join class at the end only declares fields:
 * an IEnumerable, two QName values and a long run of IMFNode values.
 */
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using Altova.Mapforce;



	namespace XmlToDataSet
	{
		public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
		{
		
				private partial class seq2188_seq_ : IEnumerable
					{
					
						private partial class Enumerator : IMFEnumerator
						{
							/// <summary>
							/// Moves through states 1, 2, 3 and then 0, yielding
							/// closure.var1_create_attribute_qname, then
							/// closure.var2_create_attribute_qname, then the string "Amt11c". It
							/// increments pos on each step, so pos reads 1, 2 and 3 after the three
							/// true returns. Once state is 0, every later call skips the loop and
							/// returns false.
							/// </summary>
							public bool MoveNext()
							{
								// State 0 means the sequence is finished. Every case below
								// returns, so each call takes at most one pass through the switch,
								// and state only ever holds 0 to 3, so the loop always ends.
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											// The third and last item is a string, not a node, so
											// code reading Current gets an object that may be
											// either and must check its type before casting.
											this.current = "Amt11c";
											this.pos++;
											return true;
									}
								}
								return false;
							}

							/// <summary>
							/// Nothing is released here, and calling Dispose leaves state and pos
							/// unchanged.
							/// </summary>
							public void Dispose()
							{
							}
						}
					}
			
				/// <summary>
				/// A three-item sequence that yields its two nodes and then the label "Amt11d". The
				/// nodes are set only by the constructor, so every pass over one instance yields
				/// the same two nodes.
				/// </summary>
				private class seq2189_seq_ : IEnumerable
					{
						/// <summary>
						/// Both nodes are stored as given, and nothing checks them for null. A null
						/// argument would come out as a null item, and MoveNext would still return
						/// true for it.
						/// </summary>
						public seq2189_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							// A new enumerator on each call lets several passes run side by side.
							// Each one starts at state 1 with pos 0, and they share only the two
							// stored nodes.
							return new MappingMapToExcel_file_5.seq2189_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						/// <summary>
						/// Its state field drives MoveNext, pos counts the items handed out, and
						/// current holds the last item, which Current returns.
						/// </summary>
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2189_seq_ closure)
							{
								this.closure = closure;
							}
							
							/// <summary>
							/// Sets state to 0, not 1, so MoveNext after Reset returns false at
							/// once. Position goes back to 0, but Current keeps its last value. A
							/// fresh pass needs a new enumerator from GetEnumerator.
							/// </summary>
							public void Reset()
							{
								this.state = 0;
								this.pos = 0;
							}
							
							/// <summary>
							/// Counts the items yielded so far: 0 before the first MoveNext, then
							/// 1, 2 and 3. It stays at 3 after the end, because the false return
							/// does not change pos.
							/// </summary>
							public int Position
							{
								get { return this.pos; }
							}
							
							/// <summary>
							/// Returns null until the first successful MoveNext. After the sequence
							/// ends, it still returns "Amt11d", because the final false return
							/// leaves current alone.
							/// </summary>
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// Three calls return true with Current set to the first node, the
							/// second node and "Amt11d". The fourth and every later call find state
							/// 0 and return false.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											// The state moves forward before current is set and
											// the method returns, so the next call resumes at the
											// following case.
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											// Setting state to 0 together with the last item makes
											// this call the final true return.
											this.current = "Amt11d";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2189_seq_ closure;
							/// <summary>
							/// Starts at 1 so that the first MoveNext yields the first node. No
							/// constructor or method here sets it back to 1.
							/// </summary>
							private int state = 1;
						}
					}
			
				/// <summary>
				/// Same three-step pattern as the sequences above, ending with the string "Amt11e"
				/// after the two stored nodes.
				/// </summary>
				private class seq2190_seq_ : IEnumerable
					{
						/// <summary>
						/// The argument order is the order of output: the first parameter comes out
						/// at Position 1 and the second at Position 2.
						/// </summary>
						public seq2190_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							// The enumerator gets this instance as its closure and reads the node
							// fields from it on each step instead of copying them.
							return new MappingMapToExcel_file_5.seq2190_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2190_seq_ closure)
							{
								this.closure = closure;
							}
							
							/// <summary>
							/// After this call, Position is 0, and MoveNext returns false without
							/// yielding anything.
							/// </summary>
							public void Reset()
							{
								this.state = 0;
								this.pos = 0;
							}
							
							public int Position
							{
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// Worked trace for one pass: the first call moves state from 1 to 2
							/// and pos from 0 to 1 and returns the first node. The second call
							/// moves state to 3 and pos to 2 and returns the second node. The third
							/// call sets state to 0 and pos to 3 and returns "Amt11e".
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt11e";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2190_seq_ closure;
							/// <summary>
							/// The only values this field takes are 1, 2, 3 and 0. The while
							/// condition in MoveNext depends on 0 being the finished state.
							/// </summary>
							private int state = 1;
						}
					}
			
				/// <summary>
				/// A sequence of the two stored nodes followed by "Amt11f". Each enumerator from it
				/// always yields three items before it returns false.
				/// </summary>
				private class seq2191_seq_ : IEnumerable
					{
						public seq2191_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							// Calling foreach twice on one instance runs two independent passes,
							// because each call builds a new Enumerator with state 1.
							return new MappingMapToExcel_file_5.seq2191_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2191_seq_ closure)
							{
								this.closure = closure;
							}
							
							/// <summary>
							/// Resets only the counters. It gives no replay: state 0 leaves
							/// MoveNext with nothing to return.
							/// </summary>
							public void Reset()
							{
								this.state = 0;
								this.pos = 0;
							}
							
							public int Position
							{
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// Yields closure.var1_create_attribute_qname, then
							/// closure.var2_create_attribute_qname, then "Amt11f". Each step
							/// increments pos before it returns, so Position matches the item just
							/// returned.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											// After this item, Current keeps returning "Amt11f"
											// even once MoveNext has returned false.
											this.current = "Amt11f";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2191_seq_ closure;
							private int state = 1;
						}
					}
			
				/// <summary>
				/// A three-item sequence ending in "Amt11g". It differs from the other sequences
				/// only in that final string.
				/// </summary>
				private class seq2192_seq_ : IEnumerable
					{
						public seq2192_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							// The fields are assigned once here. No setter exists, so the nodes an
							// enumerator yields are fixed from construction onward.
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							return new MappingMapToExcel_file_5.seq2192_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2192_seq_ closure)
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
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// While state is 1, 2 or 3, exactly one case matches, and that case
							/// assigns the next state and returns. This means the loop body runs
							/// only once per call.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											// A null current is never produced at this step,
											// because the string is a literal.
											this.current = "Amt11g";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2192_seq_ closure;
							private int state = 1;
						}
					}
			
				/// <summary>
				/// Yields the two stored nodes and then the label "Amt12a", which comes out at
				/// Position 3.
				/// </summary>
				private class seq2193_seq_ : IEnumerable
					{
						public seq2193_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							// Each enumerator keeps a reference to this sequence, so the sequence
							// stays reachable for as long as any of its enumerators is in use.
							return new MappingMapToExcel_file_5.seq2193_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2193_seq_ closure)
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
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// Uses the same state walk as the other sequences: on states 1 and 2
							/// it returns the stored nodes, and on state 3 it returns "Amt12a" and
							/// sets state to 0.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt12a";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2193_seq_ closure;
							private int state = 1;
						}
					}
			
				/// <summary>
				/// Holds two nodes and yields them before the label "Amt12b". The label is compiled
				/// in, so no argument changes it.
				/// </summary>
				private class seq2194_seq_ : IEnumerable
					{
						public seq2194_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							return new MappingMapToExcel_file_5.seq2194_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2194_seq_ closure)
							{
								this.closure = closure;
							}
							
							/// <summary>
							/// Both fields go to 0. Because state is 0, the while loop in MoveNext
							/// never runs again for this enumerator.
							/// </summary>
							public void Reset()
							{
								this.state = 0;
								this.pos = 0;
							}
							
							public int Position
							{
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// On the third successful call, Current becomes the string "Amt12b"
							/// and Position becomes 3. Any call after that returns false and
							/// changes nothing.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt12b";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2194_seq_ closure;
							private int state = 1;
						}
					}
			
				/// <summary>
				/// A sequence of the two nodes followed by "Amt12c", enumerated through a new state
				/// machine on each GetEnumerator call.
				/// </summary>
				private class seq2195_seq_ : IEnumerable
					{
						public seq2195_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							return new MappingMapToExcel_file_5.seq2195_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2195_seq_ closure)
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
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// State 1 returns the first node, state 2 returns the second node, and
							/// state 3 returns "Amt12c" and marks the end with state 0.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt12c";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2195_seq_ closure;
							/// <summary>
							/// Initialized here rather than in the constructor, so every new
							/// enumerator begins at the first item.
							/// </summary>
							private int state = 1;
						}
					}
			
				/// <summary>
				/// Yields its two nodes and then the string "Amt12d", so each pass gives three
				/// objects of mixed type.
				/// </summary>
				private class seq2196_seq_ : IEnumerable
					{
						public seq2196_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							return new MappingMapToExcel_file_5.seq2196_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2196_seq_ closure)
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
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// Gives three true returns per enumerator and then false forever.
							/// Nothing but a new enumerator starts the sequence again.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt12d";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2196_seq_ closure;
							private int state = 1;
						}
					}
			
				/// <summary>
				/// A three-item sequence with "Amt12e" as the fixed last item after the two
				/// constructor nodes.
				/// </summary>
				private class seq2197_seq_ : IEnumerable
					{
						public seq2197_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							return new MappingMapToExcel_file_5.seq2197_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2197_seq_ closure)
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
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// Example: with nodes A and B, successive calls give A at Position 1,
							/// then B at Position 2, then "Amt12e" at Position 3, then false.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt12e";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2197_seq_ closure;
							private int state = 1;
						}
					}
			
				/// <summary>
				/// Yields the two nodes and then "Amt13".
				/// </summary>
				private class seq2198_seq_ : IEnumerable
					{
						public seq2198_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							return new MappingMapToExcel_file_5.seq2198_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2198_seq_ closure)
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
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// The label "Amt13" comes out on the third call, which is also the
							/// call that sets state to 0.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt13";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2198_seq_ closure;
							private int state = 1;
						}
					}
			
				/// <summary>
				/// Yields the two nodes and then "Amt14", following the same three-state walk as
				/// the other sequences.
				/// </summary>
				private class seq2199_seq_ : IEnumerable
					{
						public seq2199_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							return new MappingMapToExcel_file_5.seq2199_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2199_seq_ closure)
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
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// If both stored nodes are the same object, it is yielded twice,
							/// because nothing compares the two nodes or skips a repeat.
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt14";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2199_seq_ closure;
							private int state = 1;
						}
					}
			
				/// <summary>
				/// Yields the two stored nodes and then "Amt15", the last label among these
				/// sequences.
				/// </summary>
				private class seq2200_seq_ : IEnumerable
					{
						public seq2200_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_attribute_qname = var2_create_attribute_qname;
						}
						
						public IEnumerator GetEnumerator()
						{
							return new MappingMapToExcel_file_5.seq2200_seq_.Enumerator(this);
						}
						
						private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						private class Enumerator : IMFEnumerator
						{
							public Enumerator(MappingMapToExcel_file_5.seq2200_seq_ closure)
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
								get { return this.pos; }
							}
							
							public object  Current
							{
								get { return this.current; }
							}
							
							/// <summary>
							/// Returns true for exactly three calls. Position then stays at 3, and
							/// Current stays "Amt15".
							/// </summary>
							public bool MoveNext()
							{
								while (this.state != 0)
								{
									switch (this.state)
									{
										case 1:
											this.state = 2;
											this.current = this.closure.var1_create_attribute_qname;
											this.pos++;
											return true;
										case 2:
											this.state = 3;
											this.current = this.closure.var2_create_attribute_qname;
											this.pos++;
											return true;
										case 3:
											this.state = 0;
											this.current = "Amt15";
											this.pos++;
											return true;
									}
								}
								return false;
							}
							
							public void  Dispose()
							{
							}
							
							
							private object current;
							private int pos;
							private MappingMapToExcel_file_5.seq2200_seq_ closure;
							/// <summary>
							/// Starts at 1, and only MoveNext and Reset change it.
							/// </summary>
							private int state = 1;
						}
					}
			
				private partial class seq2201_join : System.Collections.IEnumerable
				{
					/// <summary>
					/// Typed only as the non-generic IEnumerable, so its items are read as object
					/// and have to be cast by the code that consumes them.
					/// </summary>
					private System.Collections.IEnumerable var1_filter_elements_qname;
					/// <summary>
					/// One of the two QName fields in this class. The rest, apart from the
					/// IEnumerable, hold IMFNode values.
					/// </summary>
					private Altova.Types.QName var3_create_qname;
					/// <summary>
					/// First of the IMFNode fields in this class. Their names match the constructor
					/// parameters of the three-item sequences above, which take such nodes two at a
					/// time.
					/// </summary>
					private Altova.Mapforce.IMFNode var4_create_attribute_qname;
					private Altova.Mapforce.IMFNode var5_create_attribute_qname;
					private Altova.Mapforce.IMFNode var7_create_attribute_qname;
					private Altova.Mapforce.IMFNode var9_create_attribute_qname;
					private Altova.Types.QName var10_create_qname;
					private Altova.Mapforce.IMFNode var12_create_attribute_qname;
					private Altova.Mapforce.IMFNode var14_create_attribute_qname;
					private Altova.Mapforce.IMFNode var16_create_attribute_qname;
					private Altova.Mapforce.IMFNode var18_create_attribute_qname;
					private Altova.Mapforce.IMFNode var20_create_attribute_qname;
					private Altova.Mapforce.IMFNode var22_create_attribute_qname;
					private Altova.Mapforce.IMFNode var24_create_attribute_qname;
					private Altova.Mapforce.IMFNode var26_create_attribute_qname;
					private Altova.Mapforce.IMFNode var28_create_attribute_qname;
					private Altova.Mapforce.IMFNode var30_create_attribute_qname;
					private Altova.Mapforce.IMFNode var32_create_attribute_qname;
					private Altova.Mapforce.IMFNode var34_create_attribute_qname;
					private Altova.Mapforce.IMFNode var36_create_attribute_qname;
					private Altova.Mapforce.IMFNode var38_create_attribute_qname;
					private Altova.Mapforce.IMFNode var40_create_attribute_qname;
					private Altova.Mapforce.IMFNode var42_create_attribute_qname;
					private Altova.Mapforce.IMFNode var44_create_attribute_qname;
					private Altova.Mapforce.IMFNode var46_create_attribute_qname;
					private Altova.Mapforce.IMFNode var48_create_attribute_qname;
					private Altova.Mapforce.IMFNode var50_create_attribute_qname;
					private Altova.Mapforce.IMFNode var52_create_attribute_qname;
					private Altova.Mapforce.IMFNode var54_create_attribute_qname;
					private Altova.Mapforce.IMFNode var56_create_attribute_qname;
					private Altova.Mapforce.IMFNode var58_create_attribute_qname;
					private Altova.Mapforce.IMFNode var60_create_attribute_qname;
					private Altova.Mapforce.IMFNode var62_create_attribute_qname;
					private Altova.Mapforce.IMFNode var64_create_attribute_qname;
					private Altova.Mapforce.IMFNode var66_create_attribute_qname;
					private Altova.Mapforce.IMFNode var68_create_attribute_qname;
					private Altova.Mapforce.IMFNode var70_create_attribute_qname;
					private Altova.Mapforce.IMFNode var72_create_attribute_qname;
					private Altova.Mapforce.IMFNode var74_create_attribute_qname;
					private Altova.Mapforce.IMFNode var76_create_attribute_qname;
					private Altova.Mapforce.IMFNode var78_create_attribute_qname;
					private Altova.Mapforce.IMFNode var80_create_attribute_qname;
					private Altova.Mapforce.IMFNode var82_create_attribute_qname;
					private Altova.Mapforce.IMFNode var84_create_attribute_qname;
					private Altova.Mapforce.IMFNode var86_create_attribute_qname;
					private Altova.Mapforce.IMFNode var88_create_attribute_qname;
					private Altova.Mapforce.IMFNode var90_create_attribute_qname;
					private Altova.Mapforce.IMFNode var92_create_attribute_qname;
					private Altova.Mapforce.IMFNode var94_create_attribute_qname;
					private Altova.Mapforce.IMFNode var96_create_attribute_qname;
					private Altova.Mapforce.IMFNode var98_create_attribute_qname;
					private Altova.Mapforce.IMFNode var100_create_attribute_qname;
					private Altova.Mapforce.IMFNode var102_create_attribute_qname;
					private Altova.Mapforce.IMFNode var104_create_attribute_qname;
					private Altova.Mapforce.IMFNode var106_create_attribute_qname;
					private Altova.Mapforce.IMFNode var108_create_attribute_qname;
					private Altova.Mapforce.IMFNode var110_create_attribute_qname;
					private Altova.Mapforce.IMFNode var112_create_attribute_qname;
					private Altova.Mapforce.IMFNode var114_create_attribute_qname;
					private Altova.Mapforce.IMFNode var116_create_attribute_qname;
					private Altova.Mapforce.IMFNode var118_create_attribute_qname;
					private Altova.Mapforce.IMFNode var120_create_attribute_qname;
					private Altova.Mapforce.IMFNode var122_create_attribute_qname;
					private Altova.Mapforce.IMFNode var124_create_attribute_qname;
					private Altova.Mapforce.IMFNode var126_create_attribute_qname;
					private Altova.Mapforce.IMFNode var128_create_attribute_qname;
					private Altova.Mapforce.IMFNode var130_create_attribute_qname;
					private Altova.Mapforce.IMFNode var132_create_attribute_qname;
					private Altova.Mapforce.IMFNode var134_create_attribute_qname;
					private Altova.Mapforce.IMFNode var136_create_attribute_qname;
					private Altova.Mapforce.IMFNode var138_create_attribute_qname;
					private Altova.Mapforce.IMFNode var140_create_attribute_qname;
					private Altova.Mapforce.IMFNode var142_create_attribute_qname;
					private Altova.Mapforce.IMFNode var144_create_attribute_qname;
					private Altova.Mapforce.IMFNode var146_create_attribute_qname;
					private Altova.Mapforce.IMFNode var148_create_attribute_qname;
					/// <summary>
					/// Last of the IMFNode fields. Like the others, it is declared without an
					/// initializer, so it is null until code assigns it.
					/// </summary>
					private Altova.Mapforce.IMFNode var150_create_attribute_qname;
					
				}
		}
	}
