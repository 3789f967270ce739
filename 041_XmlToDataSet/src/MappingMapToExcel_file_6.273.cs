/*
 * Builds lazy, pull-based node sequences over the source XML for one mapping. Three chains of
 * filters narrow the ITR6 children of the first input node to those holding a given loss element
 * under ScheduleCFL, LossCFFromPrev8thYearFromAY and CarryFwdLossDetail. In each chain the
 * innermost filter (seq3015, seq3019, seq3023) keeps ITR6 elements that have a ScheduleCFL child.
 * The middle filter (seq3014, seq3018, seq3022) keeps those whose first ScheduleCFL has a
 * LossCFFromPrev8thYearFromAY child. The outer filter (seq3013, seq3017, seq3021) then checks that
 * the final loss element exists. The seq_ classes emit a given attribute node, a created attribute
 * and the loss value as text; each filter enumerator creates and disposes its own inner
 * enumerator, so enumerations share no state.
 */
using System.Collections;
using System.Web;
using Altova.Mapforce;
using Altova.Functions;
using System.Collections.Generic;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		private partial class seq3013_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				/// <summary>
				/// Outer filter for the BusLossOthThanSpecLossCF chain: yields the next item of the
				/// middle filter whose nested path ends in an existing BusLossOthThanSpecLossCF
				/// element, and returns false once the middle filter is used up.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only runs while the enumerator is unfinished; state 0 falls
					// straight through to return false, so calls after the end stay false.
					while (state != 0)
					{
						switch (state)
						{
						// State 1 (first call) breaks out of the switch to build the inner
						// enumerator; state 2 resumes the scan; state 3 goes straight to cleanup.
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						// State becomes 2 before the inner enumerator is built, so a later call
						// resumes at L0 and never builds a second one.
						state = 2;
						// The middle filter is given the same input sequence this filter was
						// constructed with, so the whole chain starts from the same source node.
						var2_filter = new MappingMapToExcel_file_6.seq3014_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							// Each step of the path takes only the first matching child, so a node
							// with two ScheduleCFL elements is judged by the first one alone.
							// Exists is true when at least one BusLossOthThanSpecLossCF child of
							// that first CarryFwdLossDetail is present.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						// Reached only through the break above, so Current is always an item that
						// passed the test; state is still 2, so the next call continues with the
						// following inner item.
						current = var2_filter.Current;
						pos++;
						return true;
						// State 0 is set before the inner enumerator is released and cleared,
						// which makes every later MoveNext return false without touching it.
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}		

				/// <summary>
				/// Releases the inner enumerator if the caller stops before the end; nulling the
				/// field leaves nothing for the cleanup at L1 to act on.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
			}
		}		

		/// <summary>
		/// Middle filter of a chain: passes through items of seq3015 whose first ScheduleCFL child
		/// has a LossCFFromPrev8thYearFromAY child.
		/// </summary>
		private class seq3014_filter : System.Collections.IEnumerable
		{
			public seq3014_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Input sequence handed down unchanged to seq3015; only its first item is ever used as
			/// the parent node.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				/// <summary>
				/// 1 = not started, 2 = scanning, 3 = source exhausted, 0 = finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq3014_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state rather than the start state, so after Reset this
				/// enumerator yields nothing until a new one is made with GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same state machine as the outer filters: the first call creates the seq3015
				/// enumerator, then each call pulls from it until an item passes the test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						state = 2;
						// A fresh seq3015 enumerator per enumeration; no matching is done before
						// this first MoveNext.
						var2_filter = new MappingMapToExcel_file_6.seq3015_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							// Tests one level deeper than seq3015 did: within the first
							// ScheduleCFL child, a LossCFFromPrev8thYearFromAY child must exist.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						// pos counts yielded items, so Position is 1 after the first match, 2
						// after the second, and so on.
						current = var2_filter.Current;
						pos++;
						return true;
						// Cleanup runs once, when seq3015 reports no more items.
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}		

				/// <summary>
				/// Lets a caller that stops early release the seq3015 enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				
				/// <summary>
				/// Item returned by the last successful MoveNext; it keeps that value after the end
				/// is reached.
				/// </summary>
				object current;
				int pos;
				/// <summary>
				/// Source of the input sequence; read only when the first MoveNext builds the inner
				/// enumerator.
				/// </summary>
				seq3014_filter closure;
				/// <summary>
				/// Null before the first MoveNext and after cleanup or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

			}
		}		

		/// <summary>
		/// Innermost filter of a chain: takes the first node of the input and yields its ITR6
		/// children that contain a ScheduleCFL child.
		/// </summary>
		private class seq3015_filter : System.Collections.IEnumerable
		{
			public seq3015_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3015_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						state = 2;
						// Only the first item of the input sequence is searched. The ITR6 name
						// uses a different namespace URI from the ScheduleCFL and loss element
						// names tested below, so both must match the source exactly.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR6", "http://incometaxindiaefiling.gov.in/ITR6" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							// An ITR6 child without any ScheduleCFL child is skipped, and the loop
							// moves on to the next ITR6 child.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) )
							{
								break;
							}
							state = 2;
						}
						// Yields the ITR6 node itself, not its ScheduleCFL child, so the outer
						// filters walk the path again from ITR6.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Entered when the ITR6 children run out; the enumerator over them is
						// released here.
						L1: state = 0;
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
		
				
				object current;
				int pos;
				seq3015_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

			}
		}		

		/// <summary>
		/// Fixed three-item sequence: the given attribute node, a newly created attribute with the
		/// text "n", then the BusLossOthThanSpecLossCF value reached from var3_current, as a
		/// string.
		/// </summary>
		private class seq3016_seq_ : System.Collections.IEnumerable
		{
			public seq3016_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Yielded as it is, as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created for the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path is followed to read the value for the third
			/// item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3016_seq_ closure)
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
				/// States 1, 2 and 3 each yield one item and advance; after the third item state is
				/// 0 and the next call returns false, so the sequence always has exactly three
				/// items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						state = 2;
						// First item is the stored node, returned without a copy being made here.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						// A new attribute is created on each enumeration, so two enumerations
						// yield two distinct attribute nodes with the same name and "n" as value.
						current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
						pos++;
						return true;
						case 3:
						state = 0;
						// Reads the text of the first BusLossOthThanSpecLossCF element on the path
						// and passes it through decimal, integer, unsigned long, decimal and
						// double before formatting it. For the text "500", every step keeps 500
						// and DoubleToString formats 500.0; the integer and unsigned long steps
						// keep any fraction out of the result. A missing element or non-numeric
						// text is handled only by the library calls.
						current = Altova.CoreTypes.DoubleToString( (double) Altova.CoreTypes.DecimalToDouble( (decimal) Altova.CoreTypes.ULongToDecimal( (ulong) Altova.CoreTypes.DecimalToULong( (decimal) Altova.CoreTypes.DecimalToInteger( (decimal) Altova.CoreTypes.ParseDecimal( (string) Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						pos++;
						return true;
						}
					}
					// Reached when state is 0, after the third item or after Reset.
					return false;
				}		

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
		
				
				object current;
				int pos;
				seq3016_seq_ closure;

			}
		}		

		/// <summary>
		/// Outer filter for the LossFrmSpecBusCF chain; built the same way as seq3013 on top of
		/// seq3018.
		/// </summary>
		private class seq3017_filter : System.Collections.IEnumerable
		{
			public seq3017_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3017_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq3018_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							// Same path as the BusLossOthThanSpecLossCF test, but the last element
							// must be LossFrmSpecBusCF.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}		

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				
				object current;
				int pos;
				seq3017_filter closure;
				System.Collections.IEnumerator var2_filter;

			}
		}		

		/// <summary>
		/// Middle filter of the LossFrmSpecBusCF chain; the same logic as seq3014, built on
		/// seq3019.
		/// </summary>
		private class seq3018_filter : System.Collections.IEnumerable
		{
			public seq3018_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3018_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq3019_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}		

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				
				object current;
				int pos;
				seq3018_filter closure;
				System.Collections.IEnumerator var2_filter;

			}
		}		

		/// <summary>
		/// Innermost filter of the LossFrmSpecBusCF chain; same ITR6 and ScheduleCFL test as
		/// seq3015.
		/// </summary>
		private class seq3019_filter : System.Collections.IEnumerable
		{
			public seq3019_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3019_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR6", "http://incometaxindiaefiling.gov.in/ITR6" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: state = 0;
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
		
				
				object current;
				int pos;
				seq3019_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

			}
		}		

		/// <summary>
		/// Three-item sequence like seq3016, but its third item is read from LossFrmSpecBusCF.
		/// </summary>
		private class seq3020_seq_ : System.Collections.IEnumerable
		{
			public seq3020_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3020_seq_ closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
						pos++;
						return true;
						case 3:
						state = 0;
						// Same conversion chain as in seq3016: parse as decimal, pass through
						// integer and unsigned long, back to decimal and double, then format; only
						// the last element of the path differs.
						current = Altova.CoreTypes.DoubleToString( (double) Altova.CoreTypes.DecimalToDouble( (decimal) Altova.CoreTypes.ULongToDecimal( (ulong) Altova.CoreTypes.DecimalToULong( (decimal) Altova.CoreTypes.DecimalToInteger( (decimal) Altova.CoreTypes.ParseDecimal( (string) Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
						pos++;
						return true;
						}
					}
					return false;
				}		

				public void Dispose()
				{
				}
		
				
				object current;
				int pos;
				seq3020_seq_ closure;

			}
		}		

		/// <summary>
		/// Outer filter for the LossFrmSpecifiedBusCF chain; built on seq3022.
		/// </summary>
		private class seq3021_filter : System.Collections.IEnumerable
		{
			public seq3021_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3021_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq3022_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							// Looks for LossFrmSpecifiedBusCF, a different element name from
							// LossFrmSpecBusCF in seq3017, so the two chains can select different
							// ITR6 nodes.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}		

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				
				object current;
				int pos;
				seq3021_filter closure;
				System.Collections.IEnumerator var2_filter;

			}
		}		

		/// <summary>
		/// Middle filter of the LossFrmSpecifiedBusCF chain; same test as seq3014 and seq3018,
		/// built on seq3023.
		/// </summary>
		private class seq3022_filter : System.Collections.IEnumerable
		{
			public seq3022_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3022_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq3023_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							// An item is kept as soon as one LossCFFromPrev8thYearFromAY child
							// exists under the first ScheduleCFL.
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter.Current ) ) ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}		

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
		
				
				object current;
				int pos;
				seq3022_filter closure;
				System.Collections.IEnumerator var2_filter;

			}
		}		

		/// <summary>
		/// Innermost filter of the LossFrmSpecifiedBusCF chain; the same ITR6 and ScheduleCFL
		/// selection as seq3015 and seq3019.
		/// </summary>
		private class seq3023_filter : System.Collections.IEnumerable
		{
			public seq3023_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				int state = 1;
				public Enumerator(seq3023_filter closure)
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						break;
						case 2:
						goto L0;
						case 3:
						goto L1;
						default:
						continue;
						}
						state = 2;
						// As in the other innermost filters, an empty input sequence leaves First
						// with nothing to return, and what FilterElements then yields is up to the
						// library.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR6", "http://incometaxindiaefiling.gov.in/ITR6" ), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L0: while (true)
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							if ( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current ) ) )
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: state = 0;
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
		
				
				object current;
				int pos;
				seq3023_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

			}
		}		

		private partial class seq3024_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the same three inputs as seq3016 and seq3020: a node to yield as it is, an
			/// attribute name and the node from which the ScheduleCFL path starts.
			/// </summary>
			public seq3024_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				/// <summary>
				/// Starts at 1, the state that yields the first item.
				/// </summary>
				int state = 1;
				public Enumerator(seq3024_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, so the sequence is not replayed; a new enumeration needs a new
				/// GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				object current;
				int pos;
				seq3024_seq_ closure;

			}
		}		

	}
}
