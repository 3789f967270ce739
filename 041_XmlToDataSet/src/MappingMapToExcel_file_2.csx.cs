/*
 * Lazy sequences over XML tax-return data, each computing its items on demand in a MoveNext state
 * machine. The filter types read the first node of an input sequence, walk its ITR2 child
 * elements, and yield only those whose first PartB-TI child has a CapGain child, or an IncFromOS
 * child in seq206_filter and seq208_filter. The seq types yield three items for one node: an
 * attribute passed in, a newly created attribute with the value "n", and a number read from a
 * fixed child path below that node, converted to text. GetEnumerator hands out a fresh enumerator
 * that keeps its own state, position and reference back to the enumerable, so walks of the same
 * sequence do not interfere.
 */
using System.Collections;
using System.Xml.Schema;
using System.Web;
using Altova;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
    {
		private partial class seq198_filter:IEnumerable
		{
			private partial class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Count of matches yielded so far; it rises by one on each MoveNext that returns
				/// true.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// Resumable scan. State 1 builds the ITR2 child enumerator, 2 continues scanning
				/// it, 3 releases it, and 0 means finished, so every call after the end returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// The switch jumps to the label stored in state, so a call resumes at the
					// point where the previous call returned true.
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;  // seq()[ self::itr:ITR2 ]
						// Only the first item of closure.var1_filter_elements_qname is used as the
						// parent. Its ITR2 children are enumerated, and the enumerator is kept in
						// a field so later calls keep advancing the same scan.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					L2:
						for(;;)
						{
							// Re-asserting state 2 before each step means that after a match is
							// returned, the next call resumes inside this loop instead of
							// rebuilding the child enumerator.
							state = 2;
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								// No more ITR2 children. The code switches to the cleanup state
								// and falls straight into it within the same call.
								state = 3;
								goto L3;
							}
							// Only the first PartB-TI child of the candidate is inspected; the
							// element is kept when that child has at least one CapGain child.
							// Later PartB-TI siblings are never examined.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CapGain", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;
							state = 2;
						};
						// The matching ITR2 element becomes Current. State stays 2, so the next
						// call continues with the following sibling.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					// Cleanup sets state to 0 before releasing the child enumerator, so later
					// calls never reach this block again.
					L3:		state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false;
					}

					// Reached only when the loop is entered with state already 0, that is on every
					// call after the scan has ended.
					return false;
				}

				/// <summary>
				/// Lets a caller stop early and still release the child enumerator. After a full
				/// scan the field is already null, because cleanup cleared it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Sequence of three items for one node: the supplied attribute, a new attribute with value
		/// "n", then the TotalShortTerm value under PartB-TI, CapGain and ShortTerm, converted to
		/// text.
		/// </summary>
		private class seq199_seq_ :IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the second item, the attribute created with the value "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root of the path that supplies the third item. Each step of that path takes the
			/// first matching child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq199_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked again from the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq199_seq_ closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which MoveNext reads as finished, and zeroes the position
				/// count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After each successful MoveNext, Position is the one-based index of Current: 1,
				/// 2, then 3.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq199_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the supplied attribute.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Each call emits one item and moves state from 1 to 2 to 3 to 0. The fourth call
				/// finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;

						current = closure.var1_create_attribute_qname;
						++pos;
						return true;

					L2:		state = 3;

						// The attribute is created only when the second item is requested, not in
						// the constructor.
						current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
						++pos;
						return true;

					L3:		state = 0;

						// The node text is parsed as a decimal, converted to an integer and then a
						// signed long, back to a decimal, then to a double and finally to a
						// string. For the text "1500" the value stays 1500 at every step. The
						// signed long keeps a negative total such as -200 representable.
						current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.LongToDecimal( Altova.CoreTypes.DecimalToLong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString(
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "TotalShortTerm", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ShortTerm", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CapGain", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						++pos;
						return true;
					}

					// Returned once state is 0, after all three items have been produced.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the ITR2 children of the first input item whose first PartB-TI child contains a
		/// CapGain child. This is the same test that seq198_filter applies.
		/// </summary>
		private class seq200_filter:IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is read, as the parent whose ITR2 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq200_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq200_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq200_filter closure;
				private int state = 1;
				/// <summary>
				/// Live child enumerator. It is set in state 1 and cleared either when the scan
				/// ends or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// State 1 starts the scan, 2 resumes after a returned match, 3 ends it, and 0
				/// always returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;  // seq()[ self::itr:ITR2 ]
						// The ITR2 child enumerator is created once, on the first call, and kept
						// across calls in a field.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					L2:
						for(;;)
						{
							state = 2;
							// End of the children: move to state 3 and clean up within the same
							// call.
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L3;
							}
							// The candidate matches when the first PartB-TI child has any CapGain
							// child; a single CapGain is enough.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CapGain", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;
							state = 2;
						};
						// State is still 2, so the next call continues the scan with the next ITR2
						// sibling.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					// Sets state to 0 before disposing, so a second call cannot release the
					// enumerator twice.
					L3:		state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				/// <summary>
				/// Needed when a caller abandons the scan before MoveNext has returned false.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for one node. The third item is the LongTermIndexation value under
		/// PartB-TI, CapGain and LongTerm, converted to text.
		/// </summary>
		private class seq201_seq_ :IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq201_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq201_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq201_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the supplied attribute comes out first.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// One item per call in fixed order: supplied attribute, new "n" attribute, then
				/// the number. The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;

						current = closure.var1_create_attribute_qname;
						++pos;
						return true;

					L2:		state = 3;

						// Uses the stored name with the constant value "n"; only the name varies
						// between instances.
						current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
						++pos;
						return true;

					L3:		state = 0;

						// Same conversion chain as seq199_seq_, but through an unsigned long, so
						// the value has to be non-negative to fit. For the text "80000" it stays
						// 80000 through every step.
						current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString(
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermIndexation", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTerm", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CapGain", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						++pos;
						return true;
					}

					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the ITR2 children of the first input item that have a CapGain child under their
		/// first PartB-TI child.
		/// </summary>
		private class seq202_filter:IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq202_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq202_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq202_filter closure;
				private int state = 1;
				/// <summary>
				/// Holds the position in the ITR2 child scan between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;  // seq()[ self::itr:ITR2 ]
						// Children of the first input item only; any further items in the input
						// sequence are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					L2:
						for(;;)
						{
							state = 2;
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L3;
							}
							// Elements without a CapGain child under the first PartB-TI are
							// skipped, and the loop moves on to the next child.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CapGain", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;
							state = 2;
						};
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					// Final transition: state 0, inner enumerator released and cleared.
					L3:		state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for one node. The third item is the LongTermWOIndexation value under
		/// PartB-TI, CapGain and LongTerm, converted to text.
		/// </summary>
		private class seq203_seq_ :IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq203_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq203_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq203_seq_ closure;
				private int state = 1;

				/// <summary>
				/// Produces exactly three items, one per call, then false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;

						current = closure.var1_create_attribute_qname;
						++pos;
						return true;

					L2:		state = 3;

						current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
						++pos;
						return true;

					L3:		state = 0;

						// Parse, round-trip through integer, unsigned long and decimal, then
						// double to string. The unsigned step needs a non-negative value; for
						// "250" the value stays 250.
						current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString(
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermWOIndexation", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTerm", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CapGain", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						++pos;
						return true;
					}

					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the ITR2 children of the first input item whose first PartB-TI child has a CapGain
		/// child.
		/// </summary>
		private class seq204_filter:IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq204_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq204_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq204_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Same resumable scan as the other filters: build the child enumerator, return
				/// each match, then release it once.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;  // seq()[ self::itr:ITR2 ]
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					L2:
						for(;;)
						{
							state = 2;
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L3;
							}
							// Candidate test. The path goes from this ITR2 element to its first
							// PartB-TI child, and the element passes if any CapGain child sits
							// under it.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CapGain", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;
							state = 2;
						};
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					// Cleanup runs once, when the scan ends, and leaves state at 0 for all later
					// calls.
					L3:		state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for one node. The third item is the TotalLongTerm value under
		/// PartB-TI, CapGain and LongTerm, converted to text.
		/// </summary>
		private class seq205_seq_ :IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq205_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq205_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq205_seq_ closure;
				private int state = 1;

				/// <summary>
				/// Advances state from 1 to 3 over three calls, then returns false once state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;

						current = closure.var1_create_attribute_qname;
						++pos;
						return true;

					L2:		state = 3;

						current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
						++pos;
						return true;

					L3:		state = 0;

						// Converts through unsigned long like the other long-term values. The text
						// "3000" comes out as the value 3000.
						current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString(
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "TotalLongTerm", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTerm", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CapGain", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						++pos;
						return true;
					}

					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the ITR2 children of the first input item whose first PartB-TI child has an
		/// IncFromOS child, rather than CapGain.
		/// </summary>
		private class seq206_filter:IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq206_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq206_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq206_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;  // seq()[ self::itr:ITR2 ]
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					L2:
						for(;;)
						{
							state = 2;
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L3;
							}
							// The only difference from the CapGain filters is that this test looks
							// for IncFromOS under the first PartB-TI child.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "IncFromOS", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;
							state = 2;
						};
						// Matching element returned; state 2 resumes the scan at the next sibling.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					L3:		state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				/// <summary>
				/// Releases the ITR2 child enumerator if iteration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for one node. The third item is the OtherSrcThanOwnRaceHorse value
		/// under PartB-TI and IncFromOS, converted to text.
		/// </summary>
		private class seq207_seq_ :IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq207_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq207_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq207_seq_ closure;
				private int state = 1;

				/// <summary>
				/// Yields the supplied attribute, the new "n" attribute, then the number, each on
				/// its own call.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;

						current = closure.var1_create_attribute_qname;
						++pos;
						return true;

					L2:		state = 3;

						current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
						++pos;
						return true;

					L3:		state = 0;

						// This path has three steps, not four: PartB-TI, then IncFromOS, then
						// OtherSrcThanOwnRaceHorse. The unsigned conversion needs a non-negative
						// value; "500" stays 500.
						current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString(
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "OtherSrcThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "IncFromOS", "http://incometaxindiaefiling.gov.in/master" ),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
						++pos;
						return true;
					}

					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps the ITR2 children of the first input item that have an IncFromOS child under their
		/// first PartB-TI child. This is the same test that seq206_filter applies.
		/// </summary>
		private class seq208_filter:IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq208_filter( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				public Enumerator( seq208_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; }}
				private object current;
				private int pos = 0;
				private seq208_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch ( state )
						{
						case 1: goto L1;
						case 2: goto L2;
						case 3: goto L3;
						}
						continue;

					L1:		state = 2;  // seq()[ self::itr:ITR2 ]
						// The child enumerator is built from the first input item and kept for the
						// following calls.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					L2:
						for(;;)
						{
							state = 2;
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L3;
							}
							// Passes when the first PartB-TI child of the candidate contains at
							// least one IncFromOS child.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "IncFromOS", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "PartB-TI", "http://incometaxindiaefiling.gov.in/master" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) ) )
								break;
							state = 2;
						};
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					// State 0 is set first, so this release runs once per enumerator.
					L3:		state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false;
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq209_seq_ :IEnumerable
		{
			/// <summary>
			/// Supplied attribute node, stored in the constructor for the enumerator to read.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the enumerator reads its values.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq209_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;

			}

			/// <summary>
			/// Each call creates a new enumerator that receives this instance as its closure.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}
    }
}
