/*
 * Lazily builds two output node sequences, one that starts with an attribute whose value is
 * "ForeignImmProperty" and one whose attribute value is "ForeignOthAssets", using nested
 * enumerable and enumerator pairs. Each enumerable class only stores the values given to its
 * constructor. Its GetEnumerator returns a new state-machine Enumerator that reads those values
 * through its closure field and produces one item per MoveNext call, building nodes only as it
 * goes. The join enumerators first yield fixed leading items. They then keep only the source's
 * ITR2 children that have a ScheduleFA child, and for each detail node found under the first such
 * ScheduleFA they emit one element whose children come from a further generator. Callers must
 * advance an enumerator to get its items and should dispose it if they stop early, because the
 * join and filter enumerators hold open inner enumerators until those are exhausted.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		// 'attribute name=ForeignImmProperty' template
		private partial class seq1723_join : System.Collections.IEnumerable
		{
			private sealed partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Walks a nested loop through the state field: states 1 to 3 yield three leading
				/// items, state 4 opens the outer filter, state 6 advances it and opens an inner
				/// detail enumerator, state 8 yields one element per detail node, state 9 closes
				/// the inner enumerator and returns to state 6, and state 7 closes the outer one
				/// and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					// Cases that end in continue move to another state without producing an item,
					// so a single call may pass through several states before it returns true or
					// reaches state 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1: //attribute name=ForeignImmProperty
								state = 2;
								// The literal string is boxed into a value so that the created
								// attribute holds the text ForeignImmProperty.
								current = Altova.Functions.Core.CreateAttribute( closure.var1_create_qname, Altova.Functions.Core.Box(  "ForeignImmProperty" ) );
								pos++;
								return true;

							case 2:
								state = 3;
								// This closure node is yielded as it is and is not wrapped or
								// copied here.
								current = closure.var2_create_element_qname;
								pos++;
								return true;

							case 3: //Element
								state = 4;
								// The new element's content is not computed now: seq1724_seq_
								// produces it lazily from six closure values when the element's
								// children are enumerated.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new MappingMapToExcel_file_2.seq1724_seq_(closure.var4_create_element_qname,closure.var5_create_element_qname,closure.var6_create_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_element_qname) );
								pos++;
								return true;

							case 4: // join operation
								state = 6;
								// When the source sequence is empty the enumerator stops here, so
								// the caller gets exactly the three items yielded in states 1 to 3
								// and no detail elements.
								if (!Altova.Functions.Core.Exists(closure.var10_filter_elements_qname)) { state = 0; return false; }
								// The filter enumerator keeps only the ITR2 nodes that have a
								// ScheduleFA child; it is stored in a field so that states 6 and 7
								// and Dispose can reach it.
								var11_filter = new MappingMapToExcel_file_2.seq1726_filter( closure.var10_filter_elements_qname ).GetEnumerator();
								continue;

							case 6:
								// The next state is set to 8 before the test, so a successful
								// advance falls straight into the inner loop on the next pass of
								// the while loop.
								state = 8;
								if (!var11_filter.MoveNext()) { state = 7; continue; }
								// Only the first ScheduleFA child of each filtered node is
								// searched, and the DetailsImmovableProperty children of that one
								// node become the inner sequence that state 8 walks.
								var12_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DetailsImmovableProperty", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleFA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var11_filter.Current ) ) ).GetEnumerator();
								continue;

							case 7:
								state = 0;
								// Clearing the field after release means a later Dispose call does
								// not act on this enumerator again.
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter); var11_filter = null;
								return false;

							case 8: 
								// The state stays at 8 so that each later call pulls the next
								// detail node from the same inner enumerator.
								state = 8;
								if (!var12_filter_elements_qname.MoveNext()) { state = 9; continue; }
								// Each detail node produces one element: seq1727_join builds that
								// element's content from the detail node and six shared closure
								// values. For example, two detail nodes under one ScheduleFA give
								// two elements here.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new MappingMapToExcel_file_2.seq1727_join(closure.var6_create_qname,closure.var13_create_attribute_qname,closure.var7_create_attribute_qname,(Altova.Mapforce.IMFNode) var12_filter_elements_qname.Current,closure.var14_create_attribute_qname,closure.var8_create_attribute_qname,closure.var15_create_attribute_qname) );
								pos++;
								return true;

							case 9: // end join operation
								// Returning to state 6 advances the outer filter, so the details
								// of the next qualifying node follow those of the current one.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
								continue;
						}
					}
					// This is reached only once the state is already 0, for example when MoveNext
					// is called again after the sequence has finished.
					return false;
				}

				/// <summary>
				/// Releases whichever inner and outer enumerators are still open, inner first, so
				/// stopping in the middle of the join does not leave them held. Fields already
				/// cleared after normal completion are passed as null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter); var11_filter = null;
				}
			}
		}

		// sequence generator for 'Element'
		private class seq1724_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The six stored values are fixed for the life of this object and shared by every
			/// enumerator it hands out.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;

			public seq1724_seq_( Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_element_qname )
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_element_qname = var6_create_element_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives a new enumerator that starts at state 1, so separate passes over
				// the same sequence do not disturb each other.
				return new MappingMapToExcel_file_2.seq1724_seq_.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The closure gives the enumerator read access to the values stored by the
				/// enclosing sequence object.
				/// </summary>
				private MappingMapToExcel_file_2.seq1724_seq_ closure;
				private int pos;
				private object current;
				/// <summary>
				/// State 1 is the first item and 0 means finished; the while loop in MoveNext stops
				/// when the state is 0.
				/// </summary>
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1724_seq_ closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets the state to 0, which ends the sequence instead of restarting it:
				/// every MoveNext after Reset returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position counts the items yielded so far, so it is 1 after the first successful
				/// MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly four items in a fixed order: two stored nodes, then a new element
				/// whose content comes from seq1725_seq_, then the last stored node. The fourth
				/// case sets the state to 0, so a fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // 'Element' - Element
								state = 2;
								current = closure.var1_create_element_qname;
								pos++;
								return true;

							case 2: // 'Element' - Element
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;

							case 3: // 'Element' - Element
								state = 4;
								// Only the fourth and fifth constructor values reach the nested
								// attribute sequence; the others are used directly in the other
								// cases.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new MappingMapToExcel_file_2.seq1725_seq_(closure.var4_create_attribute_qname,closure.var5_create_attribute_qname) );
								pos++;
								return true;

							case 4: // 'Element' - Element
								state = 0;
								current = closure.var6_create_element_qname;
								pos++;
								return true;
						}
					}
					return false;
				} // MoveNext

				/// <summary>
				/// Nothing is released because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		// sequence generator for 'Attribute'
		private class seq1725_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These two attribute nodes are yielded unchanged as the first two items of the
			/// sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1725_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1725_seq_.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1725_seq_ closure;
				private int pos;
				private object current;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1725_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields three items: the two stored nodes and then the literal text "Address".
				/// The literal is the last child of the element that seq1724_seq_ builds in its
				/// third case.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // 'Attribute' - Attribute
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // 'Attribute' - Attribute
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // 'Attribute' - Attribute
								state = 0;
								current = "Address";
								pos++;
								return true;
						}
					}
					return false;
				} // MoveNext

				public void Dispose()
				{
				}
			}
		}

		// filter operation
		private class seq1726_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this source sequence is used, as the node whose ITR2 children
			/// are filtered.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1726_filter( System.Collections.IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1726_filter.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The enumerator over ITR2 children is opened in state 1 and kept open across
				/// calls until state 3 or Dispose releases it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private MappingMapToExcel_file_2.seq1726_filter closure;
				private int pos;
				private object current;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1726_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// State 1 opens the ITR2 child enumerator, state 2 skips children that have no
				/// ScheduleFA child and yields the rest, and state 3 releases the enumerator and
				/// ends. For example, children A with ScheduleFA, B without it, and C with it give
				/// A and then C.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
								continue;

							case 2: // filter operation
								// Staying in state 2 means the next call resumes with the next
								// ITR2 child after the last one yielded.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; continue; }
								// A child without a ScheduleFA element is skipped: continue
								// returns to the top of the loop still in state 2 without
								// yielding.
								if (!Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleFA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) )) continue;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3: // End filter operation
								state = 0;
								// Releasing here at the natural end means Dispose later finds the
								// field already cleared.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Needed when a caller stops before the end, since the child enumerator is
				/// otherwise released only in state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		// sequence generator for 'Element'
		private class seq1727_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This value is the second child of every element the enumerator creates, while the
			/// first child differs for each element.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The detail node that all four generated elements read their text from; the caller
			/// passes one such node for each element it creates.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;

			public seq1727_join( Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname )
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1727_join.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1727_join closure;
				private int pos;
				private object current;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1727_join closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields three or four elements, all with the same name, each built from a
				/// different leading attribute, the shared second value and the detail node. The
				/// third element is made only when the detail node has an AddressOfProperty child,
				/// so a detail without one gives three elements and the last is the TotalInvestment
				/// one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // 'Element' - 'join' generating one result
								state = 2;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new MappingMapToExcel_file_2.seq1728_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname,closure.var4_current) );
								pos++;
								return true;

							case 2: // 'Element' - 'join' generating one result
								state = 3;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new MappingMapToExcel_file_2.seq1729_seq_(closure.var5_create_attribute_qname,closure.var3_create_attribute_qname,closure.var4_current) );
								pos++;
								return true;

							case 3: // 'Element' - 'join' generating one result
								// The next state is set before the test, so when the test fails
								// continue goes straight to the final element without yielding the
								// address element.
								state = 6;
								if (!Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "AddressOfProperty", "http://incometaxindiaefiling.gov.in/master" ), closure.var4_current ) )) continue;
								// The address text is read by seq1730_seq_ only after this check
								// has confirmed an AddressOfProperty child exists.
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new MappingMapToExcel_file_2.seq1730_seq_(closure.var6_create_attribute_qname,closure.var3_create_attribute_qname,closure.var4_current) );
								pos++;
								return true;

							case 6: // 'Element' - 'join' generating one result
								// State 0 after this case makes the element from seq1731_seq_ the
								// last item in every case.
								state = 0;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new MappingMapToExcel_file_2.seq1731_seq_(closure.var7_create_attribute_qname,closure.var3_create_attribute_qname,closure.var4_current) );
								pos++;
								return true;
						}
					}
					return false;
				} // MoveNext

				public void Dispose()
				{
				}
			}
		}

		// sequence generator for 'Element'
		private class seq1728_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1728_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1728_seq_.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1728_seq_ closure;
				private int pos;
				private object current;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1728_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields three items: the two stored nodes and then the text of the first
				/// CountryName child of the detail node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // 'Element' - Element
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // 'Element' - Element
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // 'Element' - Element
								state = 0;
								// Only the first matching child is used; any further CountryName
								// children of the same node are ignored.
								current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CountryName", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) );
								pos++;
								return true;
						}
					}
					return false;
				} // MoveNext

				public void Dispose()
				{
				}
			}
		}

		// sequence generator for 'Element'
		private class seq1729_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1729_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1729_seq_.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1729_seq_ closure;
				private int pos;
				private object current;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1729_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same three-item shape as the CountryName generator, but the third item is the
				/// text of the first CountryCode child of the detail node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // 'Element' - Element
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // 'Element' - Element
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // 'Element' - Element
								state = 0;
								current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CountryCode", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) );
								pos++;
								return true;
						}
					}
					return false;
				} // MoveNext

				public void Dispose()
				{
				}
			}
		}

		// sequence generator for 'Element'
		private class seq1730_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1730_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1730_seq_.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1730_seq_ closure;
				private int pos;
				private object current;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1730_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two stored nodes and then the text of the first AddressOfProperty
				/// child. It is reached only through the case in seq1727_join that checks that such
				/// a child exists.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // 'Element' - Element
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // 'Element' - Element
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // 'Element' - Element
								state = 0;
								current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "AddressOfProperty", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) );
								pos++;
								return true;
						}
					}
					return false;
				} // MoveNext

				public void Dispose()
				{
				}
			}
		}

		// sequence generator for 'Element'
		private class seq1731_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1731_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1731_seq_.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1731_seq_ closure;
				private int pos;
				private object current;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1731_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two stored nodes and then the TotalInvestment text converted to a
				/// whole number.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // 'Element' - Element
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2: // 'Element' - Element
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							case 3: // 'Element' - Element
								state = 0;
								// Goes from the text to a decimal, to an integer, to an unsigned
								// long and back to a decimal before formatting, so the output is a
								// whole number with no fractional part. For example, the text 1500
								// is written as 1500.
								current = Altova.CoreTypes.DecimalToString( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "TotalInvestment", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				} // MoveNext

				public void Dispose()
				{
				}
			}
		}

		// 'attribute name=ForeignOthAssets' template
		private class seq1732_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the shared values for the ForeignOthAssets sequence: the leading attribute
			/// name, the header element's parts, the source to filter, and the parts passed to each
			/// detail element's generator.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			/// <summary>
			/// The source that state 4 tests for existence and then hands to seq1734_filter.
			/// </summary>
			private System.Collections.IEnumerable var8_filter_elements_qname;
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Types.QName var17_create_qname;

			public seq1732_join( Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Types.QName var17_create_qname )
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_qname = var17_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1732_join.Enumerator(this);
			}

			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Outer filter enumerator and inner detail enumerator; both stay open across
				/// MoveNext calls and are released in states 7 and 9 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var9_filter;
				private System.Collections.IEnumerator var10_filter_elements_qname;
				private MappingMapToExcel_file_2.seq1732_join closure;
				private int pos;
				private object current;
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1732_join closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Follows the same nested-loop states as the ForeignImmProperty join: three
				/// leading items, then one element for each DetailsOthAssets node under the first
				/// ScheduleFA child of each filtered node, closing the inner enumerator before
				/// advancing the outer one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: //attribute name=ForeignOthAssets
								state = 2;
								current = Altova.Functions.Core.CreateAttribute( closure.var1_create_qname, Altova.Functions.Core.Box(  "ForeignOthAssets" ) );
								pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;

							case 3: //Element
								state = 4;
								// The header element's content comes lazily from seq1733_seq_ over
								// four stored element nodes.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new MappingMapToExcel_file_2.seq1733_seq_(closure.var4_create_element_qname,closure.var5_create_element_qname,closure.var6_create_element_qname,closure.var7_create_element_qname) );
								pos++;
								return true;

							case 4: // filter operation
								state = 6;
								// An empty source ends the sequence after the three leading items,
								// with no detail elements.
								if (!Altova.Functions.Core.Exists(closure.var8_filter_elements_qname)) { state = 0; return false; }
								var9_filter = new MappingMapToExcel_file_2.seq1734_filter( closure.var8_filter_elements_qname ).GetEnumerator();
								continue;

							case 6:
								state = 8;
								if (!var9_filter.MoveNext()) { state = 7; continue; }
								// Only the first ScheduleFA child of each filtered node is
								// searched, and its DetailsOthAssets children become the inner
								// sequence.
								var10_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DetailsOthAssets", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleFA", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode) var9_filter.Current ) ) ).GetEnumerator();
								continue;

							case 7:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter); var9_filter = null;
								return false;

							case 8: 
								// Staying in state 8 lets each call take the next DetailsOthAssets
								// node from the same enumerator.
								state = 8;
								if (!var10_filter_elements_qname.MoveNext()) { state = 9; continue; }
								// Each DetailsOthAssets node becomes one element built by
								// seq1735_seq_ from that node and seven shared values.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new MappingMapToExcel_file_2.seq1735_seq_(closure.var11_create_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,(Altova.Mapforce.IMFNode) var10_filter_elements_qname.Current,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_qname) );
								pos++;
								return true;

							case 9: // End filter operation
								// Clearing the inner enumerator and returning to state 6 moves on
								// to the next filtered node, so its details follow those of the
								// current node.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname); var10_filter_elements_qname = null;
								continue;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases both open enumerators, inner first, when the caller stops before the
				/// sequence ends.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname); var10_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter); var9_filter = null;
				}
			}
		}

		// sequence generator for 'Element'
		private partial class seq1733_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The four element nodes passed in when the ForeignOthAssets header element is
			/// created; its enumerator reads them through its closure field.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;

			public seq1733_seq_( Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Mapforce.IMFNode var4_create_element_qname )
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_element_qname = var4_create_element_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1733_seq_.Enumerator(this);
			}

			private sealed partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1733_seq_ closure;
				private int pos;
				private object current;
				/// <summary>
				/// Starts at 1 like the other enumerators, and 0 marks the end of the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator( MappingMapToExcel_file_2.seq1733_seq_ closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting the state to 0 ends the sequence rather than restarting it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	} // class
} // namespace
