/*
 * Lazy sequences that read building and furniture depreciation totals out of an ITR4 return tree.
 * The filters work in pairs: the inner one takes the first node of its input, walks that node's
 * ITR4 children and keeps those that have a ScheduleDEP child. The outer one enumerates the inner
 * one and keeps only items whose ScheduleDEP/SummaryFromDeprSch/BuildingSummary path, or
 * FurnitureSummary path for seq3436_filter, resolves to an element. Each seq_ class yields exactly
 * three items: the two attribute nodes given to its constructor, then one BuildingSummary total
 * rendered as a whole-number string. Each shown MoveNext is a small state machine (1 start, 2 scan
 * or second item, 3 finish, 0 done), and nothing in the tree is read until MoveNext is first
 * called.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3426_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields the closure's two attribute nodes and then a computed string, one item
				/// per call through states 1, 2 and 3; state 0 ends the sequence, so the fourth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case in this switch returns true, so the loop body runs at most once
					// per call, and the loop is skipped entirely once state is 0.
					while( state != 0 )
					{
						switch( state )
						{
							case 1:
								// The state advances before returning so that the next call emits
								// the second attribute instead of repeating the first.
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos counts the items handed out, so Position reads 1, 2 and 3
								// after the three successful calls.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// State 0 is set before the value is computed, so this call still
								// returns true but the next MoveNext finds the loop closed and
								// returns false.
								state = 0;
								// Descends ScheduleDEP, SummaryFromDeprSch, BuildingSummary and
								// DeprBlockTot5Percent under var3_current, taking only the first
								// match at each level. It then parses the leaf text as a decimal
								// and passes it through integer, unsigned long, decimal and double
								// conversions before formatting it. A leaf text such as 1500.75
								// therefore loses its fraction at the integer step and comes out
								// as a whole-number string.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeprBlockTot5Percent", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BuildingSummary", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, so extra calls keep returning false
					// and never recompute the value.
					return false;
				}

				/// <summary>
				/// There is nothing to release here, because this enumerator holds no inner
				/// enumerator, only the closure's nodes.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter stage: enumerates seq3428_filter over the same input and passes on only the
		/// ITR4 elements whose ScheduleDEP/SummaryFromDeprSch/BuildingSummary chain has at least
		/// one BuildingSummary element.
		/// </summary>
		private class seq3427_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is forwarded untouched to the inner filter, which reads only its
			/// first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3427_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				// Only the reference is stored here; nothing is evaluated until an enumerator's
				// MoveNext runs.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call builds a fresh enumerator starting in state 1, so the sequence can be
				// walked again, and each walk re-reads the input tree.
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item returned, which stays in place until the next successful
				/// MoveNext replaces it.
				/// </summary>
				private object current;
				private int pos;
				private seq3427_filter closure;
				/// <summary>
				/// Enumerator over the inner filter. It is created on the first MoveNext and set to
				/// null once it is exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 creates the inner enumerator, 2 scans it, 3 disposes it and finishes, and 0
				/// means done.
				/// </summary>
				private int state = 1;

				public Enumerator( seq3427_filter closure )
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
				/// Cases that break out of the switch go round the while loop again instead of
				/// returning. One call can therefore skip any number of non-matching items, and it
				/// returns only on a match or at the end.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1:
								state = 2;
								// The inner enumerator is created here rather than in the
								// constructor, so the input is not touched until iteration starts.
								var2_filter = new seq3428_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								// When the inner sequence ends, this switches to cleanup, and the
								// same call goes on to run case 3.
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									break;
								}
								// The cast holds because the inner filter yields elements produced
								// by FilterElements. Only the first ScheduleDEP and the first
								// SummaryFromDeprSch are examined, so a BuildingSummary under a
								// second SummaryFromDeprSch does not make the item pass.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BuildingSummary", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), ( Altova.Mapforce.IMFNode )( var2_filter.Current ) ) ) ) ) ) ) )
								{
									// A matching item is returned as it is; the filter only drops
									// items and never transforms them.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// On no match, break sends control back to the while loop, which
								// stays in state 2 and pulls the next inner item.
								break;
							case 3:
								// State 0 is set first, so later calls return false without
								// touching the released enumerator.
								state = 0;
								{
									Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
									// The field is cleared so that the enumerator no longer holds
									// the inner sequence once iteration is over.
									var2_filter = null;
								}
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when iteration stops before exhaustion; after case
				/// 3 has run, the field is already null.
				/// </summary>
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
				}
			}
		}
		/// <summary>
		/// Inner filter stage: treats the first item of the input as the root, enumerates its ITR4
		/// children in the ITR4 namespace and keeps those that have at least one ScheduleDEP child
		/// in the master namespace.
		/// </summary>
		private class seq3428_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3428_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3428_filter closure;
				/// <summary>
				/// Enumerator over the root's ITR4 children, created in state 1 and cleared in
				/// state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator( seq3428_filter closure )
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
				/// Same loop as the outer filter: non-matching children are skipped inside a single
				/// call, and the call returns only on a match or at the end.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1:
								state = 2;
								// Only the first input item is searched. If the input holds two
								// documents, only the ITR4 children of the first are ever visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
								break;
							case 2:
								if ( !var2_filter_elements_qname.MoveNext() )
								{
									state = 3;
									break;
								}
								// Exists needs only one ScheduleDEP child, so an ITR4 element with
								// several of them is still yielded once.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), ( Altova.Mapforce.IMFNode )( var2_filter_elements_qname.Current ) ) ) )
								{
									// The ITR4 element itself is yielded, so the outer filter can
									// walk down from it again.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								// Cleanup runs once at the end, and state 0 keeps any further
								// calls from reaching it again.
								state = 0;
								{
									Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
									var2_filter_elements_qname = null;
								}
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if the consumer stops early, so the enumeration is
				/// not left holding it.
				/// </summary>
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
					}
				}
			}
		}
		/// <summary>
		/// Same three-item shape as the sequence built for DeprBlockTot5Percent, but the third
		/// value comes from DeprBlockTot10Percent.
		/// </summary>
		private class seq3429_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first two nodes are yielded unchanged, in constructor order, ahead of the
			/// computed value.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node from which the ScheduleDEP path is resolved when the third item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3429_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3429_seq_ closure;
				private int state = 1;

				public Enumerator( seq3429_seq_ closure )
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
				/// Three calls return true and the fourth returns false, because case 3 moves to
				/// state 0 while still returning its value.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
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
								// The state is closed before the value is built, so the sequence
								// ends after this item.
								state = 0;
								// Same lookup as the 5 percent total, ending at
								// DeprBlockTot10Percent. The integer step drops any fraction, so
								// 2400.9 comes out as a whole-number string.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeprBlockTot10Percent", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BuildingSummary", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so disposal has no work.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter identical to seq3427_filter but drawing from seq3431_filter; it keeps ITR4
		/// elements whose first ScheduleDEP and first SummaryFromDeprSch lead to a BuildingSummary.
		/// </summary>
		private class seq3430_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3430_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3430_filter closure;
				/// <summary>
				/// Enumerator over seq3431_filter, present only between the first MoveNext and
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator( seq3430_filter closure )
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
					while( state != 0 )
					{
						switch( state )
						{
							case 1:
								state = 2;
								// Created on the first call so that building this filter costs
								// nothing until it is iterated.
								var2_filter = new seq3431_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									break;
								}
								// Same first-match path test as the other outer filters, and items
								// failing it are skipped in the while loop.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BuildingSummary", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), ( Altova.Mapforce.IMFNode )( var2_filter.Current ) ) ) ) ) ) ) )
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								{
									Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
									// Cleared so that Dispose after exhaustion only sees null.
									var2_filter = null;
								}
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
				}
			}
		}
		/// <summary>
		/// Inner filter matching seq3428_filter: the ITR4 children of the first input item that
		/// have a ScheduleDEP child.
		/// </summary>
		private class seq3431_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3431_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3431_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator( seq3431_filter closure )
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
					while( state != 0 )
					{
						switch( state )
						{
							case 1:
								state = 2;
								// The search starts only from the first item of the input
								// sequence; later items are never read.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
								break;
							case 2:
								if ( !var2_filter_elements_qname.MoveNext() )
								{
									state = 3;
									break;
								}
								// Children without ScheduleDEP are dropped without returning, and
								// the loop moves on to the next child.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), ( Altova.Mapforce.IMFNode )( var2_filter_elements_qname.Current ) ) ) )
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								{
									Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
									var2_filter_elements_qname = null;
								}
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
					}
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose computed third value is the DeprBlockTot100Percent total.
		/// </summary>
		private class seq3432_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3432_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3432_seq_ closure;
				private int state = 1;

				public Enumerator( seq3432_seq_ closure )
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
				/// Yields both attribute nodes and then the computed string, with state 0 ending
				/// the sequence after the third item.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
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
								// Same path and conversion chain as the other totals, ending at
								// DeprBlockTot100Percent, so a leaf text of 800.5 comes out as a
								// whole-number string.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BuildingSummary", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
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
		/// Outer filter that pairs with seq3434_filter and keeps ITR4 elements that reach a
		/// BuildingSummary through the first ScheduleDEP and the first SummaryFromDeprSch.
		/// </summary>
		private class seq3433_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3433_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3433_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator( seq3433_filter closure )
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
					while( state != 0 )
					{
						switch( state )
						{
							case 1:
								state = 2;
								// The inner filter gets the same input sequence, so both stages
								// look at the same first root node.
								var2_filter = new seq3434_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									break;
								}
								// A node passes when BuildingSummary exists, regardless of which
								// totals it contains.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BuildingSummary", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), ( Altova.Mapforce.IMFNode )( var2_filter.Current ) ) ) ) ) ) ) )
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								{
									Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
									// The field is set to null after disposal so that the
									// enumerator no longer holds the released inner enumerator.
									var2_filter = null;
								}
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
				}
			}
		}
		/// <summary>
		/// Inner filter matching seq3428_filter, feeding seq3433_filter.
		/// </summary>
		private class seq3434_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3434_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3434_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator( seq3434_filter closure )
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
					while( state != 0 )
					{
						switch( state )
						{
							case 1:
								state = 2;
								// FilterElements on the first input item yields its ITR4 children,
								// which are then tested one at a time in state 2.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
								break;
							case 2:
								if ( !var2_filter_elements_qname.MoveNext() )
								{
									state = 3;
									break;
								}
								// An ITR4 child is kept only when at least one ScheduleDEP child
								// exists.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), ( Altova.Mapforce.IMFNode )( var2_filter_elements_qname.Current ) ) ) )
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								{
									Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
									var2_filter_elements_qname = null;
								}
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
					}
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third value is the TotBuildng total under BuildingSummary.
		/// </summary>
		private class seq3435_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3435_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3435_seq_ closure;
				private int state = 1;

				public Enumerator( seq3435_seq_ closure )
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
				/// State 1 yields the first attribute, state 2 the second, and state 3 the computed
				/// total.
				/// </summary>
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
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
								// Same descent and conversions as the block totals, ending at
								// TotBuildng; the integer step drops fractions before double
								// formatting.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "TotBuildng", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BuildingSummary", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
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
		/// Outer filter that tests for FurnitureSummary instead of BuildingSummary, drawing its
		/// candidates from seq3437_filter.
		/// </summary>
		private class seq3436_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3436_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3436_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator( seq3436_filter closure )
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
					while( state != 0 )
					{
						switch( state )
						{
							case 1:
								state = 2;
								// The candidates come from seq3437_filter, which is built over the
								// same input.
								var2_filter = new seq3437_filter( closure.var1_filter_elements_qname ).GetEnumerator();
								break;
							case 2:
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDEP and the first SummaryFromDeprSch are
								// checked for a FurnitureSummary child.
								if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "FurnitureSummary", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleDEP", "http://incometaxindiaefiling.gov.in/master" ), ( Altova.Mapforce.IMFNode )( var2_filter.Current ) ) ) ) ) ) ) )
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								{
									Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
									// The field is cleared once the inner sequence is exhausted,
									// so the enumerator stops holding it.
									var2_filter = null;
								}
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
					}
				}
			}
		}
		private partial class seq3437_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence; its first item serves as the root searched for ITR4 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3437_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator starting in state 1 is returned on each call, so separate walks
				// do not share progress.
				return new Enumerator( this );
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3437_filter closure;
				/// <summary>
				/// Enumerator over the root's ITR4 children, filled once iteration begins.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext sets up the child enumeration.
				/// </summary>
				private int state = 1;

				public Enumerator( seq3437_filter closure )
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
			}
		}
	}
}
