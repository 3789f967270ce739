/*
 * Builds the output as lazily produced sequences of items, and several of those sequences are rows
 * of a foreign bank table taken from the input XML. Each nested class holds the values it needs as
 * fields and hands them to a fresh Enumerator on every GetEnumerator call. That Enumerator is a
 * state machine: each MoveNext runs one step, stores the item in Current, counts it in Position
 * and returns true until its last item. seq1682_join produces an attribute, an element and a
 * header row whose four cells come from seq1684 to seq1687. It then produces one data row per
 * DetailsForiegnBank element, using seq1688_filter to find the ITR5 elements that have a
 * ScheduleFA child. The data-row cells come from seq1689 and seq1690 to seq1695, and the earlier
 * sequences build two cells that read ReleifClaimedUS9090A and ReleifClaimedUS91.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;
	using Altova.Types;

	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		#region Mapping: MapToExcel_file_5
		private partial class seq1680_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Produces exactly three items, one per call, and then returns false: a stored
				/// attribute node, a new attribute whose value is "n", and a number read from the
				/// ReleifClaimedUS9090A child of the current node.
				/// </summary>
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( @"n" ) );
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The text of the first matching child is parsed as a decimal and
								// passes through an integer and an unsigned 64-bit step before it
								// is turned back into a double and then a string, so the cell
								// holds the value in whole-number form. A negative value meets the
								// unsigned step, and a ulong cannot hold it.
								current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( ( IMFNode )Core.First( Core.FilterElements( Core.CreateQName( @"ReleifClaimedUS9090A", @"http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Same three-item pattern as the sequence above it, but the number comes from the
		/// ReleifClaimedUS91 child of the current node.
		/// </summary>
		private class seq1681_seq_ : IEnumerable
		{
			/// <summary>
			/// Given back as the first item exactly as it was passed in.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute that the second item creates.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node whose ReleifClaimedUS91 children the third item reads.
			/// </summary>
			private IMFNode var3_current;

			public seq1681_seq_( IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns an enumerator with its own state, starting at 1, and all of them
			/// read the same captured fields, so several passes over one instance do not disturb
			/// each other.
			/// </summary>
			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item that MoveNext produced and is returned as is by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items produced so far: 0 before the first MoveNext and 3 after the
				/// last.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_5.seq1681_seq_ closure;
				/// <summary>
				/// Step to run on the next MoveNext, where 0 means finished and the while loop is
				/// skipped.
				/// </summary>
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1681_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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
				/// Each case moves state forward before it returns, so the next call goes on to the
				/// next item. After state 3 has run, state is 0 and every later call returns false
				/// at once.
				/// </summary>
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute node is built on every call from the shared name
								// and the fixed value "n".
								current = Core.CreateAttribute( closure.var2_create_qname, Core.Box( @"n" ) );
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Core.First takes only the first ReleifClaimedUS91 child, so any
								// further children with that name are ignored.
								current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( ( IMFNode )Core.First( Core.FilterElements( Core.CreateQName( @"ReleifClaimedUS91", @"http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Produces a whole table: a fixed attribute, a stored element, a header row and then one
		/// row per DetailsForiegnBank element found through the matching ITR5 elements. All rows
		/// use var3_create_qname as their element name and var6_create_qname as the name of each
		/// cell.
		/// </summary>
		private class seq1682_join : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private QName var6_create_qname;
			/// <summary>
			/// Attribute shared by every cell: it comes first in header cells and second in data
			/// cells.
			/// </summary>
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Source sequence that is checked for existence and then searched for ITR5 elements
			/// through seq1688_filter.
			/// </summary>
			private IEnumerable var12_filter_elements_qname;
			/// <summary>
			/// First attribute of the first data cell, where header cells use var8 to var11
			/// instead.
			/// </summary>
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;

			public seq1682_join( QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IEnumerable var12_filter_elements_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname )
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1682_join closure;
				/// <summary>
				/// Walks the ITR5 elements that have a ScheduleFA child. It is kept as a field so
				/// it survives between MoveNext calls and can be released by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var13_filter;
				/// <summary>
				/// Walks the DetailsForiegnBank elements of the current ITR5. It is replaced for
				/// each ITR5, and each one is disposed before the next is made.
				/// </summary>
				private System.Collections.IEnumerator var14_filter_elements_qname;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1682_join closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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
				/// The first three steps each return one fixed item. After that it runs a nested
				/// loop: state 6 moves to the next ITR5, state 8 yields one row per
				/// DetailsForiegnBank and stays at 8 between calls, and state 9 releases the inner
				/// enumerator and returns to state 6. When the outer loop runs out, state 7
				/// releases it and ends the sequence.
				/// </summary>
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The attribute value is the fixed text "ForeignBank".
								current = Core.CreateAttribute( closure.var1_create_qname, Core.Box( @"ForeignBank" ) );
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								// The header row is built from seq1683_seq_, which gives two
								// leading elements and four cells.
								current = Core.CreateElement( closure.var3_create_qname, new seq1683_seq_( closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname ) );
								++pos;
								return true;
							}
							case 4:
							{
								state = 6;
								// When the source is empty, the sequence ends after the header
								// row, and seq1688_filter is never built, since it calls
								// Core.First on that source.
								if( !Core.Exists( closure.var12_filter_elements_qname ) )
								{
									state = 0;
									return false;
								}
								// From here on, state 6 handles the move to the next ITR5, so
								// control jumps straight there without returning.
								var13_filter = new seq1688_filter( closure.var12_filter_elements_qname ).GetEnumerator();
								goto case 6;
							}
							case 6:
							{
								state = 8;
								// Setting state to 8 first means a successful step goes on into
								// the inner loop, while running out of ITR5 elements goes to the
								// clean-up in state 7.
								if( !var13_filter.MoveNext() )
								{
									goto case 7;
								}
								// Only the first ScheduleFA child is searched. seq1688_filter has
								// already made sure that one exists.
								var14_filter_elements_qname = Core.FilterElements( Core.CreateQName( @"DetailsForiegnBank", @"http://incometaxindiaefiling.gov.in/Corpmaster" ), ( IMFNode )Core.First( Core.FilterElements( Core.CreateQName( @"ScheduleFA", @"http://incometaxindiaefiling.gov.in/Corpmaster" ), ( IMFNode )var13_filter.Current ) ) ).GetEnumerator();
								goto case 8;
							}
							case 7:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose( var13_filter );
								var13_filter = null;
								return false;
							}
							case 8:
							{
								// State stays 8, so the next call asks the same inner enumerator
								// for another DetailsForiegnBank.
								state = 8;
								if( !var14_filter_elements_qname.MoveNext() )
								{
									goto case 9;
								}
								// Every data row gets the current DetailsForiegnBank node, which
								// its cells read their text from.
								current = Core.CreateElement( closure.var3_create_qname, new seq1689_seq_( closure.var6_create_qname, closure.var15_create_attribute_qname, closure.var7_create_attribute_qname, ( IMFNode )var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname ) );
								++pos;
								return true;
							}
							case 9:
							{
								// The ITR5 loop carries on, and an ITR5 with no DetailsForiegnBank
								// produces no rows.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose( var14_filter_elements_qname );
								var14_filter_elements_qname = null;
								goto case 6;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator before the outer one. Both fields may be null
				/// here, and they are left null so a second call finds nothing to release.
				/// </summary>
				public void Dispose( )
				{
					Altova.Mapforce.MFEnumerator.Dispose( var14_filter_elements_qname );
					var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var13_filter );
					var13_filter = null;
				}
			}
		}

		/// <summary>
		/// Contents of the header row: two stored elements, then four cells that all share the
		/// first attribute and carry the labels BankName, BankAddress, NameInAccount and
		/// PeakBalance.
		/// </summary>
		private class seq1683_seq_ : IEnumerable
		{
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;

			public seq1683_seq_( IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname )
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1683_seq_ closure;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1683_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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
				/// Produces exactly six items. The four cells differ only in their second
				/// attribute, var5 to var8, and in the label text their sequence ends with.
				/// </summary>
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_element_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								// Each CreateElement call is handed a new sequence object, so
								// every cell builds its own children.
								current = Core.CreateElement( closure.var3_create_qname, new seq1684_seq_( closure.var4_create_attribute_qname, closure.var5_create_attribute_qname ) );
								++pos;
								return true;
							}
							case 4:
							{
								state = 5;
								current = Core.CreateElement( closure.var3_create_qname, new seq1685_seq_( closure.var4_create_attribute_qname, closure.var6_create_attribute_qname ) );
								++pos;
								return true;
							}
							case 5:
							{
								state = 6;
								current = Core.CreateElement( closure.var3_create_qname, new seq1686_seq_( closure.var4_create_attribute_qname, closure.var7_create_attribute_qname ) );
								++pos;
								return true;
							}
							case 6:
							{
								state = 0;
								current = Core.CreateElement( closure.var3_create_qname, new seq1687_seq_( closure.var4_create_attribute_qname, closure.var8_create_attribute_qname ) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Children of the BankName header cell: two attributes followed by the label text.
		/// </summary>
		private class seq1684_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1684_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1684_seq_ closure;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1684_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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
				/// Produces the two stored attributes in order and then the fixed string, three
				/// items in all.
				/// </summary>
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The label is a plain string, and it becomes the text content of
								// the cell created around this sequence.
								current = @"BankName";
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Children of the BankAddress header cell, in the same three-item shape as seq1684_seq_.
		/// </summary>
		private class seq1685_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1685_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1685_seq_ closure;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1685_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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

				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Fixed label text of the second header cell.
								current = @"BankAddress";
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Children of the NameInAccount header cell, in the same three-item shape.
		/// </summary>
		private class seq1686_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1686_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1686_seq_ closure;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1686_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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

				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Fixed label text of the third header cell.
								current = @"NameInAccount";
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Children of the PeakBalance header cell, which is the last of the four.
		/// </summary>
		private class seq1687_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1687_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1687_seq_ closure;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1687_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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

				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Fixed label text of the fourth header cell.
								current = @"PeakBalance";
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Keeps only those ITR5 children of the first node of the source that have at least one
		/// Corpmaster ScheduleFA child, and produces them in document order.
		/// </summary>
		private class seq1688_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence must not be empty, and the caller checks this before building
			/// the filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1688_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1688_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1688_filter closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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
				/// State 1 builds the child enumerator and falls into state 2. State 2 skips
				/// children without ScheduleFA and jumps to state 4 for a match. State 4 yields
				/// without changing state, so the next call goes back to state 2 and moves on.
				/// State 3 releases the enumerator and ends.
				/// </summary>
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the source is searched, and any later
								// items are ignored.
								var2_filter_elements_qname = Core.FilterElements( Core.CreateQName( @"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5" ), ( IMFNode )Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								if(!var2_filter_elements_qname.MoveNext())
								{
									goto case 3;
								}
								// An ITR5 without ScheduleFA is passed over. For example, with
								// three ITR5 children of which only the second has ScheduleFA, the
								// filter produces one item.
								if( !Core.Exists( Core.FilterElements( Core.CreateQName( @"ScheduleFA", @"http://incometaxindiaefiling.gov.in/Corpmaster" ), ( IMFNode )var2_filter_elements_qname.Current ) ) )
								{
									goto case 2;
								}
								goto case 4;
							}
							case 4:
							{
								// The matching ITR5 node itself is produced, and seq1682_join
								// reads ScheduleFA from it again.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;

							}
							case 3:
							{
								// Sets state to 0, so later calls return false and Dispose finds
								// the field already null.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Lets the caller release the child enumerator when iteration stops before the
				/// end.
				/// </summary>
				public void Dispose( )
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Contents of one data row: six cells, each made from its own first attribute, the shared
		/// attribute and the DetailsForiegnBank node of that row.
		/// </summary>
		private class seq1689_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// DetailsForiegnBank node that every cell of the row reads its text from.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;

			public seq1689_seq_( QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname )
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1689_seq_ closure;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1689_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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
				/// Produces exactly six cells in fixed order, using seq1690 through seq1695. Each
				/// cell gets var3_create_attribute_qname as its second attribute and var4_current
				/// as the node to read from.
				/// </summary>
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The first cell uses seq1690_seq_, which ends with the
								// CountryName text.
								current = Core.CreateElement( closure.var1_create_qname, new seq1690_seq_( closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current ) );
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Core.CreateElement( closure.var1_create_qname, new seq1691_seq_( closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current ) );
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								current = Core.CreateElement( closure.var1_create_qname, new seq1692_seq_( closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current ) );
								++pos;
								return true;
							}
							case 4:
							{
								state = 5;
								current = Core.CreateElement( closure.var1_create_qname, new seq1693_seq_( closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current ) );
								++pos;
								return true;
							}
							case 5:
							{
								state = 6;
								current = Core.CreateElement( closure.var1_create_qname, new seq1694_seq_( closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current ) );
								++pos;
								return true;
							}
							case 6:
							{
								state = 0;
								current = Core.CreateElement( closure.var1_create_qname, new seq1695_seq_( closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current ) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		/// <summary>
		/// Children of the first data cell: two attributes, then the text of the CountryName child
		/// of the row node.
		/// </summary>
		private class seq1690_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1690_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1690_seq_ closure;
				private int state = 1;

				public Enumerator( MappingMapToExcel_file_5.seq1690_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset( )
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

				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Only the first CountryName child is read, and its text is the
								// cell value as it stands, with no number conversion.
								current = CoreTypes.NodeToString( ( IMFNode )Core.First( Core.FilterElements( Core.CreateQName( @"CountryName", @"http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose( )
				{
				}
			}
		}

		private partial class seq1691_seq_ : IEnumerable
		{
			/// <summary>
			/// Fields are stored in the order that seq1689_seq_ passes them: the cell's own
			/// attribute, the shared attribute and the DetailsForiegnBank node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1691_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator( )
			{
				return new Enumerator( this );
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1691_seq_ closure;
			}
		}
		#endregion
	}
}
