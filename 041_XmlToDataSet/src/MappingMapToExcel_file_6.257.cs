/*
 * Lazily filters and builds node sequences from ITR6 return XML. Chained filter enumerables narrow
 * an input sequence down to ITR6 elements whose ScheduleBFLA, LTCG and IncBFLA path holds a given
 * child element. Three-item sequence enumerables emit a supplied attribute node, a new attribute
 * valued "n" and a number read as text from such a path. Each filter wraps the next one down:
 * seq2862 over seq2863 over seq2864, seq2866 over seq2867 over seq2868, and seq2870 over seq2871,
 * with the innermost one taking the first input node and listing its ITR6 children. Each
 * enumerator is a state machine run by MoveNext, and nothing is evaluated until MoveNext is first
 * called.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2862_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields each node from seq2863_filter whose first ScheduleBFLA child, that
				/// element's first LTCG child and that element's first IncBFLA child together lead
				/// to at least one BFUnabsorbedDeprSetoff child. A second LTCG or IncBFLA sibling
				/// is never examined. The while loop around the switch lets a rejected item fall
				/// back into case 2 and pull the next candidate within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								// State 0 is terminal: once it is reached, this call and every
								// later call return false.
								goto END_OF_ENUM;
	
							case 1:
								// The inner enumerator is built only on the first call, so
								// creating this enumerator does no work until iteration starts.
								state = 2;
								this.var2_filter = new seq2863_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
								
							case 2:
								state = 2;
								// When the inner sequence runs out, control jumps straight to
								// cleanup in the same call instead of returning, so the caller
								// gets false at once.
								if (!this.var2_filter.MoveNext()) { state = 3; goto case 3; }
								
								// Descends only into the first element at each of the
								// ScheduleBFLA, LTCG and IncBFLA levels, and applies Exists to all
								// BFUnabsorbedDeprSetoff children of that last element. A failed
								// test breaks out of the switch with state still 2, so the loop
								// pulls the next candidate.
								if (!Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(
															Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode)this.var2_filter.Current
																)
															)
														)
													)
												)
											)
										)
									)) { state = 2; break; }
								
								// The yielded node is the inner item itself, an ITR6 element, not
								// the matched descendant. pos counts accepted items only, so
								// Position is 1 after the first match.
								current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								// The state goes to 0 before the inner enumerator is released, so
								// the enumerator is already finished when this step runs. Nulling
								// the field means a later Dispose does not release the same inner
								// enumerator a second time.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
																		
								goto case 0;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				/// <summary>
				/// Releases the inner enumerator when iteration is abandoned before the end; after
				/// a full run the field has already been cleared in state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
			} // Enumerator
		} // seq2862_filter
	
		/// <summary>
		/// Middle filter of the BFUnabsorbedDeprSetoff chain: it keeps items from seq2864_filter
		/// whose first ScheduleBFLA child has an LTCG child, and seq2862_filter builds its own test
		/// on top of this result.
		/// </summary>
		private class seq2863_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last accepted item; it is null before the first successful MoveNext and keeps
				/// its value after the end is reached.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, read through Position.
				/// </summary>
				private int pos;
	
				/// <summary>
				/// Enumerable this enumerator came from; only its captured input sequence is read.
				/// </summary>
				private seq2863_filter closure;
				/// <summary>
				/// Inner seq2864_filter enumerator, created in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext sets up the inner enumerator; 2 means pulling
				/// and testing, 3 means cleanup and 0 means finished.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq2863_filter closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Reset moves straight to the finished state, so MoveNext returns false afterward;
				/// walking the sequence again needs a new enumerator from GetEnumerator. The inner
				/// enumerator is not released here.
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
				/// Accepts items from seq2864_filter when the first ScheduleBFLA child has at least
				/// one LTCG child. A rejected item leaves state at 2 and the loop pulls again, so
				/// one call can skip many items before returning.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
	
							case 1:
								state = 2;
								// The captured input is handed down unchanged; only the innermost
								// filter actually reads it.
								this.var2_filter = new seq2864_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
								
							case 2:
								state = 2;
								if (!this.var2_filter.MoveNext()) { state = 3; goto case 3; }
								
								// Exists checks all LTCG children of that first ScheduleBFLA, so
								// one is enough to accept the item.
								if (!Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)this.var2_filter.Current
												)
											)
										)
									)) { state = 2; break; }
								
								// The accepted ITR6 element passes up unchanged to the next
								// filter.
								current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it is exhausted, not
								// left for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
																		
								goto case 0;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
			} // Enumerator
			/// <summary>
			/// Input sequence captured at construction; every enumerator made from this object
			/// reads the same one.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2863_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			/// <summary>
			/// Each call returns an independent enumerator at state 1, so the sequence can be
			/// walked more than once, and the filters are evaluated again on each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2863_filter
	
		/// <summary>
		/// Innermost filter of the BFUnabsorbedDeprSetoff chain: it takes the first node of the
		/// input sequence, lists that node's ITR6 children in the ITR6 namespace and keeps those
		/// with a ScheduleBFLA child in the Corpmaster namespace.
		/// </summary>
		private class seq2864_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2864_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input node; it replaces the inner
				/// filter enumerator that the outer layers hold.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
	
				public Enumerator(seq2864_filter closure)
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
				/// Only the first input node is ever read, so with an input of two document nodes
				/// every match comes from the first and the second is ignored.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
	
							case 1:
								state = 2;
								// The ITR6 element is looked up in its own namespace while
								// ScheduleBFLA below uses the Corpmaster namespace; a name in any
								// other namespace is not matched.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														this.closure.var1_filter_elements_qname
													)
												).GetEnumerator();
								goto case 2;
								
							case 2:
								state = 2;
								if (!this.var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
								
								// Exists is applied to all ScheduleBFLA children of the current
								// ITR6 element, so one or more is enough to accept it.
								if (!Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current
										)
									)) { state = 2; break; }
								
								// Items from this enumerator feed the LTCG test in the layer
								// above.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								// Cleared after release so that Dispose, called later, does not
								// release it again.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
																		
								goto case 0;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}
			} // Enumerator
			/// <summary>
			/// Input sequence whose first node is searched for ITR6 children.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2864_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2864_filter
	
		/// <summary>
		/// Fixed three-item sequence: the supplied attribute node, then a new attribute named by
		/// var2_create_qname with value "n", then the text form of the BFUnabsorbedDeprSetoff value
		/// found under var3_current.
		/// </summary>
		private class seq2865_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2865_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance to the next, and 0 ends, so
				/// each walk produces exactly three items.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq2865_seq_ closure)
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
				/// Each call returns one item and steps to the next state with no loop-back, so the
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
							
							case 1:
								state = 2;
								// The first item is the node passed to the constructor, returned
								// as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							case 2:
								state = 3;
								// A new attribute is requested each time an enumerator reaches
								// this state, so every walk of the sequence asks for its own
								// second item.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								state = 0;
								// Reads the first ScheduleBFLA, LTCG, IncBFLA and
								// BFUnabsorbedDeprSetoff elements in turn under var3_current, the
								// same path seq2862_filter tests, then parses the text as decimal,
								// reduces it to an integer and takes it through unsigned long,
								// decimal and double before formatting. Text such as 1500.75
								// therefore reaches DoubleToString as a whole number. The state is
								// 0 before this runs, so if the conversion throws, the enumerator
								// is already finished.
								current = Altova.CoreTypes.DoubleToString(
														Altova.CoreTypes.DecimalToDouble(
															Altova.CoreTypes.ULongToDecimal(
																Altova.CoreTypes.DecimalToULong(
																	Altova.CoreTypes.DecimalToInteger(
																		Altova.CoreTypes.ParseDecimal(
																			Altova.CoreTypes.NodeToString(
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																						(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(
																								Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																									Altova.Functions.Core.FilterElements(
																										Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																											Altova.Functions.Core.FilterElements(
																												Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																												closure.var3_current
																											)
																										)
																									)
																								)
																							)
																						)
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													);
								// pos is 3 after this last item.
								pos++;
								return true;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			} // Enumerator
			
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node under which the value for the third item is looked up.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2865_seq_(
								Altova.Mapforce.IMFNode var1_create_attribute_qname,
								Altova.Types.QName var2_create_qname,
								Altova.Mapforce.IMFNode var3_current
								)
			{
				// Values are stored as passed; nothing is evaluated until an enumerator reaches
				// the matching state.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2865_seq_
	
		/// <summary>
		/// Outer filter of the BFAllUs35Cl4Setoff chain. It has the same layering as seq2862_filter
		/// but requires a BFAllUs35Cl4Setoff child at the end of the ScheduleBFLA, LTCG and IncBFLA
		/// path.
		/// </summary>
		private class seq2866_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2866_filter closure;
				/// <summary>
				/// Inner seq2867_filter enumerator, alive between state 1 and state 3.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
	
				public Enumerator(seq2866_filter closure)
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
				/// Yields ITR6 elements from seq2867_filter whose first ScheduleBFLA, first LTCG
				/// and first IncBFLA lead to at least one BFAllUs35Cl4Setoff child. Rejected items
				/// are skipped inside the loop without returning.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
	
							case 1:
								state = 2;
								this.var2_filter = new seq2867_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
								
							case 2:
								state = 2;
								if (!this.var2_filter.MoveNext()) { state = 3; goto case 3; }
								
								// Only the first element at each intermediate level is followed,
								// so a BFAllUs35Cl4Setoff under a second IncBFLA would not count.
								if (!Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(
															Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
															(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode)this.var2_filter.Current
																)
															)
														)
													)
												)
											)
										)
									)) { state = 2; break; }
								
								// The ITR6 element itself is yielded, not the BFAllUs35Cl4Setoff
								// node that was found.
								current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
																		
								goto case 0;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
			} // Enumerator
			/// <summary>
			/// Captured input, passed down to seq2867_filter when an enumerator starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2866_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2866_filter
	
		/// <summary>
		/// Middle filter of the BFAllUs35Cl4Setoff chain; it repeats the LTCG test of
		/// seq2863_filter over the items from seq2868_filter.
		/// </summary>
		private class seq2867_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2867_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
	
				public Enumerator(seq2867_filter closure)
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
				/// Accepts items whose first ScheduleBFLA child has at least one LTCG child;
				/// anything else is dropped and the next item is pulled.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
	
							case 1:
								state = 2;
								// The inner filter is built lazily here, on the first MoveNext.
								this.var2_filter = new seq2868_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
								
							case 2:
								state = 2;
								if (!this.var2_filter.MoveNext()) { state = 3; goto case 3; }
								
								if (!Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)this.var2_filter.Current
												)
											)
										)
									)) { state = 2; break; }
								
								current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
																		
								goto case 0;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
			} // Enumerator
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2867_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2867_filter
	
		/// <summary>
		/// Innermost filter of the BFAllUs35Cl4Setoff chain; like seq2864_filter, it reads only the
		/// first input node and keeps its ITR6 children that have a ScheduleBFLA child.
		/// </summary>
		private class seq2868_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2868_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
	
				public Enumerator(seq2868_filter closure)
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
				/// Walks the ITR6 children of the first input node and returns each one that has a
				/// ScheduleBFLA child, skipping the others.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
	
							case 1:
								state = 2;
								// The ITR6 name is matched in the ITR6 namespace, unlike the
								// Corpmaster names used in every test above it.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														this.closure.var1_filter_elements_qname
													)
												).GetEnumerator();
								goto case 2;
								
							case 2:
								state = 2;
								if (!this.var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
								
								if (!Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current
										)
									)) { state = 2; break; }
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
																		
								goto case 0;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}
			} // Enumerator
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2868_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2868_filter
	
		/// <summary>
		/// Three-item sequence for the BFAllUs35Cl4Setoff value: the supplied node, a new attribute
		/// with value "n", then the number as text.
		/// </summary>
		private class seq2869_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2869_seq_ closure;
				private int state = 1;
	
				public Enumerator(seq2869_seq_ closure)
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
				/// Returns the three items on successive calls and false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
							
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
								// Follows the first ScheduleBFLA, LTCG, IncBFLA and
								// BFAllUs35Cl4Setoff elements under var3_current, the path that
								// seq2866_filter tests, and runs the text through the same
								// decimal, integer, unsigned long and double conversions before
								// formatting it as a string.
								current = Altova.CoreTypes.DoubleToString(
														Altova.CoreTypes.DecimalToDouble(
															Altova.CoreTypes.ULongToDecimal(
																Altova.CoreTypes.DecimalToULong(
																	Altova.CoreTypes.DecimalToInteger(
																		Altova.CoreTypes.ParseDecimal(
																			Altova.CoreTypes.NodeToString(
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																						(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(
																								Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																									Altova.Functions.Core.FilterElements(
																										Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																											Altova.Functions.Core.FilterElements(
																												Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																												closure.var3_current
																											)
																										)
																									)
																								)
																							)
																						)
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													);
								pos++;
								return true;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
				}
			} // Enumerator
			
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the BFAllUs35Cl4Setoff path is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2869_seq_(
								Altova.Mapforce.IMFNode var1_create_attribute_qname,
								Altova.Types.QName var2_create_qname,
								Altova.Mapforce.IMFNode var3_current
								)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2869_seq_
	
		/// <summary>
		/// Outer filter of the two-level chain over seq2871_filter; it accepts an item when the
		/// first ScheduleBFLA child has an LTCG child and applies no test at the IncBFLA level.
		/// </summary>
		private class seq2870_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2870_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
	
				public Enumerator(seq2870_filter closure)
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
				/// Each call returns the next ITR6 element from seq2871_filter whose first
				/// ScheduleBFLA child has at least one LTCG child, or false once the inner sequence
				/// is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
	
							case 1:
								state = 2;
								// seq2871_filter reads the captured input itself, taking its first
								// node.
								this.var2_filter = new seq2871_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
								
							case 2:
								state = 2;
								if (!this.var2_filter.MoveNext()) { state = 3; goto case 3; }
								
								if (!Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
												Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)this.var2_filter.Current
												)
											)
										)
									)) { state = 2; break; }
								
								current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
																		
								goto case 0;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
			} // Enumerator
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2870_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2870_filter
	
		/// <summary>
		/// Innermost filter of the two-level chain; it lists the ITR6 children of the first input
		/// node and keeps those with a ScheduleBFLA child.
		/// </summary>
		private class seq2871_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2871_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
	
				public Enumerator(seq2871_filter closure)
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
				/// Same state flow as the other inner filters: state 1 lists the ITR6 children,
				/// state 2 tests each for a ScheduleBFLA child, state 3 releases the list and state
				/// 0 ends.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
	
							case 1:
								state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
													Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
														this.closure.var1_filter_elements_qname
													)
												).GetEnumerator();
								goto case 2;
								
							case 2:
								state = 2;
								if (!this.var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
								
								if (!Altova.Functions.Core.Exists(
										Altova.Functions.Core.FilterElements(
											Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current
										)
									)) { state = 2; break; }
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
																		
								goto case 0;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}
			} // Enumerator
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2871_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2871_filter
	
		/// <summary>
		/// Three-item sequence ending with the IncOfCurYrAfterSetOffBFLosses value as text, after
		/// the supplied node and a new attribute with value "n".
		/// </summary>
		private class seq2872_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
	
				private seq2872_seq_ closure;
				private int state = 1;
	
				public Enumerator(seq2872_seq_ closure)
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
				/// Emits one item per call in a fixed order; there is no filtering, so all three
				/// items always appear on a full walk.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								goto END_OF_ENUM;
							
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
								// Follows the first ScheduleBFLA, LTCG and IncBFLA elements under
								// var3_current to the first IncOfCurYrAfterSetOffBFLosses child.
								// It converts that text through decimal, integer, unsigned long,
								// decimal and double before formatting, so a fraction such as .75
								// is not kept.
								current = Altova.CoreTypes.DoubleToString(
														Altova.CoreTypes.DecimalToDouble(
															Altova.CoreTypes.ULongToDecimal(
																Altova.CoreTypes.DecimalToULong(
																	Altova.CoreTypes.DecimalToInteger(
																		Altova.CoreTypes.ParseDecimal(
																			Altova.CoreTypes.NodeToString(
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																						(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(
																								Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																									Altova.Functions.Core.FilterElements(
																										Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																											Altova.Functions.Core.FilterElements(
																												Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																												closure.var3_current
																											)
																										)
																									)
																								)
																							)
																						)
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													);
								// After this, state 0 makes the next call return false.
								pos++;
								return true;
						}
					}
	
					END_OF_ENUM:
					return false;
				}
	
				public void Dispose()
				{
				}
			} // Enumerator
			
			/// <summary>
			/// Node returned as it is for the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the second item's attribute.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node for the IncOfCurYrAfterSetOffBFLosses lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2872_seq_(
								Altova.Mapforce.IMFNode var1_create_attribute_qname,
								Altova.Types.QName var2_create_qname,
								Altova.Mapforce.IMFNode var3_current
								)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2872_seq_
	
		private partial class seq2873_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item accepted by this enumerator, exposed through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded, exposed through Position.
				/// </summary>
				private int pos;
	
				/// <summary>
				/// Enumerable that created this enumerator; it carries the captured input sequence.
				/// </summary>
				private seq2873_filter closure;
				/// <summary>
				/// Inner enumerator used while iterating; the other filters here create it in state
				/// 1 and release it in state 3.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext call performs setup.
				/// </summary>
				private int state = 1;
	
				public Enumerator(seq2873_filter closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Jumps to the finished state rather than back to the start, so iteration does not
				/// begin again after Reset.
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
			} // Enumerator
			/// <summary>
			/// Input sequence captured at construction and shared by every enumerator made from
			/// this object.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2873_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			/// <summary>
			/// Returns a new enumerator at state 1 on every call, so separate walks do not share
			/// position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2873_filter
	} // MappingMapToExcel_file_6
} // XmlToDataSet
