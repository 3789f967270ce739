/*
 * Builds a sequence of new elements from an XML input by walking seven filter-and-create blocks in
 * turn, each block yielding one created element per item its filter returns. The seq1636_join
 * enumerator drives the flow: for each block it checks the shared input var1_filter_elements_qname
 * with Exists, opens a filter enumerator over it, and for every item that filter yields calls
 * CreateElement with a seqNNNN_seq_ content sequence built from that item. Filters come in pairs:
 * seq1637_filter, seq1640_filter and seq1643_filter take the ITR5 children of the input's first
 * item that have a ScheduleEI child. Their partners seq1636_filter, seq1639_filter and
 * seq1642_filter keep only those ITR5 nodes whose first ScheduleEI holds a given child element.
 * Every enumerator is a resumable state machine whose state field records where the next MoveNext
 * call continues, and inner enumerators are disposed as each is exhausted or when the outer
 * enumerator is disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
	{
		private partial class seq1635_join : global::System.Collections.IEnumerable
		{
			#region IEnumerable Members

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Walks the seven blocks in order and returns true each time a block yields an
				/// element; the stored state says where the next call resumes. Example: if the
				/// input passes Exists and the first filter yields items A and B, the first two
				/// calls return elements built from A and B, and the third call disposes that
				/// filter and falls through into the second block's setup in the same call.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished; the paths that end the sequence set it to 0 before
					// returning false, so later calls skip the loop entirely.
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								// The state is set to the iterating case before the filter is
								// opened, so if this block yields, the next call re-enters at case
								// 3 rather than creating the filter again.
								state = 3;
								// When Exists reports false for the input, the whole block is
								// skipped without creating a filter, and control jumps straight to
								// the second block's setup.
								if ( !Altova.Functions.Core.Exists( closure.var1_filter_elements_qname ) )
								{
									state = 6;
									goto case 6;
								}
								// The filter enumerator is held in a field, not a local, because
								// it must survive across MoveNext calls while the block is
								// mid-iteration.
								var2_filter = new seq1636_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 3;
							case 3:
								state = 3;
								// Running out of filter items moves to the cleanup case; otherwise
								// the current item becomes the source for one new element.
								if ( !var2_filter.MoveNext( ) )
								{
									state = 4;
									goto case 4;
								}
								// The element is named var3_create_qname and its content comes
								// from seq1638_seq_: the shared attribute node var4, a new
								// attribute named var5 with value n, and a number string read
								// beneath the item.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq1638_seq_( closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current ) );
								// pos counts elements returned across all seven blocks, not per
								// block.
								++pos;
								return true;
							case 4:
								state = 6;
								// The finished filter is disposed and nulled here, so the outer
								// Dispose finds nothing left from this block.
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								goto case 6;
							case 6:
								state = 8;
								// Second block, same shape as the first, using seq1639_filter and
								// seq1641_seq_; its elements always come after all of the first
								// block's.
								if ( !Altova.Functions.Core.Exists( closure.var1_filter_elements_qname ) )
								{
									state = 11;
									goto case 11;
								}
								var6_filter = new seq1639_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 8;
							case 8:
								state = 8;
								if ( !var6_filter.MoveNext( ) )
								{
									state = 9;
									goto case 9;
								}
								// Differs from the first block only in the attribute node var7 and
								// the content class, which reads LTCGWhereSTTPaid instead of
								// InterestInc.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq1641_seq_( closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current ) );
								++pos;
								return true;
							case 9:
								state = 11;
								MFEnumerator.Dispose( var6_filter );
								var6_filter = null;
								goto case 11;
							case 11:
								state = 13;
								// Third block, over seq1642_filter; its content class seq1644_seq_
								// reads ShareOfProfitFirmAOP, with attribute node var9.
								if ( !Altova.Functions.Core.Exists( closure.var1_filter_elements_qname ) )
								{
									state = 16;
									goto case 16;
								}
								var8_filter = new seq1642_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 13;
							case 13:
								state = 13;
								if ( !var8_filter.MoveNext( ) )
								{
									state = 14;
									goto case 14;
								}
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq1644_seq_( closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current ) );
								++pos;
								return true;
							case 14:
								state = 16;
								MFEnumerator.Dispose( var8_filter );
								var8_filter = null;
								goto case 16;
							case 16:
								state = 18;
								// Fourth block, over seq1645_filter with attribute node var11 and
								// content class seq1647_seq_.
								if ( !Altova.Functions.Core.Exists( closure.var1_filter_elements_qname ) )
								{
									state = 21;
									goto case 21;
								}
								var10_filter = new seq1645_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 18;
							case 18:
								state = 18;
								if ( !var10_filter.MoveNext( ) )
								{
									state = 19;
									goto case 19;
								}
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq1647_seq_( closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current ) );
								++pos;
								return true;
							case 19:
								state = 21;
								MFEnumerator.Dispose( var10_filter );
								var10_filter = null;
								goto case 21;
							case 21:
								state = 23;
								// Fifth block, over seq1648_filter with attribute node var13 and
								// content class seq1650_seq_.
								if ( !Altova.Functions.Core.Exists( closure.var1_filter_elements_qname ) )
								{
									state = 26;
									goto case 26;
								}
								var12_filter = new seq1648_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 23;
							case 23:
								state = 23;
								if ( !var12_filter.MoveNext( ) )
								{
									state = 24;
									goto case 24;
								}
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq1650_seq_( closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current ) );
								++pos;
								return true;
							case 24:
								state = 26;
								MFEnumerator.Dispose( var12_filter );
								var12_filter = null;
								goto case 26;
							case 26:
								state = 28;
								// Sixth block, over seq1651_filter with attribute node var15 and
								// content class seq1653_seq_.
								if ( !Altova.Functions.Core.Exists( closure.var1_filter_elements_qname ) )
								{
									state = 31;
									goto case 31;
								}
								var14_filter = new seq1651_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 28;
							case 28:
								state = 28;
								if ( !var14_filter.MoveNext( ) )
								{
									state = 29;
									goto case 29;
								}
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq1653_seq_( closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current ) );
								++pos;
								return true;
							case 29:
								state = 31;
								MFEnumerator.Dispose( var14_filter );
								var14_filter = null;
								goto case 31;
							case 31:
								state = 33;
								// Last block: when Exists fails here there is no later block, so
								// the sequence ends at once with state 0 instead of jumping on.
								if ( !Altova.Functions.Core.Exists( closure.var1_filter_elements_qname ) )
								{
									state = 0;
									return false;
								}
								var16_filter = new seq1654_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 33;
							case 33:
								state = 33;
								if ( !var16_filter.MoveNext( ) )
								{
									state = 34;
									goto case 34;
								}
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq1655_seq_( closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current ) );
								++pos;
								return true;
							case 34:
								// After the seventh filter is exhausted the sequence is complete;
								// state 0 makes every later call return false.
								state = 0;
								MFEnumerator.Dispose( var16_filter );
								var16_filter = null;
								return false;
						}
					}

					// Reached when MoveNext is called after the sequence has already ended.
					return false;
				}

				/// <summary>
				/// Releases whichever block's filter is open if the caller stops before the end;
				/// filters of finished blocks were already nulled, and blocks not yet reached never
				/// created one.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					MFEnumerator.Dispose( var6_filter );
					var6_filter = null;
					MFEnumerator.Dispose( var8_filter );
					var8_filter = null;
					MFEnumerator.Dispose( var10_filter );
					var10_filter = null;
					MFEnumerator.Dispose( var12_filter );
					var12_filter = null;
					MFEnumerator.Dispose( var14_filter );
					var14_filter = null;
					MFEnumerator.Dispose( var16_filter );
					var16_filter = null;
				}
			}

			#endregion
		}
		/// <summary>
		/// Keeps those ITR5 nodes from seq1637_filter whose first ScheduleEI child has at least one
		/// InterestInc child, and yields the ITR5 nodes themselves, unchanged.
		/// </summary>
		private class seq1636_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// The same input sequence the join holds; it is handed on to seq1637_filter when
			/// enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1636_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region IEnumerable Members

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				/// <summary>
				/// Sets state to 0, which MoveNext treats as finished, so after Reset no more items
				/// are returned; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1636_filter closure;
				System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// 1 means not started, 2 means the inner filter is open, 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator( seq1636_filter closure )
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								// The inner filter is created on the first MoveNext, not in the
								// constructor, so nothing is read until enumeration begins.
								var2_filter = new seq1637_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 2;
							case 2:
								// Skips inner items until one passes the test; if the inner filter
								// runs out first, control goes to case 3 and the sequence ends.
								// Example: with ITR5 nodes A (ScheduleEI holding InterestInc) and
								// B (ScheduleEI without it), the first call returns A and the
								// second call skips B and returns false.
								do 
								{
									state = 2;
									if ( !var2_filter.MoveNext( ) )
									{
										state = 3;
										goto case 3;
									}
								}
								while ( !Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "InterestInc", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var2_filter.Current ) ) ) ) );
								// State stays 2, so the next call resumes the loop after this
								// item.
								current = var2_filter.Current;
								++pos;
								return true;
							case 3:
								// Disposes the inner filter once its items are used up and nulls
								// it so Dispose has nothing left to release.
								state = 0;
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

			}
			#endregion
		}
		/// <summary>
		/// Reads only the first item of the input and yields those of its ITR5 children that have
		/// at least one ScheduleEI child; later items of the input are not looked at.
		/// </summary>
		private class seq1637_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1637_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1637_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator( seq1637_filter closure )
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								// First takes the input's first node and the ITR5 filter runs on
								// that node alone; within this file the input reaches here only
								// through a join block that checked it with Exists.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator( );
								goto case 2;
							case 2:
								do 
								{
									state = 2;
									if ( !var2_filter_elements_qname.MoveNext( ) )
									{
										state = 3;
										goto case 3;
									}
								}
								while ( !Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var2_filter_elements_qname.Current ) ) );
								// Yields the ITR5 node itself, so the partner filter can look into
								// its ScheduleEI child again.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

			}
			#endregion
		}
		/// <summary>
		/// Content of one created element: three items in fixed order, the shared attribute node, a
		/// new attribute, and a number string taken from InterestInc.
		/// </summary>
		private class seq1638_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node supplied by the join and yielded first, as is.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built in the second step, whose value is n.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The ITR5 node yielded by seq1636_filter; the number is read beneath it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1638_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1638_seq_ closure;
				private int state = 1;

				public Enumerator( seq1638_seq_ closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Yields exactly three items, one per call, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Builds the attribute named var2_create_qname holding the boxed
								// string n.
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
								++pos;
								return true;
							case 3:
								// State is set to 0 before the last item is returned, so the
								// fourth call skips the loop and returns false.
								state = 0;
								// The text of the first InterestInc under the first ScheduleEI is
								// parsed as a decimal, taken through integer and unsigned 64-bit
								// types and back to decimal, then to double and finally to a
								// string. An unsigned 64-bit integer holds neither a fraction nor
								// a negative number, so only a whole non-negative value can reach
								// the string.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "InterestInc", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) );
								++pos;
								return true;
						}
					}

					return false;
				}
				/// <summary>
				/// Empty because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}

			}
			#endregion
		}
		/// <summary>
		/// Same logic as seq1636_filter, but the child required under the first ScheduleEI is
		/// LTCGWhereSTTPaid; it feeds the second block of the join.
		/// </summary>
		private class seq1639_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1639_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1639_filter closure;
				System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator( seq1639_filter closure )
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								// Opens seq1640_filter over the same input on the first call.
								var2_filter = new seq1640_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 2;
							case 2:
								// Items lacking LTCGWhereSTTPaid under their first ScheduleEI are
								// skipped within one call, so a single MoveNext may pass over many
								// inner items.
								do 
								{
									state = 2;
									if ( !var2_filter.MoveNext( ) )
									{
										state = 3;
										goto case 3;
									}
								}
								while ( !Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LTCGWhereSTTPaid", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var2_filter.Current ) ) ) ) );
								current = var2_filter.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

			}
			#endregion
		}
		/// <summary>
		/// Same logic as seq1637_filter, supplying ITR5 nodes with a ScheduleEI child to
		/// seq1639_filter.
		/// </summary>
		private class seq1640_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1640_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1640_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator( seq1640_filter closure )
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								// Only the input's first node is searched for ITR5 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator( );
								goto case 2;
							case 2:
								do 
								{
									state = 2;
									if ( !var2_filter_elements_qname.MoveNext( ) )
									{
										state = 3;
										goto case 3;
									}
								}
								while ( !Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var2_filter_elements_qname.Current ) ) );
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

			}
			#endregion
		}
		/// <summary>
		/// Like seq1638_seq_, but the number in the third item is read from LTCGWhereSTTPaid.
		/// </summary>
		private class seq1641_seq_ : global::System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1641_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1641_seq_ closure;
				private int state = 1;

				public Enumerator( seq1641_seq_ closure )
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Same attribute as in the other content classes: name from
								// var2_create_qname, value n.
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
								++pos;
								return true;
							case 3:
								state = 0;
								// Same decimal, integer, unsigned, double, string chain as
								// seq1638_seq_, applied to the first LTCGWhereSTTPaid under the
								// first ScheduleEI.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LTCGWhereSTTPaid", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) );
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
			#endregion
		}
		/// <summary>
		/// Same logic as seq1636_filter, but the required child under the first ScheduleEI is
		/// ShareOfProfitFirmAOP; it feeds the third block of the join.
		/// </summary>
		private class seq1642_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1642_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1642_filter closure;
				System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator( seq1642_filter closure )
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								// Opens seq1643_filter over the same input on the first call.
								var2_filter = new seq1643_filter( closure.var1_filter_elements_qname ).GetEnumerator( );
								goto case 2;
							case 2:
								// Items lacking ShareOfProfitFirmAOP under their first ScheduleEI
								// are skipped within one call.
								do 
								{
									state = 2;
									if ( !var2_filter.MoveNext( ) )
									{
										state = 3;
										goto case 3;
									}
								}
								while ( !Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ShareOfProfitFirmAOP", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var2_filter.Current ) ) ) ) );
								current = var2_filter.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter );
								var2_filter = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

			}
			#endregion
		}
		/// <summary>
		/// Same logic as seq1637_filter, supplying ITR5 nodes with a ScheduleEI child to
		/// seq1642_filter.
		/// </summary>
		private class seq1643_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1643_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1643_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator( seq1643_filter closure )
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								// Only the input's first node is searched for ITR5 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator( );
								goto case 2;
							case 2:
								do 
								{
									state = 2;
									if ( !var2_filter_elements_qname.MoveNext( ) )
									{
										state = 3;
										goto case 3;
									}
								}
								while ( !Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)var2_filter_elements_qname.Current ) ) );
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

			}
			#endregion
		}
		/// <summary>
		/// Like seq1638_seq_, but the number in the third item is read from ShareOfProfitFirmAOP.
		/// </summary>
		private class seq1644_seq_ : global::System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1644_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private seq1644_seq_ closure;
				private int state = 1;

				public Enumerator( seq1644_seq_ closure )
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
							case 0:
								break;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
								++pos;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as the other content classes, applied to
								// the first ShareOfProfitFirmAOP under the first ScheduleEI.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ShareOfProfitFirmAOP", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) );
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
			#endregion
		}
		private partial class seq1645_filter : global::System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the input that the join's fourth block passes in when it opens this filter.
			/// </summary>
			public seq1645_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
