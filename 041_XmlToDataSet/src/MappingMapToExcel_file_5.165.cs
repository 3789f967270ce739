/*
 * Builds small sequences nested in MappingMapToExcel_file_5, one class per sequence. Each class
 * from seq1781_seq_ to seq1798_seq_ stores the two IMFNode values given to its constructor.
 * Through its own Enumerator, each of these classes yields the two nodes in order and then one
 * fixed string that differs per class, so a full pass gives three items typed as object.
 * GetEnumerator passes the enumerator a reference to the sequence, and the enumerator reads both
 * nodes from that sequence's fields on each step. seq1799_seq_ keeps the same constructor,
 * GetEnumerator and Reset layout.
 */
using System.Data.Odbc;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1781_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores both nodes as given, with no null check, so a null node comes out later as a
			/// null Current.
			/// </summary>
			public seq1781_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call creates a separate enumerator starting at state 1 and position 0. Several
			/// passes over the same sequence can therefore run side by side without disturbing each
			/// other. This is also the only way to walk the sequence again after Reset.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A hand-written state machine. state holds which item comes next: 1 for the first
			/// node, 2 for the second node, 3 for the fixed string and 0 for finished. pos counts
			/// the items yielded so far, and current holds the last item.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext. It keeps the fixed string after the
				/// pass ends, because the finished state returns false without touching it.
				/// </summary>
				private object current;
				/// <summary>
				/// The owning sequence; MoveNext reads the two nodes from its fields at the moment
				/// each one is yielded.
				/// </summary>
				private seq1781_seq_ closure;

				public Enumerator(seq1781_seq_ closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Sets state to 0, the finished state, not to the start state 1. After Reset,
				/// MoveNext returns false at once and yields nothing. pos goes back to 0, but
				/// current keeps its last value.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// Items yielded so far: 0 before the first MoveNext, then 1, 2 and 3 after each
				/// successful step. It stays at 3 once MoveNext has returned false.
				/// </summary>
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node.
				/// </summary>
				private int state = 1;
				private int pos;
	
				/// <summary>
				/// Trace of a fresh enumerator. Call one sets state 2, current to the first node
				/// and pos to 1, and returns true. Call two sets state 3, current to the second
				/// node and pos to 2, and returns true. Call three sets state 0, current to the
				/// fixed string and pos to 3, and returns true. Call four skips the loop and
				/// returns false. Every case returns at once, so the loop body runs at most once
				/// per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							// The next state is stored before returning, so the following call
							// continues with the second node.
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							// State 0 is set on the last item itself, so the loop condition stops
							// any later call before it reaches the switch.
							case 3: state =0;
								// A string, not an IMFNode, so a caller reading Current as object
								// receives two nodes and then text.
								current = "TotPartnerOrMemberFund";
								++pos;
								return true;
						}
					}
					
					// Reached only once state is 0, whether that came after the third item or
					// after Reset.
					return false;			
				}
				
				/// <summary>
				/// Nothing to release, since the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Same three-step shape as seq1781_seq_, ending with the text ForeignCurrLoan.
		/// </summary>
		private class seq1782_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first, on the call that moves state from 1 to 2; set once in the constructor
			/// and never reassigned.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, on the call that moves state from 2 to 3.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			public seq1782_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1782_seq_ closure;

				public Enumerator(seq1782_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								// Third and last item; after it, pos is 3 and the next MoveNext
								// returns false.
								current = "ForeignCurrLoan";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields its two nodes and then FrmBankSecure. MoveNext returns true three times per
		/// enumerator and false from then on.
		/// </summary>
		private class seq1783_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1783_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1783_seq_ closure;

				public Enumerator(seq1783_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "FrmBankSecure";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes followed by FrmOthrsSecure.
		/// </summary>
		private class seq1784_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1784_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1784_seq_ closure;

				public Enumerator(seq1784_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					// As in the other classes here, Reset moves to the finished state 0, so this
					// enumerator yields nothing more afterwards.
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "FrmOthrsSecure";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Ends its sequence with TotRupeeLoanSecure; Position reads 3 once that item is current.
		/// </summary>
		private class seq1785_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1785_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1785_seq_ closure;

				public Enumerator(seq1785_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "TotRupeeLoanSecure";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then TotSecrLoan; a second pass needs a new GetEnumerator call.
		/// </summary>
		private class seq1786_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1786_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1786_seq_ closure;

				public Enumerator(seq1786_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "TotSecrLoan";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then FrmBankUnSecure. If both nodes are the same object it
		/// appears twice, since nothing compares them.
		/// </summary>
		private class seq1787_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1787_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1787_seq_ closure;

				public Enumerator(seq1787_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "FrmBankUnSecure";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then FrmOthrsUnSecure. Reading Current before the first
		/// MoveNext gives null.
		/// </summary>
		private class seq1788_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1788_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1788_seq_ closure;

				public Enumerator(seq1788_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "FrmOthrsUnSecure";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then TotUnSecrLoan.
		/// </summary>
		private class seq1789_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1789_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1789_seq_ closure;

				public Enumerator(seq1789_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Only the values 0 to 3 are ever assigned to state here, so every MoveNext call
				/// either matches a case or skips the loop.
				/// </summary>
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "TotUnSecrLoan";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then TotLoanFund, in that fixed order.
		/// </summary>
		private class seq1790_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1790_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1790_seq_ closure;

				public Enumerator(seq1790_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "TotLoanFund";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then DeferredTax.
		/// </summary>
		private class seq1791_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1791_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1791_seq_ closure;

				public Enumerator(seq1791_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "DeferredTax";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then TotFundSrc.
		/// </summary>
		private class seq1792_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1792_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1792_seq_ closure;

				public Enumerator(seq1792_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "TotFundSrc";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then GrossBlockFA.
		/// </summary>
		private class seq1793_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1793_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1793_seq_ closure;

				public Enumerator(seq1793_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "GrossBlockFA";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then Depreciation.
		/// </summary>
		private class seq1794_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1794_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1794_seq_ closure;

				public Enumerator(seq1794_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "Depreciation";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then NetBlock.
		/// </summary>
		private class seq1795_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1795_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1795_seq_ closure;

				public Enumerator(seq1795_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "NetBlock";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then CapWrkProg.
		/// </summary>
		private class seq1796_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1796_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1796_seq_ closure;

				public Enumerator(seq1796_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "CapWrkProg";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then TotFixedAsset.
		/// </summary>
		private class seq1797_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1797_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1797_seq_ closure;

				public Enumerator(seq1797_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "TotFixedAsset";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		/// <summary>
		/// Yields the two nodes and then GovtOthSecQuoted; like the others, each enumerator gives
		/// exactly three items.
		/// </summary>
		private class seq1798_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1798_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private seq1798_seq_ closure;

				public Enumerator(seq1798_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				public int		Position
				{
					get { return pos; }
				}
			
				public object	Current
				{
					get { return current; }
				}
				
				private int state = 1;
				private int pos;
	
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state =2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2: state =3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3: state =0;
								current = "GovtOthSecQuoted";
								++pos;
								return true;
						}
					}
					
					return false;			
				}
				
				public void Dispose()
				{
				}
			}
		};
		
		private partial class seq1799_seq_ : IEnumerable
		{
			/// <summary>
			/// First of the two nodes stored by the constructor, kept for the enumerator to read
			/// through its closure reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1799_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Creates an enumerator that starts at state 1 and position 0 on every call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1799_seq_ closure;
				/// <summary>
				/// Begins at 1, the same start value used by the enumerators of the other classes
				/// in this file.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1799_seq_ closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Sets state and pos to 0 and leaves current as it was, matching the Reset of the
				/// other enumerators.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		};
	}
}
